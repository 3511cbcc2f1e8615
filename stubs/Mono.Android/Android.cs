// Stand-in for Xamarin.Android's bindings of the android.* classes (Mono.Android.dll): short wrappers
// whose members call the Java device stand-in (java/android/...) through JNIEnv. Only the members that
// the binding and a host program use are here; the rest of the Android API is left out.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Context {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/app/Application", ref java_class_handle); }
		}

		/// <summary>
		/// The context is a new android/app/Application, made on first use with its no-argument
		/// constructor and then kept. On a device, Application.Context returns the context of the
		/// app that is running.
		/// </summary>
		static readonly Lazy<Application> application = new Lazy<Application> (() => new Application ());

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		unsafe Application () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create (class_ref, "()V", null);
		}

		/// <summary>
		/// The context of the one application of this process.
		/// </summary>
		public static Context Context {
			get { return application.Value; }
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	public interface IAttributeSet : IJavaObject {
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	sealed class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet {
		IAttributeSetInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public static class Xml {
		static IntPtr java_class_handle;

		/// <summary>
		/// The attributes of one XML element, given as its text (Android takes a parser instead).
		/// </summary>
		public static unsafe IAttributeSet AsAttributeSet (string element)
		{
			IntPtr jclass = JNIEnv.FindClass ("android/util/Xml", ref java_class_handle);
			IntPtr text = JNIEnv.NewString (element);
			try {
				JValue* __args = stackalloc JValue [] { new JValue (text) };
				return Java.Lang.Object.GetObject<IAttributeSetInvoker> (JNIEnv.CallStaticObjectMethod (jclass, JNIEnv.GetStaticMethodID (jclass, "asAttributeSet", "(Ljava/lang/String;)Landroid/util/AttributeSet;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (text);
			}
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/view/View", ref java_class_handle); }
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe View (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [] { new JValue (context) };
			Create (class_ref, "(Landroid/content/Context;)V", __args);
		}

		/// <summary>
		/// Typed as ViewGroup here, where Xamarin.Android's View.Parent is IViewParent.
		/// </summary>
		public ViewGroup Parent {
			get { return GetObject<ViewGroup> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getParent", "()Landroid/view/ViewParent;")), JniHandleOwnership.TransferLocalRef); }
		}

		public bool Pressed {
			get { return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "isPressed", "()Z")); }
		}

		public unsafe void Layout (int l, int t, int r, int b)
		{
			JValue* __args = stackalloc JValue [] { new JValue (l), new JValue (t), new JValue (r), new JValue (b) };
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "layout", "(IIII)V"), __args);
		}

		public unsafe void Draw (Canvas canvas)
		{
			JValue* __args = stackalloc JValue [] { new JValue (canvas) };
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "draw", "(Landroid/graphics/Canvas;)V"), __args);
		}

		public unsafe bool DispatchTouchEvent (MotionEvent e)
		{
			JValue* __args = stackalloc JValue [] { new JValue (e) };
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "dispatchTouchEvent", "(Landroid/view/MotionEvent;)Z"), __args);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public class ViewGroup : View {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/view/ViewGroup", ref java_class_handle); }
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe void AddView (View child)
		{
			JValue* __args = stackalloc JValue [] { new JValue (child) };
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;)V"), __args);
		}

		public unsafe int IndexOfChild (View child)
		{
			JValue* __args = stackalloc JValue [] { new JValue (child) };
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "indexOfChild", "(Landroid/view/View;)I"), __args);
		}

		public virtual unsafe void AddView (View child, int index, LayoutParams @params)
		{
			JValue* __args = stackalloc JValue [] { new JValue (child), new JValue (index), new JValue (@params) };
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;ILandroid/view/ViewGroup$LayoutParams;)V"), __args);
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw=true)]
		public class LayoutParams : Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/view/ViewGroup$LayoutParams", ref java_class_handle); }
			}

			public const int MatchParent = -1;

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe LayoutParams (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				JValue* __args = stackalloc JValue [] { new JValue (width), new JValue (height) };
				Create (class_ref, "(II)V", __args);
			}
		}
	}

	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Cancel = 3,
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw=true)]
	public sealed class MotionEvent : Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/view/MotionEvent", ref java_class_handle); }
		}

		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			JValue* __args = stackalloc JValue [] { new JValue (downTime), new JValue (eventTime), new JValue ((int) action), new JValue (x), new JValue (y), new JValue (metaState) };
			return GetObject<MotionEvent> (JNIEnv.CallStaticObjectMethod (class_ref, JNIEnv.GetStaticMethodID (class_ref, "obtain", "(JJIFFI)Landroid/view/MotionEvent;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public class FrameLayout : ViewGroup {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/widget/FrameLayout", ref java_class_handle); }
		}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe FrameLayout (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [] { new JValue (context) };
			Create (class_ref, "(Landroid/content/Context;)V", __args);
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw=true)]
	public class CheckBox : View {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/widget/CheckBox", ref java_class_handle); }
		}

		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe CheckBox (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [] { new JValue (context) };
			Create (class_ref, "(Landroid/content/Context;)V", __args);
		}

		public bool Checked {
			get { return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "isChecked", "()Z")); }
		}
	}

	public enum ChoiceMode {
		None = 0,
		Single = 1,
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw=true)]
	public class ListView : ViewGroup {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/widget/ListView", ref java_class_handle); }
		}

		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe ListView (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [] { new JValue (context) };
			Create (class_ref, "(Landroid/content/Context;)V", __args);
		}

		public unsafe ChoiceMode ChoiceMode {
			set {
				JValue* __args = stackalloc JValue [] { new JValue ((int) value) };
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setChoiceMode", "(I)V"), __args);
			}
		}

		public int CheckedItemPosition {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getCheckedItemPosition", "()I")); }
		}
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Point", DoNotGenerateAcw=true)]
	public class Point : Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/graphics/Point", ref java_class_handle); }
		}

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Point (int x, int y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [] { new JValue (x), new JValue (y) };
			Create (class_ref, "(II)V", __args);
		}
	}

	/// <summary>
	/// A canvas that records what is drawn on it; ToString lists the operations, one a line.
	/// </summary>
	[Register ("android/graphics/Canvas", DoNotGenerateAcw=true)]
	public class Canvas : Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/graphics/Canvas", ref java_class_handle); }
		}

		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Canvas () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create (class_ref, "()V", null);
		}
	}
}

namespace Android.OS
{
	public static class SystemClock {
		static IntPtr java_class_handle;

		/// <summary>
		/// Moves the device's clock on by ms, stepping every running animation.
		/// </summary>
		public static unsafe void Sleep (long ms)
		{
			IntPtr jclass = JNIEnv.FindClass ("android/os/SystemClock", ref java_class_handle);
			JValue* __args = stackalloc JValue [] { new JValue (ms) };
			JNIEnv.CallStaticVoidMethod (jclass, JNIEnv.GetStaticMethodID (jclass, "sleep", "(J)V"), __args);
		}
	}
}
