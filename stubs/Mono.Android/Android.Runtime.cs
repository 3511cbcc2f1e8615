// Stand-in for Xamarin.Android's Android.Runtime (Mono.Android.dll): the members the binding and the
// host calls use, working over a real JVM that is created inside this process through JNI. It leaves
// out the Android runtime itself, Java callable wrappers (so Java never calls back into C#), type
// maps, and every member nothing here calls.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime
{
	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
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
		// On a device this wraps the delegate so that managed exceptions cross into Java; nothing
		// calls these delegates here, so the delegate itself is handed back.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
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
		const int NewGlobalRefIndex = 21, DeleteLocalRefIndex = 23, IsSameObjectIndex = 24, NewLocalRefIndex = 25;
		const int AllocObjectIndex = 27, GetObjectClassIndex = 31, GetMethodIDIndex = 33;
		const int CallObjectMethodAIndex = 36, CallBooleanMethodAIndex = 39, CallIntMethodAIndex = 51, CallVoidMethodAIndex = 63;
		const int CallNonvirtualObjectMethodAIndex = 66, CallNonvirtualIntMethodAIndex = 81, CallNonvirtualVoidMethodAIndex = 93;
		const int GetStaticMethodIDIndex = 113, CallStaticObjectMethodAIndex = 116, CallStaticVoidMethodAIndex = 143;
		const int NewStringIndex = 163, GetStringLengthIndex = 164, GetStringCharsIndex = 165, ReleaseStringCharsIndex = 166;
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

		// The Java class bound by the nearest type in the base chain that carries [Register]; a
		// managed subclass gets no Java class of its own here.
		public static string GetJniName (Type type)
		{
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

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr jclass = FindClass (GetJniName (type));
			try {
				return StartCreateInstance (jclass, IntPtr.Zero, constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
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
