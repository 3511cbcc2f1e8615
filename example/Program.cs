// The host's part of an Android app, for this console: it makes the context and views that an app
// would have, calls the binding and prints what each job returned.
using System;
using Android.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Valleren.Materialripple;

class Program
{
	static void Main ()
	{
		var context = Application.Context;

		// Job 2: a layout made in code takes one child and refuses a second.
		var layout = new MaterialRippleLayout (context);
		var child = new View (context);
		layout.AddView (child);
		Console.WriteLine ("ChildView is the added view: " + (layout.ChildView == child));
		try {
			layout.AddView (new View (context));
		} catch (Java.Lang.Throwable e) {
			Console.WriteLine ("Second child refused: " + e.Message);
		}

		// Job 1: the builder wraps a view, with its settings, where the view was.
		var parent = new FrameLayout (context);
		parent.AddView (new View (context));
		var view = new View (context);
		parent.AddView (view);
		var wrapped = new MaterialRippleLayout.RippleBuilder (view).RippleAlpha (0.5f).Create ();
		Console.WriteLine ("Wrapped view's layout at index " + parent.IndexOfChild (wrapped) + ", RippleAlpha " + wrapped.RippleAlpha);

		// Job 3: a layout declared with attributes.
		var declared = new MaterialRippleLayout (context, Xml.AsAttributeSet ("<MaterialRippleLayout xmlns:app=\"http://schemas.android.com/apk/res-auto\" app:rippleAlpha=\"0.4\"/>"), 0);
		Console.WriteLine ("Declared with rippleAlpha 0.4: RippleAlpha " + declared.RippleAlpha);

		// Job 4: the two alpha setters.
		declared.SetDefaultRippleAlpha (100);
		Console.WriteLine ("After SetDefaultRippleAlpha (100): RippleAlpha " + declared.RippleAlpha);
		declared.SetRippleAlpha (new Java.Lang.Integer (30));
		Console.WriteLine ("After SetRippleAlpha (30): RippleAlpha " + declared.RippleAlpha);
	}
}
