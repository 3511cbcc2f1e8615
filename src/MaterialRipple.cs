/*
 * Exposes the Java MaterialRippleLayout, a FrameLayout subclass, and its nested PerformClickEvent,
 * PressedEvent and RippleBuilder types to C# through JNI. Each wrapper keeps only cached JNI data:
 * a class reference, method IDs looked up on first use, and callback delegates. Every ripple
 * setting lives in the Java object behind Handle. A member call packs its arguments into a
 * stack-allocated JValue buffer in Java signature order and invokes the Java method on Handle. For
 * overridable members, a static handler and an n_ callback let Java calls on a managed subclass
 * reach the managed override. A layout can come from a constructor, or from the static On followed
 * by RippleBuilder's chained setters and Create.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valleren.Materialripple
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']"
	[global::Android.Runtime.Register ("com/valleren/materialripple/MaterialRippleLayout", DoNotGenerateAcw=true)]
	public unsafe class MaterialRippleLayout : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Holds the JNI class reference once found. It is IntPtr.Zero until class_ref is first
		/// read. The new modifier hides the base class's field of the same name, so this wrapper
		/// caches its own Java class and not the FrameLayout one.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the class it finds, so the name
		/// lookup runs on the first read and later reads return the cached reference. Every method
		/// ID lookup and static call below starts from this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/valleren/materialripple/MaterialRippleLayout", ref java_class_handle);
			}
		}
		/// <summary>
		/// Nonvirtual calls target this class when a managed subclass is the caller. Returning this
		/// wrapper's own Java class makes such calls run MaterialRippleLayout's Java code and not
		/// code further down the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// The instance members below compare this with GetType(). Equality means the object is
		/// exactly MaterialRippleLayout with no managed subclass, so a plain virtual JNI call is
		/// enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MaterialRippleLayout); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, and no new Java object is
		/// created. transfer states whether this wrapper takes over the JNI reference it is given
		/// or leaves it with the caller.
		/// </summary>
		protected MaterialRippleLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the (Context, AttributeSet) Java constructor. It is filled only on
		/// the exact-type path and stays IntPtr.Zero for processes that only build subclasses.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/constructor[@name='MaterialRippleLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public MaterialRippleLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives IntPtr.Zero, so Handle can be non-zero here only if a
			// Java peer was attached while the managed object was being built. This happens, for
			// example, when the Java side created the object and is activating this wrapper.
			// Returning early keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot per Java parameter, in signature order. The buffer is on the stack
			// and valid only inside this constructor, which is enough because both creation calls
			// below finish before it returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass must get a Java object of its own mapped Java type so Java-side
			// dispatch can reach its overrides. That Java class is found from GetType() and the
			// constructor is matched by the signature string. The cached constructor ID is not
			// used on this path because it belongs to the base class.
			if (GetType () != typeof (MaterialRippleLayout)) {
				// TransferLocalRef makes this wrapper the owner of the local reference
				// StartCreateInstance returns. Creation is split so the handle is set on this
				// wrapper before FinishCreateInstance runs the Java constructor. That way
				// callbacks made during the Java constructor can already find this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is looked up once and kept in the static field,
			// and zero means it has not been looked up yet.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			// The same two-step creation as the subclass path, but against class_ref with the
			// cached constructor ID in place of a signature lookup on the runtime type.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		/// <summary>
		/// Constructor ID for the Context-only Java constructor, cached in the same lazy way as the
		/// two-argument one above.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/constructor[@name='MaterialRippleLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public MaterialRippleLayout (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructors, a peer attached during construction means there is
			// nothing left to create.
			if (Handle != IntPtr.Zero)
				return;

			// A single slot holds the Context. No AttributeSet is passed, so any attribute-driven
			// setup on the Java side gets no XML values from this path.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass path for the one-argument form. The Java constructor is matched by the
			// "(Landroid/content/Context;)V" signature on the subclass's own Java type.
			if (GetType () != typeof (MaterialRippleLayout)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Exact-type path: the ID is looked up on class_ref on first use and reused after
			// that.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// The handle is set before FinishCreateInstance so that Java constructor code calling
			// back into managed code finds this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/constructor[@name='MaterialRippleLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public MaterialRippleLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already exists, as in the shorter constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Three slots, matching the three parameters of the Java signature in order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A managed subclass is created from its own Java type by signature, so the cached
			// base-class ID is not involved.
			if (GetType () != typeof (MaterialRippleLayout)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			// The ID is cached on first use by the exact type. Subclass construction never touches
			// this field.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			// Local reference ownership passes to this wrapper before the Java constructor runs in
			// FinishCreateInstance.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		/// <summary>
		/// Caches the callback delegate for getChildView. The static field keeps the delegate
		/// reachable for the life of the process, because Java keeps calling through it after
		/// registration.
		/// </summary>
		static Delegate cb_getChildView;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the ChildView getter names this method. The runtime calls it
		/// when a managed subclass registers its Java methods, so a Java call to getChildView on
		/// such an object lands in n_GetChildView. JNINativeWrapper.CreateDelegate adds the
		/// runtime's handling of managed exceptions at the boundary.
		/// </summary>
		static Delegate GetGetChildViewHandler ()
		{
			if (cb_getChildView == null)
				cb_getChildView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChildView);
			return cb_getChildView;
		}

		/// <summary>
		/// jnienv and native__this come from the Java caller. GetObject with DoNotTransfer finds or
		/// makes the managed wrapper without taking over the caller's reference. Reading the
		/// virtual ChildView then runs any managed override, and ToLocalJniHandle hands Java a
		/// fresh local reference as the return value.
		/// </summary>
		static IntPtr n_GetChildView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChildView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID used only on the exact-type path. The subclass path looks getChildView up on
		/// ThresholdClass at each call instead.
		/// </summary>
		static IntPtr id_getChildView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='getChildView' and count(parameter)=0]"
		 [global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.view.View"})]
		public virtual unsafe global::Java.Lang.Object ChildView {
			// The Java method is generic in T extends View, but JNI sees only the erased return
			// type View. The property is therefore typed Java.Lang.Object, and callers convert the
			// result to the view type they expect themselves.
			[Register ("getChildView", "()Landroid/view/View;", "GetGetChildViewHandler")]
			get {
				// First read of ChildView resolves the ID from class_ref, and later reads reuse
				// it.
				if (id_getChildView == IntPtr.Zero)
					id_getChildView = JNIEnv.GetMethodID (class_ref, "getChildView", "()Landroid/view/View;");
				// The exact type takes a virtual call. For a managed subclass, a virtual call
				// would dispatch to its Java override, which calls back into the managed override,
				// so a base call from that override would loop. The nonvirtual call on
				// ThresholdClass runs MaterialRippleLayout's own Java getChildView instead. In
				// both branches TransferLocalRef gives the returned local reference to the wrapper
				// GetObject produces.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getChildView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getRippleAlpha callback, created once on first request.
		/// </summary>
		static Delegate cb_getRippleAlpha;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the RippleAlpha getter. It gives Java a way to reach
		/// a managed override of that property.
		/// </summary>
		static Delegate GetGetRippleAlphaHandler ()
		{
			if (cb_getRippleAlpha == null)
				cb_getRippleAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRippleAlpha);
			return cb_getRippleAlpha;
		}

		/// <summary>
		/// Returns the managed property value straight back as a JNI int. No handle conversion is
		/// needed because the value is a primitive.
		/// </summary>
		static int n_GetRippleAlpha (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleAlpha;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the no-argument getRippleAlpha returning int. This getter reports an int,
		/// while SetRippleAlpha below takes a boxed Integer.
		/// </summary>
		static IntPtr id_getRippleAlpha;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='getRippleAlpha' and count(parameter)=0]"
		public virtual unsafe int RippleAlpha {
			[Register ("getRippleAlpha", "()I", "GetGetRippleAlphaHandler")]
			get {
				// The lookup happens once, and the int result needs no wrapping on either path.
				if (id_getRippleAlpha == IntPtr.Zero)
					id_getRippleAlpha = JNIEnv.GetMethodID (class_ref, "getRippleAlpha", "()I");
				// Exact type uses CallIntMethod. A subclass uses the nonvirtual form on
				// ThresholdClass so its override can call the base getter without recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRippleAlpha);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRippleAlpha", "()I"));
			}
		}

		/// <summary>
		/// Method ID for the three-argument ViewGroup addView overload as declared on
		/// MaterialRippleLayout.
		/// </summary>
		static IntPtr id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='addView' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='android.view.ViewGroup.LayoutParams']]"
		[Register ("addView", "(Landroid/view/View;ILandroid/view/ViewGroup$LayoutParams;)V", "")]
		public sealed override unsafe void AddView (global::Android.Views.View p0, int p1, global::Android.Views.ViewGroup.LayoutParams p2)
		{
			// This method has no ThresholdType check and no callback handler. It is sealed, so no
			// managed override exists to route to, and the call below is always a virtual Java
			// call that dispatches on the Java object's class.
			if (id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
				id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;ILandroid/view/ViewGroup$LayoutParams;)V");
			// The View, the int and the LayoutParams go into the slots in the order of the Java
			// signature "(Landroid/view/View;ILandroid/view/ViewGroup$LayoutParams;)V".
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Object arguments reach Java as references taken from their wrappers, so the Java
			// side receives the same View and LayoutParams objects and not copies made here.
			JNIEnv.CallVoidMethod  (Handle, id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_, __args);
		}

		/// <summary>
		/// ID for the static Java factory on(View). It returns a RippleBuilder.
		/// </summary>
		static IntPtr id_on_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='on' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("on", "(Landroid/view/View;)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "")]
		public static unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder On (global::Android.Views.View p0)
		{
			// A static Java method needs GetStaticMethodID. Using the instance lookup would fail
			// to find it.
			if (id_on_Landroid_view_View_ == IntPtr.Zero)
				id_on_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "on", "(Landroid/view/View;)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
			// The only argument is the View handed to the Java factory.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call is made on class_ref, not on any instance Handle. The local reference it
			// returns becomes owned by the RippleBuilder wrapper that GetObject yields.
			return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_on_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the no-argument performRipple callback.
		/// </summary>
		static Delegate cb_performRipple;
#pragma warning disable 0169
		/// <summary>
		/// The handler named by PerformRipple's Register attribute. It lets Java-side calls to
		/// performRipple on a managed subclass run the managed override.
		/// </summary>
		static Delegate GetPerformRippleHandler ()
		{
			if (cb_performRipple == null)
				cb_performRipple = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PerformRipple);
			return cb_performRipple;
		}

		/// <summary>
		/// Resolves the managed object without taking over the caller's reference, then calls the
		/// virtual PerformRipple so an override runs.
		/// </summary>
		static void n_PerformRipple (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PerformRipple ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the no-argument performRipple. It is distinct from the Point overload, which has
		/// its own ID and signature.
		/// </summary>
		static IntPtr id_performRipple;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='performRipple' and count(parameter)=0]"
		[Register ("performRipple", "()V", "GetPerformRippleHandler")]
		public virtual unsafe void PerformRipple ()
		{
			// Resolved from class_ref on first call and reused after that.
			if (id_performRipple == IntPtr.Zero)
				id_performRipple = JNIEnv.GetMethodID (class_ref, "performRipple", "()V");
			// A virtual call for the exact type. For subclasses, a nonvirtual call reaches
			// MaterialRippleLayout's Java performRipple so a managed override calling base does
			// not loop back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performRipple);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performRipple", "()V"));
		}

		/// <summary>
		/// Delegate cache for the performRipple(Point) callback. It is separate from the
		/// no-argument one because the JNI signatures differ.
		/// </summary>
		static Delegate cb_performRipple_Landroid_graphics_Point_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Point overload names this handler.
		/// </summary>
		static Delegate GetPerformRipple_Landroid_graphics_Point_Handler ()
		{
			if (cb_performRipple_Landroid_graphics_Point_ == null)
				cb_performRipple_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PerformRipple_Landroid_graphics_Point_);
			return cb_performRipple_Landroid_graphics_Point_;
		}

		/// <summary>
		/// Both the receiver and the Point arrive as raw JNI references.
		/// </summary>
		static void n_PerformRipple_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valleren.Materialripple.MaterialRippleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Point reference is wrapped with DoNotTransfer because Java still owns that local
			// reference during the callback.
			global::Android.Graphics.Point p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual overload, so a managed override of
			// PerformRipple(Point) handles calls that start in Java.
			__this.PerformRipple (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for performRipple taking an android.graphics.Point.
		/// </summary>
		static IntPtr id_performRipple_Landroid_graphics_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='performRipple' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
		[Register ("performRipple", "(Landroid/graphics/Point;)V", "GetPerformRipple_Landroid_graphics_Point_Handler")]
		public virtual unsafe void PerformRipple (global::Android.Graphics.Point p0)
		{
			// Looked up once on the exact-type path, and reused for later calls.
			if (id_performRipple_Landroid_graphics_Point_ == IntPtr.Zero)
				id_performRipple_Landroid_graphics_Point_ = JNIEnv.GetMethodID (class_ref, "performRipple", "(Landroid/graphics/Point;)V");
			// A single slot holds the Point's reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same virtual or nonvirtual choice as the no-argument overload, now passing the
			// argument buffer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performRipple_Landroid_graphics_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performRipple", "(Landroid/graphics/Point;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setDefaultRippleAlpha(int) callback.
		/// </summary>
		static Delegate cb_setDefaultRippleAlpha_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetDefaultRippleAlpha, so a managed override can
		/// receive Java-side calls.
		/// </summary>
		static Delegate GetSetDefaultRippleAlpha_IHandler ()
		{
			if (cb_setDefaultRippleAlpha_I == null)
				cb_setDefaultRippleAlpha_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDefaultRippleAlpha_I);
			return cb_setDefaultRippleAlpha_I;
		}

		/// <summary>
		/// The int arrives as a JNI primitive and is forwarded unchanged to the virtual method.
		/// </summary>
		static void n_SetDefaultRippleAlpha_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDefaultRippleAlpha (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setDefaultRippleAlpha. It takes a primitive int, unlike setRippleAlpha, which
		/// takes a java.lang.Integer.
		/// </summary>
		static IntPtr id_setDefaultRippleAlpha_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setDefaultRippleAlpha' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDefaultRippleAlpha", "(I)V", "GetSetDefaultRippleAlpha_IHandler")]
		public virtual unsafe void SetDefaultRippleAlpha (int p0)
		{
			// The first call resolves the ID, and the value is passed through without any range
			// check on the managed side.
			if (id_setDefaultRippleAlpha_I == IntPtr.Zero)
				id_setDefaultRippleAlpha_I = JNIEnv.GetMethodID (class_ref, "setDefaultRippleAlpha", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact type calls virtually. Subclasses call MaterialRippleLayout's Java method
			// nonvirtually so their override's base call does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDefaultRippleAlpha_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultRippleAlpha", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRadius(float) callback.
		/// </summary>
		static Delegate cb_setRadius_F;
#pragma warning disable 0169
		/// <summary>
		/// The handler named by SetRadius's Register attribute.
		/// </summary>
		static Delegate GetSetRadius_FHandler ()
		{
			if (cb_setRadius_F == null)
				cb_setRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRadius_F);
			return cb_setRadius_F;
		}

		/// <summary>
		/// The float arrives as a JNI float and goes to the virtual SetRadius unchanged.
		/// </summary>
		static void n_SetRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRadius (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRadius with signature (F)V, the single-precision float form.
		/// </summary>
		static IntPtr id_setRadius_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRadius' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRadius", "(F)V", "GetSetRadius_FHandler")]
		public virtual unsafe void SetRadius (float p0)
		{
			// Cached after the first exact-type lookup.
			if (id_setRadius_F == IntPtr.Zero)
				id_setRadius_F = JNIEnv.GetMethodID (class_ref, "setRadius", "(F)V");
			// The float is stored in the JValue as a JNI float and is not widened or converted.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual or nonvirtual dispatch, chosen by whether a managed subclass is the caller.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRadius_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadius", "(F)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleAlpha(Integer) callback.
		/// </summary>
		static Delegate cb_setRippleAlpha_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Named by SetRippleAlpha's Register attribute, so Java calls reach a managed override.
		/// </summary>
		static Delegate GetSetRippleAlpha_Ljava_lang_Integer_Handler ()
		{
			if (cb_setRippleAlpha_Ljava_lang_Integer_ == null)
				cb_setRippleAlpha_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRippleAlpha_Ljava_lang_Integer_);
			return cb_setRippleAlpha_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The Integer argument comes in as an object reference, not a primitive.
		/// </summary>
		static void n_SetRippleAlpha_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valleren.Materialripple.MaterialRippleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// It is wrapped as Java.Lang.Integer and not unboxed, so the managed override receives
			// the Java object itself.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRippleAlpha (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleAlpha with a boxed java.lang.Integer parameter, which differs from the
		/// primitive int that the RippleAlpha getter returns.
		/// </summary>
		static IntPtr id_setRippleAlpha_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleAlpha' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("setRippleAlpha", "(Ljava/lang/Integer;)V", "GetSetRippleAlpha_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetRippleAlpha (global::Java.Lang.Integer p0)
		{
			// Looked up once, then reused.
			if (id_setRippleAlpha_Ljava_lang_Integer_ == IntPtr.Zero)
				id_setRippleAlpha_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setRippleAlpha", "(Ljava/lang/Integer;)V");
			// A single slot holds the Integer's object reference, so the value crosses JNI as a
			// reference and not as an int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same exact-type versus subclass dispatch rule as the other setters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleAlpha_Ljava_lang_Integer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleAlpha", "(Ljava/lang/Integer;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleBackground(int) callback.
		/// </summary>
		static Delegate cb_setRippleBackground_I;
#pragma warning disable 0169
		/// <summary>
		/// The handler that the Register attribute on SetRippleBackground names.
		/// </summary>
		static Delegate GetSetRippleBackground_IHandler ()
		{
			if (cb_setRippleBackground_I == null)
				cb_setRippleBackground_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRippleBackground_I);
			return cb_setRippleBackground_I;
		}

		/// <summary>
		/// Forwards the raw int from Java to the virtual managed method.
		/// </summary>
		static void n_SetRippleBackground_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleBackground (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleBackground(int). The int is passed through as is, with no managed
		/// conversion of any color format.
		/// </summary>
		static IntPtr id_setRippleBackground_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleBackground' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRippleBackground", "(I)V", "GetSetRippleBackground_IHandler")]
		public virtual unsafe void SetRippleBackground (int p0)
		{
			// Resolved on first call from class_ref.
			if (id_setRippleBackground_I == IntPtr.Zero)
				id_setRippleBackground_I = JNIEnv.GetMethodID (class_ref, "setRippleBackground", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Nonvirtual dispatch for subclasses keeps a managed override's base call from
			// re-entering itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleBackground_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleBackground", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleColor(int) callback.
		/// </summary>
		static Delegate cb_setRippleColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetRippleColor's Register attribute.
		/// </summary>
		static Delegate GetSetRippleColor_IHandler ()
		{
			if (cb_setRippleColor_I == null)
				cb_setRippleColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRippleColor_I);
			return cb_setRippleColor_I;
		}

		/// <summary>
		/// The int from Java is forwarded unchanged to the virtual SetRippleColor.
		/// </summary>
		static void n_SetRippleColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleColor(int). The value reaches Java exactly as given, with no conversion
		/// on this side.
		/// </summary>
		static IntPtr id_setRippleColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRippleColor", "(I)V", "GetSetRippleColor_IHandler")]
		public virtual unsafe void SetRippleColor (int p0)
		{
			// Looked up once and cached in the static field.
			if (id_setRippleColor_I == IntPtr.Zero)
				id_setRippleColor_I = JNIEnv.GetMethodID (class_ref, "setRippleColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact type calls virtually, and subclasses call MaterialRippleLayout's Java code
			// directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleDelayClick(boolean) callback.
		/// </summary>
		static Delegate cb_setRippleDelayClick_Z;
#pragma warning disable 0169
		/// <summary>
		/// The handler named by SetRippleDelayClick's Register attribute.
		/// </summary>
		static Delegate GetSetRippleDelayClick_ZHandler ()
		{
			if (cb_setRippleDelayClick_Z == null)
				cb_setRippleDelayClick_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRippleDelayClick_Z);
			return cb_setRippleDelayClick_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a managed bool and is forwarded to the virtual method.
		/// </summary>
		static void n_SetRippleDelayClick_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleDelayClick (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleDelayClick with the JNI boolean type Z.
		/// </summary>
		static IntPtr id_setRippleDelayClick_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleDelayClick' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRippleDelayClick", "(Z)V", "GetSetRippleDelayClick_ZHandler")]
		public virtual unsafe void SetRippleDelayClick (bool p0)
		{
			// Cached after the first exact-type lookup.
			if (id_setRippleDelayClick_Z == IntPtr.Zero)
				id_setRippleDelayClick_Z = JNIEnv.GetMethodID (class_ref, "setRippleDelayClick", "(Z)V");
			// The bool is stored in the JValue as a JNI boolean.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same dispatch choice as the other setters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleDelayClick_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleDelayClick", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleDiameter(int) callback.
		/// </summary>
		static Delegate cb_setRippleDiameter_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by SetRippleDiameter's Register attribute.
		/// </summary>
		static Delegate GetSetRippleDiameter_IHandler ()
		{
			if (cb_setRippleDiameter_I == null)
				cb_setRippleDiameter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRippleDiameter_I);
			return cb_setRippleDiameter_I;
		}

		/// <summary>
		/// Forwards the int diameter from Java to the virtual override.
		/// </summary>
		static void n_SetRippleDiameter_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleDiameter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleDiameter(int). The value is passed as given, and any unit conversion is
		/// left to the Java side; RippleBuilder exposes a separate rippleDiameterDp.
		/// </summary>
		static IntPtr id_setRippleDiameter_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleDiameter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRippleDiameter", "(I)V", "GetSetRippleDiameter_IHandler")]
		public virtual unsafe void SetRippleDiameter (int p0)
		{
			// Looked up once on the exact-type path.
			if (id_setRippleDiameter_I == IntPtr.Zero)
				id_setRippleDiameter_I = JNIEnv.GetMethodID (class_ref, "setRippleDiameter", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type and nonvirtual on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleDiameter_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleDiameter", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleDuration(int) callback.
		/// </summary>
		static Delegate cb_setRippleDuration_I;
#pragma warning disable 0169
		/// <summary>
		/// The handler named in SetRippleDuration's Register attribute.
		/// </summary>
		static Delegate GetSetRippleDuration_IHandler ()
		{
			if (cb_setRippleDuration_I == null)
				cb_setRippleDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRippleDuration_I);
			return cb_setRippleDuration_I;
		}

		/// <summary>
		/// The int comes from Java and is forwarded unchanged.
		/// </summary>
		static void n_SetRippleDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleDuration (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleDuration(int). No validation of the value takes place on the managed
		/// side.
		/// </summary>
		static IntPtr id_setRippleDuration_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRippleDuration", "(I)V", "GetSetRippleDuration_IHandler")]
		public virtual unsafe void SetRippleDuration (int p0)
		{
			// Cached after the first lookup.
			if (id_setRippleDuration_I == IntPtr.Zero)
				id_setRippleDuration_I = JNIEnv.GetMethodID (class_ref, "setRippleDuration", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same exact-type versus subclass dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleDuration_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleDuration", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleFadeDuration(int) callback, kept apart from the
		/// setRippleDuration one.
		/// </summary>
		static Delegate cb_setRippleFadeDuration_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by SetRippleFadeDuration's Register attribute.
		/// </summary>
		static Delegate GetSetRippleFadeDuration_IHandler ()
		{
			if (cb_setRippleFadeDuration_I == null)
				cb_setRippleFadeDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRippleFadeDuration_I);
			return cb_setRippleFadeDuration_I;
		}

		/// <summary>
		/// Forwards the int to the virtual managed method.
		/// </summary>
		static void n_SetRippleFadeDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleFadeDuration (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleFadeDuration(int).
		/// </summary>
		static IntPtr id_setRippleFadeDuration_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleFadeDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRippleFadeDuration", "(I)V", "GetSetRippleFadeDuration_IHandler")]
		public virtual unsafe void SetRippleFadeDuration (int p0)
		{
			// Resolved once from class_ref.
			if (id_setRippleFadeDuration_I == IntPtr.Zero)
				id_setRippleFadeDuration_I = JNIEnv.GetMethodID (class_ref, "setRippleFadeDuration", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A nonvirtual call for subclasses avoids re-entering a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleFadeDuration_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleFadeDuration", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleHover(boolean) callback.
		/// </summary>
		static Delegate cb_setRippleHover_Z;
#pragma warning disable 0169
		/// <summary>
		/// The handler named in SetRippleHover's Register attribute.
		/// </summary>
		static Delegate GetSetRippleHover_ZHandler ()
		{
			if (cb_setRippleHover_Z == null)
				cb_setRippleHover_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRippleHover_Z);
			return cb_setRippleHover_Z;
		}

		/// <summary>
		/// The JNI boolean is forwarded as a bool to the virtual method.
		/// </summary>
		static void n_SetRippleHover_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleHover (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleHover(boolean).
		/// </summary>
		static IntPtr id_setRippleHover_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleHover' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRippleHover", "(Z)V", "GetSetRippleHover_ZHandler")]
		public virtual unsafe void SetRippleHover (bool p0)
		{
			// Looked up on first use.
			if (id_setRippleHover_Z == IntPtr.Zero)
				id_setRippleHover_Z = JNIEnv.GetMethodID (class_ref, "setRippleHover", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same dispatch rule as the other boolean setters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleHover_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleHover", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleInAdapter(boolean) callback.
		/// </summary>
		static Delegate cb_setRippleInAdapter_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by SetRippleInAdapter's Register attribute.
		/// </summary>
		static Delegate GetSetRippleInAdapter_ZHandler ()
		{
			if (cb_setRippleInAdapter_Z == null)
				cb_setRippleInAdapter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRippleInAdapter_Z);
			return cb_setRippleInAdapter_Z;
		}

		/// <summary>
		/// Passes the bool through to the virtual override.
		/// </summary>
		static void n_SetRippleInAdapter_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleInAdapter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleInAdapter(boolean).
		/// </summary>
		static IntPtr id_setRippleInAdapter_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleInAdapter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRippleInAdapter", "(Z)V", "GetSetRippleInAdapter_ZHandler")]
		public virtual unsafe void SetRippleInAdapter (bool p0)
		{
			// Cached on the first exact-type call.
			if (id_setRippleInAdapter_Z == IntPtr.Zero)
				id_setRippleInAdapter_Z = JNIEnv.GetMethodID (class_ref, "setRippleInAdapter", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type and nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleInAdapter_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleInAdapter", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleOverlay(boolean) callback.
		/// </summary>
		static Delegate cb_setRippleOverlay_Z;
#pragma warning disable 0169
		/// <summary>
		/// The handler that SetRippleOverlay's Register attribute names.
		/// </summary>
		static Delegate GetSetRippleOverlay_ZHandler ()
		{
			if (cb_setRippleOverlay_Z == null)
				cb_setRippleOverlay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRippleOverlay_Z);
			return cb_setRippleOverlay_Z;
		}

		/// <summary>
		/// Forwards the bool from Java to the managed method.
		/// </summary>
		static void n_SetRippleOverlay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleOverlay (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleOverlay(boolean).
		/// </summary>
		static IntPtr id_setRippleOverlay_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleOverlay' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRippleOverlay", "(Z)V", "GetSetRippleOverlay_ZHandler")]
		public virtual unsafe void SetRippleOverlay (bool p0)
		{
			// Looked up once.
			if (id_setRippleOverlay_Z == IntPtr.Zero)
				id_setRippleOverlay_Z = JNIEnv.GetMethodID (class_ref, "setRippleOverlay", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same exact-type versus subclass dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleOverlay_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleOverlay", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRipplePersistent(boolean) callback.
		/// </summary>
		static Delegate cb_setRipplePersistent_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetRipplePersistent's Register attribute.
		/// </summary>
		static Delegate GetSetRipplePersistent_ZHandler ()
		{
			if (cb_setRipplePersistent_Z == null)
				cb_setRipplePersistent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRipplePersistent_Z);
			return cb_setRipplePersistent_Z;
		}

		/// <summary>
		/// Forwards the JNI boolean unchanged.
		/// </summary>
		static void n_SetRipplePersistent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRipplePersistent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRipplePersistent(boolean).
		/// </summary>
		static IntPtr id_setRipplePersistent_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRipplePersistent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRipplePersistent", "(Z)V", "GetSetRipplePersistent_ZHandler")]
		public virtual unsafe void SetRipplePersistent (bool p0)
		{
			// Resolved from class_ref on first call.
			if (id_setRipplePersistent_Z == IntPtr.Zero)
				id_setRipplePersistent_Z = JNIEnv.GetMethodID (class_ref, "setRipplePersistent", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A nonvirtual call on ThresholdClass for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRipplePersistent_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRipplePersistent", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setRippleRoundedCorners(int) callback.
		/// </summary>
		static Delegate cb_setRippleRoundedCorners_I;
#pragma warning disable 0169
		/// <summary>
		/// The handler named by SetRippleRoundedCorners's Register attribute.
		/// </summary>
		static Delegate GetSetRippleRoundedCorners_IHandler ()
		{
			if (cb_setRippleRoundedCorners_I == null)
				cb_setRippleRoundedCorners_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRippleRoundedCorners_I);
			return cb_setRippleRoundedCorners_I;
		}

		/// <summary>
		/// The int is forwarded to the virtual method without change.
		/// </summary>
		static void n_SetRippleRoundedCorners_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRippleRoundedCorners (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRippleRoundedCorners(int). It is the last of the layout's setters, all of
		/// which follow the same lookup-then-dispatch pattern.
		/// </summary>
		static IntPtr id_setRippleRoundedCorners_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout']/method[@name='setRippleRoundedCorners' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRippleRoundedCorners", "(I)V", "GetSetRippleRoundedCorners_IHandler")]
		public virtual unsafe void SetRippleRoundedCorners (int p0)
		{
			// Cached after the first lookup.
			if (id_setRippleRoundedCorners_I == IntPtr.Zero)
				id_setRippleRoundedCorners_I = JNIEnv.GetMethodID (class_ref, "setRippleRoundedCorners", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type and nonvirtual for subclasses, as above.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRippleRoundedCorners_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRippleRoundedCorners", "(I)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.PerformClickEvent']"
		[global::Android.Runtime.Register ("com/valleren/materialripple/MaterialRippleLayout$PerformClickEvent", DoNotGenerateAcw=true)]
		public class PerformClickEvent : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// This nested wrapper has its own class-reference cache, separate from the outer
			/// class's field of the same name.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class through its binary name with the $ separator and
			/// caches it in java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/valleren/materialripple/MaterialRippleLayout$PerformClickEvent", ref java_class_handle);
				}
			}
			/// <summary>
			/// The nonvirtual target for managed subclasses of PerformClickEvent.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			/// <summary>
			/// Compared with GetType() in Run to choose the dispatch kind.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MaterialRippleLayout.PerformClickEvent); }
			}

			/// <summary>
			/// The only constructor in this wrapper. Managed code therefore gets a
			/// PerformClickEvent either by wrapping an existing Java object or through a subclass
			/// that chains to this constructor.
			/// </summary>
			protected PerformClickEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for the run() callback, so a managed override of Run can receive Java
			/// calls.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			/// <summary>
			/// Named in Run's Register attribute and created once.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Resolves the wrapper from the Java reference without taking it over, then calls the
			/// virtual Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.PerformClickEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for IRunnable's run() as declared on the nested Java class.
			/// </summary>
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.PerformClickEvent']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Looked up once from this nested class's own class_ref.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// A nonvirtual call for subclasses so an overriding Run can call base without
				// looping through Java dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.PressedEvent']"
		[global::Android.Runtime.Register ("com/valleren/materialripple/MaterialRippleLayout$PressedEvent", DoNotGenerateAcw=true)]
		public sealed class PressedEvent : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// The class-reference cache for PressedEvent, filled on first use.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/valleren/materialripple/MaterialRippleLayout$PressedEvent", ref java_class_handle);
				}
			}
			/// <summary>
			/// Returned for completeness. Because the class is sealed, the managed type always
			/// equals ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (MaterialRippleLayout.PressedEvent); }
			}

			/// <summary>
			/// An internal wrapping constructor, so only this assembly can wrap an existing Java
			/// PressedEvent directly.
			/// </summary>
			internal PressedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the Java constructor taking the enclosing MaterialRippleLayout
			/// and a MotionEvent.
			/// </summary>
			static IntPtr id_ctor_Lcom_valleren_materialripple_MaterialRippleLayout_Landroid_view_MotionEvent_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.PressedEvent']/constructor[@name='MaterialRippleLayout.PressedEvent' and count(parameter)=2 and parameter[1][@type='com.valleren.materialripple.MaterialRippleLayout'] and parameter[2][@type='android.view.MotionEvent']]"
			[Register (".ctor", "(Lcom/valleren/materialripple/MaterialRippleLayout;Landroid/view/MotionEvent;)V", "")]
			public unsafe PressedEvent (global::Com.Valleren.Materialripple.MaterialRippleLayout __self, global::Android.Views.MotionEvent p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// __self takes the first slot because the Java constructor lists the enclosing
				// MaterialRippleLayout ahead of the MotionEvent, which is the form JNI uses for an
				// inner class's constructor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (PressedEvent)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/view/MotionEvent;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/view/MotionEvent;)V", __args);
					return;
				}

				// Resolves the two-argument constructor ID once and caches it.
				if (id_ctor_Lcom_valleren_materialripple_MaterialRippleLayout_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_ctor_Lcom_valleren_materialripple_MaterialRippleLayout_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/valleren/materialripple/MaterialRippleLayout;Landroid/view/MotionEvent;)V");
				// Allocation and constructor run are split so the handle is registered before the
				// Java constructor executes.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_valleren_materialripple_MaterialRippleLayout_Landroid_view_MotionEvent_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_valleren_materialripple_MaterialRippleLayout_Landroid_view_MotionEvent_, __args);
			}

			/// <summary>
			/// ID for run() on PressedEvent.
			/// </summary>
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.PressedEvent']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "")]
			public void Run ()
			{
				// The lookup happens on first call. There is no handler or nonvirtual branch: the
				// class is sealed, so no managed override of Run can exist.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// Always a virtual Java call on this object's Handle.
				JNIEnv.CallVoidMethod  (Handle, id_run);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']"
		[global::Android.Runtime.Register ("com/valleren/materialripple/MaterialRippleLayout$RippleBuilder", DoNotGenerateAcw=true)]
		public class RippleBuilder : global::Java.Lang.Object {
			/// <summary>
			/// The class-reference cache for RippleBuilder, filled on first read of class_ref.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/valleren/materialripple/MaterialRippleLayout$RippleBuilder", ref java_class_handle);
				}
			}
			/// <summary>
			/// The nonvirtual target for managed subclasses of RippleBuilder.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (MaterialRippleLayout.RippleBuilder); }
			}

			/// <summary>
			/// Wraps an existing Java builder, such as the one MaterialRippleLayout.On returns.
			/// </summary>
			protected RippleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for RippleBuilder(View), the direct alternative to the static On
			/// factory.
			/// </summary>
			static IntPtr id_ctor_Landroid_view_View_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/constructor[@name='MaterialRippleLayout.RippleBuilder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe RippleBuilder (global::Android.Views.View p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A builder that already has a Java peer is not created again.
				if (Handle != IntPtr.Zero)
					return;

				// The View to wrap is the only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass gets a Java object of its own mapped type, matched by
				// signature.
				if (GetType () != typeof (RippleBuilder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is cached after the first lookup.
				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				// The handle is set first and the Java constructor runs second, in
				// FinishCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
			}

			/// <summary>
			/// Delegate cache for the create() callback.
			/// </summary>
			static Delegate cb_create;
#pragma warning disable 0169
			/// <summary>
			/// The handler named in Create's Register attribute, which lets a managed override of
			/// Create answer Java calls.
			/// </summary>
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Calls the virtual Create and turns the resulting layout wrapper into a fresh local
			/// reference for the Java caller.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Create ());
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for create(), the final step of a builder chain. It returns the configured
			/// MaterialRippleLayout.
			/// </summary>
			static IntPtr id_create;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='create' and count(parameter)=0]"
			[Register ("create", "()Lcom/valleren/materialripple/MaterialRippleLayout;", "GetCreateHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout Create ()
			{
				// Looked up once from RippleBuilder's class_ref.
				if (id_create == IntPtr.Zero)
					id_create = JNIEnv.GetMethodID (class_ref, "create", "()Lcom/valleren/materialripple/MaterialRippleLayout;");
				// The returned local reference is given to the MaterialRippleLayout wrapper.
				// Subclasses take the nonvirtual path, so an overriding Create can call base
				// safely through JNI.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (JNIEnv.CallObjectMethod  (Handle, id_create), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "()Lcom/valleren/materialripple/MaterialRippleLayout;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleAlpha(float) callback.
			/// </summary>
			static Delegate cb_rippleAlpha_F;
#pragma warning disable 0169
			/// <summary>
			/// Named by RippleAlpha's Register attribute.
			/// </summary>
			static Delegate GetRippleAlpha_FHandler ()
			{
				if (cb_rippleAlpha_F == null)
					cb_rippleAlpha_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_RippleAlpha_F);
				return cb_rippleAlpha_F;
			}

			/// <summary>
			/// Calls the virtual RippleAlpha and returns its builder result to Java as a new local
			/// reference.
			/// </summary>
			static IntPtr n_RippleAlpha_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleAlpha (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleAlpha(float). The builder takes a float alpha, while the layout's own
			/// alpha setters take an int or an Integer.
			/// </summary>
			static IntPtr id_rippleAlpha_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("rippleAlpha", "(F)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleAlpha_FHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleAlpha (float p0)
			{
				// Resolved once from class_ref.
				if (id_rippleAlpha_F == IntPtr.Zero)
					id_rippleAlpha_F = JNIEnv.GetMethodID (class_ref, "rippleAlpha", "(F)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Each chained setter returns the builder wrapper for whatever Java returned. The
				// code does not check that it is the same object as this, so chains should keep
				// using each return value.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleAlpha_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleAlpha", "(F)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleBackground(int) callback.
			/// </summary>
			static Delegate cb_rippleBackground_I;
#pragma warning disable 0169
			/// <summary>
			/// The handler named in RippleBackground's Register attribute.
			/// </summary>
			static Delegate GetRippleBackground_IHandler ()
			{
				if (cb_rippleBackground_I == null)
					cb_rippleBackground_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RippleBackground_I);
				return cb_rippleBackground_I;
			}

			/// <summary>
			/// Forwards the int and returns the resulting builder's reference to Java.
			/// </summary>
			static IntPtr n_RippleBackground_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleBackground (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleBackground(int), a chained form of SetRippleBackground.
			/// </summary>
			static IntPtr id_rippleBackground_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleBackground' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("rippleBackground", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleBackground_IHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleBackground (int p0)
			{
				// Looked up on first call.
				if (id_rippleBackground_I == IntPtr.Zero)
					id_rippleBackground_I = JNIEnv.GetMethodID (class_ref, "rippleBackground", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The return value is wrapped with TransferLocalRef on both dispatch paths.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleBackground_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleBackground", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleColor(int) callback.
			/// </summary>
			static Delegate cb_rippleColor_I;
#pragma warning disable 0169
			/// <summary>
			/// Named by RippleColor's Register attribute.
			/// </summary>
			static Delegate GetRippleColor_IHandler ()
			{
				if (cb_rippleColor_I == null)
					cb_rippleColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RippleColor_I);
				return cb_rippleColor_I;
			}

			/// <summary>
			/// Returns the managed override's builder to Java as a local reference.
			/// </summary>
			static IntPtr n_RippleColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleColor (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleColor(int). The int passes through unchanged.
			/// </summary>
			static IntPtr id_rippleColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("rippleColor", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleColor_IHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleColor (int p0)
			{
				// Cached after the first lookup.
				if (id_rippleColor_I == IntPtr.Zero)
					id_rippleColor_I = JNIEnv.GetMethodID (class_ref, "rippleColor", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the exact type and nonvirtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleColor_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleColor", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleDelayClick(boolean) callback.
			/// </summary>
			static Delegate cb_rippleDelayClick_Z;
#pragma warning disable 0169
			/// <summary>
			/// The handler named in RippleDelayClick's Register attribute.
			/// </summary>
			static Delegate GetRippleDelayClick_ZHandler ()
			{
				if (cb_rippleDelayClick_Z == null)
					cb_rippleDelayClick_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_RippleDelayClick_Z);
				return cb_rippleDelayClick_Z;
			}

			/// <summary>
			/// Forwards the bool and converts the returned builder to a JNI reference.
			/// </summary>
			static IntPtr n_RippleDelayClick_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleDelayClick (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleDelayClick(boolean).
			/// </summary>
			static IntPtr id_rippleDelayClick_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleDelayClick' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("rippleDelayClick", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleDelayClick_ZHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleDelayClick (bool p0)
			{
				// Resolved once.
				if (id_rippleDelayClick_Z == IntPtr.Zero)
					id_rippleDelayClick_Z = JNIEnv.GetMethodID (class_ref, "rippleDelayClick", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same return wrapping and dispatch choice as the other chained setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleDelayClick_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleDelayClick", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleDiameterDp(int) callback.
			/// </summary>
			static Delegate cb_rippleDiameterDp_I;
#pragma warning disable 0169
			/// <summary>
			/// Named by RippleDiameterDp's Register attribute.
			/// </summary>
			static Delegate GetRippleDiameterDp_IHandler ()
			{
				if (cb_rippleDiameterDp_I == null)
					cb_rippleDiameterDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RippleDiameterDp_I);
				return cb_rippleDiameterDp_I;
			}

			/// <summary>
			/// Forwards the int to the virtual override and returns its builder.
			/// </summary>
			static IntPtr n_RippleDiameterDp_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleDiameterDp (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleDiameterDp(int), whose name differs from the layout's
			/// setRippleDiameter. Both take a plain int here.
			/// </summary>
			static IntPtr id_rippleDiameterDp_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleDiameterDp' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("rippleDiameterDp", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleDiameterDp_IHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleDiameterDp (int p0)
			{
				// Looked up on first use.
				if (id_rippleDiameterDp_I == IntPtr.Zero)
					id_rippleDiameterDp_I = JNIEnv.GetMethodID (class_ref, "rippleDiameterDp", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The builder result is wrapped and takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleDiameterDp_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleDiameterDp", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleDuration(int) callback.
			/// </summary>
			static Delegate cb_rippleDuration_I;
#pragma warning disable 0169
			/// <summary>
			/// The handler named in RippleDuration's Register attribute.
			/// </summary>
			static Delegate GetRippleDuration_IHandler ()
			{
				if (cb_rippleDuration_I == null)
					cb_rippleDuration_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RippleDuration_I);
				return cb_rippleDuration_I;
			}

			/// <summary>
			/// Returns the override's builder to Java as a local reference.
			/// </summary>
			static IntPtr n_RippleDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleDuration (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleDuration(int).
			/// </summary>
			static IntPtr id_rippleDuration_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleDuration' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("rippleDuration", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleDuration_IHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleDuration (int p0)
			{
				// Cached after the first exact-type lookup.
				if (id_rippleDuration_I == IntPtr.Zero)
					id_rippleDuration_I = JNIEnv.GetMethodID (class_ref, "rippleDuration", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the exact type and nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleDuration_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleDuration", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleFadeDuration(int) callback.
			/// </summary>
			static Delegate cb_rippleFadeDuration_I;
#pragma warning disable 0169
			/// <summary>
			/// Named by RippleFadeDuration's Register attribute.
			/// </summary>
			static Delegate GetRippleFadeDuration_IHandler ()
			{
				if (cb_rippleFadeDuration_I == null)
					cb_rippleFadeDuration_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RippleFadeDuration_I);
				return cb_rippleFadeDuration_I;
			}

			/// <summary>
			/// Forwards the int and hands back the resulting builder reference.
			/// </summary>
			static IntPtr n_RippleFadeDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleFadeDuration (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleFadeDuration(int).
			/// </summary>
			static IntPtr id_rippleFadeDuration_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleFadeDuration' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("rippleFadeDuration", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleFadeDuration_IHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleFadeDuration (int p0)
			{
				// Resolved once from class_ref.
				if (id_rippleFadeDuration_I == IntPtr.Zero)
					id_rippleFadeDuration_I = JNIEnv.GetMethodID (class_ref, "rippleFadeDuration", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same wrapping of the returned builder as the other chained calls.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleFadeDuration_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleFadeDuration", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleHover(boolean) callback.
			/// </summary>
			static Delegate cb_rippleHover_Z;
#pragma warning disable 0169
			/// <summary>
			/// The handler named in RippleHover's Register attribute.
			/// </summary>
			static Delegate GetRippleHover_ZHandler ()
			{
				if (cb_rippleHover_Z == null)
					cb_rippleHover_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_RippleHover_Z);
				return cb_rippleHover_Z;
			}

			/// <summary>
			/// Passes the bool through and returns the builder's reference.
			/// </summary>
			static IntPtr n_RippleHover_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleHover (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleHover(boolean).
			/// </summary>
			static IntPtr id_rippleHover_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleHover' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("rippleHover", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleHover_ZHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleHover (bool p0)
			{
				// Looked up on first call.
				if (id_rippleHover_Z == IntPtr.Zero)
					id_rippleHover_Z = JNIEnv.GetMethodID (class_ref, "rippleHover", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatch follows the exact-type versus subclass rule.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleHover_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleHover", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleInAdapter(boolean) callback.
			/// </summary>
			static Delegate cb_rippleInAdapter_Z;
#pragma warning disable 0169
			/// <summary>
			/// Named by RippleInAdapter's Register attribute.
			/// </summary>
			static Delegate GetRippleInAdapter_ZHandler ()
			{
				if (cb_rippleInAdapter_Z == null)
					cb_rippleInAdapter_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_RippleInAdapter_Z);
				return cb_rippleInAdapter_Z;
			}

			/// <summary>
			/// Forwards the bool and converts the returned builder for Java.
			/// </summary>
			static IntPtr n_RippleInAdapter_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleInAdapter (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleInAdapter(boolean).
			/// </summary>
			static IntPtr id_rippleInAdapter_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleInAdapter' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("rippleInAdapter", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleInAdapter_ZHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleInAdapter (bool p0)
			{
				// Cached after the first lookup.
				if (id_rippleInAdapter_Z == IntPtr.Zero)
					id_rippleInAdapter_Z = JNIEnv.GetMethodID (class_ref, "rippleInAdapter", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned builder wrapper takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleInAdapter_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleInAdapter", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleOverlay(boolean) callback.
			/// </summary>
			static Delegate cb_rippleOverlay_Z;
#pragma warning disable 0169
			/// <summary>
			/// The handler named in RippleOverlay's Register attribute.
			/// </summary>
			static Delegate GetRippleOverlay_ZHandler ()
			{
				if (cb_rippleOverlay_Z == null)
					cb_rippleOverlay_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_RippleOverlay_Z);
				return cb_rippleOverlay_Z;
			}

			/// <summary>
			/// Returns the override's builder result as a fresh local reference.
			/// </summary>
			static IntPtr n_RippleOverlay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleOverlay (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleOverlay(boolean).
			/// </summary>
			static IntPtr id_rippleOverlay_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleOverlay' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("rippleOverlay", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleOverlay_ZHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleOverlay (bool p0)
			{
				// Resolved once.
				if (id_rippleOverlay_Z == IntPtr.Zero)
					id_rippleOverlay_Z = JNIEnv.GetMethodID (class_ref, "rippleOverlay", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the exact type and nonvirtual on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleOverlay_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleOverlay", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the ripplePersistent(boolean) callback.
			/// </summary>
			static Delegate cb_ripplePersistent_Z;
#pragma warning disable 0169
			/// <summary>
			/// Named by RipplePersistent's Register attribute.
			/// </summary>
			static Delegate GetRipplePersistent_ZHandler ()
			{
				if (cb_ripplePersistent_Z == null)
					cb_ripplePersistent_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_RipplePersistent_Z);
				return cb_ripplePersistent_Z;
			}

			/// <summary>
			/// Forwards the bool and returns the builder reference to Java.
			/// </summary>
			static IntPtr n_RipplePersistent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RipplePersistent (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for ripplePersistent(boolean).
			/// </summary>
			static IntPtr id_ripplePersistent_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='ripplePersistent' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("ripplePersistent", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRipplePersistent_ZHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RipplePersistent (bool p0)
			{
				// Looked up on first use.
				if (id_ripplePersistent_Z == IntPtr.Zero)
					id_ripplePersistent_Z = JNIEnv.GetMethodID (class_ref, "ripplePersistent", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same dispatch and return wrapping as the preceding setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_ripplePersistent_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ripplePersistent", "(Z)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the rippleRoundedCorners(int) callback.
			/// </summary>
			static Delegate cb_rippleRoundedCorners_I;
#pragma warning disable 0169
			/// <summary>
			/// The handler named in RippleRoundedCorners's Register attribute.
			/// </summary>
			static Delegate GetRippleRoundedCorners_IHandler ()
			{
				if (cb_rippleRoundedCorners_I == null)
					cb_rippleRoundedCorners_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RippleRoundedCorners_I);
				return cb_rippleRoundedCorners_I;
			}

			/// <summary>
			/// Forwards the int and converts the returned builder for the Java caller.
			/// </summary>
			static IntPtr n_RippleRoundedCorners_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RippleRoundedCorners (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for rippleRoundedCorners(int), the last chained setter before Create.
			/// </summary>
			static IntPtr id_rippleRoundedCorners_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valleren.materialripple']/class[@name='MaterialRippleLayout.RippleBuilder']/method[@name='rippleRoundedCorners' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("rippleRoundedCorners", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;", "GetRippleRoundedCorners_IHandler")]
			public virtual unsafe global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder RippleRoundedCorners (int p0)
			{
				// Cached after the first exact-type lookup.
				if (id_rippleRoundedCorners_I == IntPtr.Zero)
					id_rippleRoundedCorners_I = JNIEnv.GetMethodID (class_ref, "rippleRoundedCorners", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the exact type. Subclasses call RippleBuilder's Java method
				// nonvirtually so an override's base call does not recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallObjectMethod  (Handle, id_rippleRoundedCorners_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valleren.Materialripple.MaterialRippleLayout.RippleBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rippleRoundedCorners", "(I)Lcom/valleren/materialripple/MaterialRippleLayout$RippleBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

		}

	}
}
