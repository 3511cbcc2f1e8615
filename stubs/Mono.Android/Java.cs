// Stand-in for Xamarin.Android's Java.Interop and Java.Lang types (Mono.Android.dll): managed peers of
// Java objects held through JNI global references. It leaves out peer disposal, finalizers (a
// collected peer's global reference is not released) and JavaCast.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		// Every peer made in this process, so that GetObject hands back the same peer for the same
		// Java object.
		static readonly List<WeakReference<Object>> peers = new List<WeakReference<Object>> ();
		// Peers of managed subclasses, kept for the whole run: Java calls back into them even when
		// only Java holds their object, and a device's GC bridge keeps them alive for that.
		static readonly List<Object> subclass_peers = new List<Object> ();

		IntPtr handle;

		protected Object (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			lock (peers) {
				peers.Add (new WeakReference<Object> (this));
				if (GetType ().GetCustomAttribute<RegisterAttribute> (false) == null)
					subclass_peers.Add (this);
			}
		}

		// Creates the Java object of a host-side wrapper through its constructor, as a generated
		// binding does.
		internal unsafe void Create (IntPtr jclass, string signature, JValue* args)
		{
			IntPtr ctor = JNIEnv.GetMethodID (jclass, "<init>", signature);
			SetHandle (JNIEnv.StartCreateInstance (jclass, ctor, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, jclass, ctor, args);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers) {
				peers.RemoveAll (p => !p.TryGetTarget (out _));
				foreach (var reference in peers) {
					if (reference.TryGetTarget (out var peer) && peer is T found && JNIEnv.IsSameObject (peer.Handle, handle)) {
						if (transfer == JniHandleOwnership.TransferLocalRef)
							JNIEnv.DeleteLocalRef (handle);
						return found;
					}
				}
			}
			return (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public override string ToString ()
		{
			return JNIEnv.CallToString (Handle);
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Integer", ref java_class_handle); }
		}

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [] { new JValue (value) };
			Create (class_ref, "(I)V", __args);
		}
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw=true)]
	public interface IRunnable : IJavaObject {
		void Run ();
	}

	/// <summary>
	/// A Java exception seen from C#; Message is the Java exception's toString().
	/// </summary>
	public class Throwable : Exception {
		public Throwable (string message) : base (message) {}
	}
}
