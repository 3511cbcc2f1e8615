// Stand-in for Xamarin.Android's Android.Runtime (Mono.Android.dll): the members the binding and the
// host calls use, working over a real JVM that is created inside this process through JNI, with a Java
// callable wrapper made for each managed subclass when it is first created. It leaves out the Android
// runtime itself, managed exceptions crossing into Java, type maps, and every member nothing here
// calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime
{
	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		/// <summary>
		/// Xamarin.Android's enum also has a member for transferring a global reference, which this
		/// stub leaves out, so only local references can be handed over.
		/// </summary>
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public static class JNINativeWrapper {
		static ModuleBuilder module;
		static readonly Dictionary<string, Type> delegate_types = new Dictionary<string, Type> ();

		// Makes a handler callable from native code. .NET hands out no function pointer for a generic
		// delegate, so the handler's method is bound to a non-generic delegate type of the same
		// signature, in which each bool crosses as one byte, a JNI jboolean. On a device this also
		// lets managed exceptions cross into Java; here one thrown in a handler ends the process.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			MethodInfo invoke = dlg.GetType ().GetMethod ("Invoke");
			Type [] parameters = Array.ConvertAll (invoke.GetParameters (), p => p.ParameterType);
			string signature = invoke.ReturnType + " (" + string.Join<Type> (", ", parameters) + ")";
			lock (delegate_types) {
				if (!delegate_types.TryGetValue (signature, out Type type)) {
					module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JNINativeDelegates"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JNINativeDelegates");
					TypeBuilder builder = module.DefineType ("JNINativeDelegate" + delegate_types.Count, TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
					builder.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
							CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) }).SetImplementationFlags (MethodImplAttributes.Runtime);
					MethodBuilder method = builder.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual,
							invoke.ReturnType, parameters);
					method.SetImplementationFlags (MethodImplAttributes.Runtime);
					// Position 0 is the return value.
					for (int i = 0; i <= parameters.Length; i++) {
						if ((i == 0 ? invoke.ReturnType : parameters [i - 1]) == typeof (bool))
							method.DefineParameter (i, ParameterAttributes.HasFieldMarshal, null).SetCustomAttribute (new CustomAttributeBuilder (
									typeof (MarshalAsAttribute).GetConstructor (new [] { typeof (UnmanagedType) }), new object [] { UnmanagedType.U1 }));
					}
					type = builder.CreateType ();
					delegate_types [signature] = type;
				}
				return Delegate.CreateDelegate (type, dlg.Target, dlg.Method);
			}
		}
	}

	/// <summary>
	/// A JNI jvalue: one 8-byte slot of an argument block.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static unsafe class JNIEnv {
		// Indices into the JNI function table, from the JDK's include/jni.h.
		const int FindClassIndex = 6, ExceptionOccurredIndex = 15, ExceptionClearIndex = 17;
		const int PushLocalFrameIndex = 19, PopLocalFrameIndex = 20, NewGlobalRefIndex = 21, DeleteLocalRefIndex = 23, IsSameObjectIndex = 24, NewLocalRefIndex = 25;
		const int AllocObjectIndex = 27, GetObjectClassIndex = 31, GetMethodIDIndex = 33;
		const int CallObjectMethodAIndex = 36, CallBooleanMethodAIndex = 39, CallIntMethodAIndex = 51, CallVoidMethodAIndex = 63;
		const int CallNonvirtualObjectMethodAIndex = 66, CallNonvirtualIntMethodAIndex = 81, CallNonvirtualVoidMethodAIndex = 93;
		const int GetStaticMethodIDIndex = 113, CallStaticObjectMethodAIndex = 116, CallStaticVoidMethodAIndex = 143;
		const int NewStringIndex = 163, GetStringLengthIndex = 164, GetStringCharsIndex = 165, ReleaseStringCharsIndex = 166;
		const int NewObjectArrayIndex = 172, SetObjectArrayElementIndex = 174, RegisterNativesIndex = 215;
		// Indices into the invocation interface (JavaVM) table.
		const int GetEnvIndex = 6, AttachCurrentThreadAsDaemonIndex = 7;
		const int JNI_VERSION_1_8 = 0x00010008;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		static readonly object vm_lock = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		static IntPtr Env {
			get {
				if (env == IntPtr.Zero)
					env = AttachCurrentThread ();
				return env;
			}
		}

		static IntPtr AttachCurrentThread ()
		{
			IntPtr e;
			lock (vm_lock) {
				if (vm == IntPtr.Zero)
					return CreateJavaVM ();
			}
			var invoke = *(IntPtr**) vm;
			if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [GetEnvIndex]) (vm, &e, JNI_VERSION_1_8) != 0
					&& ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [AttachCurrentThreadAsDaemonIndex]) (vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("This thread could not be attached to the Java VM.");
			return e;
		}

		// Creates the one Java VM of this process, with every jar beside the program on its class
		// path, and returns the JNIEnv of the creating thread.
		static IntPtr CreateJavaVM ()
		{
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
			string classPath = "-Djava.class.path=" + string.Join (":", Directory.GetFiles (AppContext.BaseDirectory, "*.jar"));
			fixed (byte* option = Encoding.UTF8.GetBytes (classPath + "\0")) {
				var options = new JavaVMOption { optionString = (IntPtr) option };
				var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = 1, options = &options };
				IntPtr jvm, e;
				int result = create (&jvm, &e, &args);
				if (result != 0)
					throw new InvalidOperationException ("JNI_CreateJavaVM failed with " + result + ".");
				vm = jvm;
				return e;
			}
		}

		// JAVA_HOME, else the java on the PATH followed through its links: .../bin/java -> .../lib/server/libjvm.so.
		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				foreach (string dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
					var java = new FileInfo (Path.Combine (dir, "java"));
					if (java.Exists) {
						string target = java.ResolveLinkTarget (true)?.FullName ?? java.FullName;
						home = Path.GetDirectoryName (Path.GetDirectoryName (target));
						break;
					}
				}
			}
			if (string.IsNullOrEmpty (home))
				throw new InvalidOperationException ("No Java VM found: set JAVA_HOME or put java on the PATH.");
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		static IntPtr Function (IntPtr e, int index)
		{
			return (*(IntPtr**) e) [index];
		}

		// Rethrows a pending Java exception as Java.Lang.Throwable carrying the exception's toString().
		static void CheckException (IntPtr e)
		{
			IntPtr exception = ((delegate* unmanaged<IntPtr, IntPtr>) Function (e, ExceptionOccurredIndex)) (e);
			if (exception == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Function (e, ExceptionClearIndex)) (e);
			string message = CallToString (exception);
			DeleteLocalRef (exception);
			throw new Java.Lang.Throwable (message);
		}

		internal static string CallToString (IntPtr handle)
		{
			IntPtr s = CallObjectMethod (handle, GetMethodID (Java.Lang.Object.class_ref, "toString", "()Ljava/lang/String;"));
			try {
				return GetString (s);
			} finally {
				DeleteLocalRef (s);
			}
		}

		static string GetString (IntPtr s)
		{
			if (s == IntPtr.Zero)
				return null;
			IntPtr e = Env;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (e, GetStringLengthIndex)) (e, s);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Function (e, GetStringCharsIndex)) (e, s, null);
			CheckException (e);
			try {
				return new string (chars, 0, length);
			} finally {
				((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Function (e, ReleaseStringCharsIndex)) (e, s, chars);
			}
		}

		public static IntPtr NewString (string text)
		{
			IntPtr e = Env;
			fixed (char* chars = text) {
				IntPtr s = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Function (e, NewStringIndex)) (e, chars, text.Length);
				CheckException (e);
				return s;
			}
		}

		static IntPtr FindClass (string classname)
		{
			IntPtr e = Env;
			IntPtr local;
			fixed (byte* name = Encoding.UTF8.GetBytes (classname + "\0"))
				local = ((delegate* unmanaged<IntPtr, byte*, IntPtr>) Function (e, FindClassIndex)) (e, name);
			CheckException (e);
			return local;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			IntPtr local = FindClass (classname);
			cachedJniClassHandle = NewGlobalRef (local);
			DeleteLocalRef (local);
			return cachedJniClassHandle;
		}

		internal static IntPtr NewGlobalRef (IntPtr handle)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (e, NewGlobalRefIndex)) (e, handle);
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) Function (e, DeleteLocalRefIndex)) (e, handle);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Function (e, IsSameObjectIndex)) (e, a, b) != 0;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null || value.Handle == IntPtr.Zero)
				return IntPtr.Zero;
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (e, NewLocalRefIndex)) (e, value.Handle);
		}

		static IntPtr MethodID (int index, IntPtr kls, string name, string signature)
		{
			IntPtr e = Env;
			IntPtr id;
			fixed (byte* n = Encoding.UTF8.GetBytes (name + "\0"), s = Encoding.UTF8.GetBytes (signature + "\0"))
				id = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Function (e, index)) (e, kls, n, s);
			CheckException (e);
			return id;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return MethodID (GetMethodIDIndex, kls, name, signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return MethodID (GetStaticMethodIDIndex, kls, name, signature);
		}

		// The Java class bound by the nearest type in the base chain that carries [Register], which a
		// managed subclass's callable wrapper extends.
		public static string GetJniName (Type type)
		{
			// For a managed subclass without [Register], such as one written in C#, this gives the
			// name of the bound base class. Xamarin.Android gives the name of the subclass's own
			// callable wrapper instead.
			for (; type != null; type = type.BaseType) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null)
					return register.Name;
			}
			return null;
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			IntPtr e = Env;
			IntPtr instance = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (e, AllocObjectIndex)) (e, jclass);
			CheckException (e);
			return instance;
		}

		// Allocates an instance of the managed subclass's callable wrapper.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return StartCreateInstance (CallableWrapper (type), IntPtr.Zero, constructorParameters);
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JNINativeMethod {
			public byte* name;
			public byte* signature;
			public IntPtr fnPtr;
		}

		static readonly Dictionary<Type, IntPtr> callable_wrappers = new Dictionary<Type, IntPtr> ();

		// The Java class of a managed subclass, made the first time it is asked for and kept: it
		// extends the class GetJniName names, and overrides each member the subclass overrides whose
		// base declaration carries [Register] with a connector; each override calls its native n_
		// method, bound here to the handler the connector returns.
		static IntPtr CallableWrapper (Type type)
		{
			lock (callable_wrappers) {
				if (callable_wrappers.TryGetValue (type, out IntPtr wrapper))
					return wrapper;
				var overrides = new Dictionary<string, (RegisterAttribute register, MethodInfo declaration)> ();
				for (Type t = type; t.GetCustomAttribute<RegisterAttribute> (false) == null; t = t.BaseType) {
					foreach (MethodInfo method in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						MethodInfo declaration = method.GetBaseDefinition ();
						var register = declaration.GetCustomAttribute<RegisterAttribute> (false);
						if (!string.IsNullOrEmpty (register?.Connector))
							overrides.TryAdd (register.Name + register.Signature, (register, declaration));
					}
				}

				IntPtr e = Env;
				// Every local reference made here goes when the frame is popped.
				((delegate* unmanaged<IntPtr, int, int>) Function (e, PushLocalFrameIndex)) (e, overrides.Count + 8);
				try {
					IntPtr generator = FindClass ("mono/android/CallableWrappers");
					IntPtr members = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Function (e, NewObjectArrayIndex)) (e, overrides.Count, FindClass ("java/lang/String"), IntPtr.Zero);
					CheckException (e);
					int index = 0;
					foreach (string member in overrides.Keys)
						((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Function (e, SetObjectArrayElementIndex)) (e, members, index++, NewString (member));
					JValue* args = stackalloc JValue [] { new JValue (NewString (type.FullName.Replace ('+', '_'))), new JValue (NewString (GetJniName (type))), new JValue (members) };
					wrapper = NewGlobalRef (CallStaticObjectMethod (generator, GetStaticMethodID (generator, "generate", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/Class;"), args));
				} finally {
					((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (e, PopLocalFrameIndex)) (e, IntPtr.Zero);
				}

				foreach (var (register, declaration) in overrides.Values) {
					var connector = declaration.DeclaringType.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
					fixed (byte* name = Encoding.UTF8.GetBytes ("n_" + register.Name + "\0"), signature = Encoding.UTF8.GetBytes (register.Signature + "\0")) {
						var native = new JNINativeMethod { name = name, signature = signature, fnPtr = Marshal.GetFunctionPointerForDelegate ((Delegate) connector.Invoke (null, null)) };
						((delegate* unmanaged<IntPtr, IntPtr, JNINativeMethod*, int, int>) Function (e, RegisterNativesIndex)) (e, wrapper, &native, 1);
					}
					CheckException (e);
				}
				callable_wrappers [type] = wrapper;
				return wrapper;
			}
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr e = Env;
			IntPtr jclass = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (e, GetObjectClassIndex)) (e, instance);
			try {
				FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		static T Call<T> (int index, IntPtr jobject, IntPtr jmethod, JValue* parms) where T : unmanaged
		{
			IntPtr e = Env;
			T result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, T>) Function (e, index)) (e, jobject, jmethod, parms);
			CheckException (e);
			return result;
		}

		static T CallNonvirtual<T> (int index, IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) where T : unmanaged
		{
			IntPtr e = Env;
			T result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, T>) Function (e, index)) (e, jobject, jclass, jmethod, parms);
			CheckException (e);
			return result;
		}

		static void CallVoid (int index, IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Function (e, index)) (e, jobject, jmethod, parms);
			CheckException (e);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return Call<IntPtr> (CallObjectMethodAIndex, jobject, jmethod, null);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return Call<IntPtr> (CallObjectMethodAIndex, jobject, jmethod, parms);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			return Call<byte> (CallBooleanMethodAIndex, jobject, jmethod, null) != 0;
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return Call<byte> (CallBooleanMethodAIndex, jobject, jmethod, parms) != 0;
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			return Call<int> (CallIntMethodAIndex, jobject, jmethod, null);
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return Call<int> (CallIntMethodAIndex, jobject, jmethod, parms);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			CallVoid (CallVoidMethodAIndex, jobject, jmethod, null);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			CallVoid (CallVoidMethodAIndex, jobject, jmethod, parms);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtual<IntPtr> (CallNonvirtualObjectMethodAIndex, jobject, jclass, jmethod, null);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return CallNonvirtual<IntPtr> (CallNonvirtualObjectMethodAIndex, jobject, jclass, jmethod, parms);
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtual<int> (CallNonvirtualIntMethodAIndex, jobject, jclass, jmethod, null);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Function (e, CallNonvirtualVoidMethodAIndex)) (e, jobject, jclass, jmethod, parms);
			CheckException (e);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return Call<IntPtr> (CallStaticObjectMethodAIndex, jclass, jmethod, parms);
		}

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			CallVoid (CallStaticVoidMethodAIndex, jclass, jmethod, parms);
		}
	}
}
