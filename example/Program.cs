// The host's part of an Android app, for this console: it makes the context and views that an app
// would have, calls the binding and prints what each call returned.
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Valleren.Materialripple;

class Program
{
	static void Main ()
	{
		var context = Application.Context;

		// A layout made in code takes one child and refuses a second.
		var layout = new MaterialRippleLayout (context);
		var child = new View (context);
		layout.AddView (child);
		Console.WriteLine ("ChildView is the added view: " + (layout.ChildView == child));
		try {
			layout.AddView (new View (context));
		} catch (Java.Lang.Throwable e) {
			Console.WriteLine ("Second child refused: " + e.Message);
		}

		// The builder wraps a view, with its settings, where the view was.
		var parent = new FrameLayout (context);
		parent.AddView (new View (context));
		var view = new View (context);
		parent.AddView (view);
		var wrapped = new MaterialRippleLayout.RippleBuilder (view).RippleAlpha (0.5f).Create ();
		Console.WriteLine ("Wrapped view's layout at index " + parent.IndexOfChild (wrapped) + ", RippleAlpha " + wrapped.RippleAlpha);

		// A layout declared with attributes.
		var declared = new MaterialRippleLayout (context, Xml.AsAttributeSet ("<MaterialRippleLayout xmlns:app=\"http://schemas.android.com/apk/res-auto\" app:rippleAlpha=\"0.4\"/>"), 0);
		Console.WriteLine ("Declared with rippleAlpha 0.4: RippleAlpha " + declared.RippleAlpha);

		// The two alpha setters.
		declared.SetDefaultRippleAlpha (100);
		Console.WriteLine ("After SetDefaultRippleAlpha (100): RippleAlpha " + declared.RippleAlpha);
		declared.SetRippleAlpha (new Java.Lang.Integer (30));
		Console.WriteLine ("After SetRippleAlpha (30): RippleAlpha " + declared.RippleAlpha);

		// A ripple played from a point, drawn half way and at the end.
		var played = new MaterialRippleLayout (context);
		played.AddView (new View (context));
		played.Layout (0, 0, 200, 100);
		played.PerformRipple (new Point (20, 10));
		SystemClock.Sleep (175);
		Console.WriteLine ("Frame half way:\n" + Frame (played));
		SystemClock.Sleep (175 + 75);
		Console.WriteLine ("Frame at the end:\n" + Frame (played));

		// A tap on a wrapped check box, and on an item of a list.
		var screen = new FrameLayout (context);
		var box = new CheckBox (context);
		screen.AddView (box);
		MaterialRippleLayout.On (box).Create ();
		screen.Layout (0, 0, 200, 100);
		Console.WriteLine ("Check box checked before the tap: " + box.Checked);
		Tap (screen, 20, 10);
		SystemClock.Sleep (350);
		Console.WriteLine ("Check box checked after the tap: " + box.Checked);

		var list = new ListView (context) { ChoiceMode = ChoiceMode.Single };
		var first = new View (context);
		var second = new View (context);
		list.AddView (first);
		list.AddView (second);
		var item = MaterialRippleLayout.On (second).RippleInAdapter (true).Create ();
		first.Layout (0, 0, 200, 50);
		item.Layout (0, 50, 200, 100);
		Tap (list, 20, 60);
		SystemClock.Sleep (350);
		Console.WriteLine ("List's checked position after a tap on item 1: " + list.CheckedItemPosition);

		// A C# subclass whose override of PerformRipple (Point) Java reaches from performRipple ().
		var extended = new CentredLayout (context);
		extended.AddView (new View (context));
		extended.Layout (0, 0, 200, 100);
		extended.PerformRipple ();
		SystemClock.Sleep (175);
		Console.WriteLine ("Frame of the subclass half way:\n" + Frame (extended));
	}

	static string Frame (View view)
	{
		var canvas = new Canvas ();
		view.Draw (canvas);
		return canvas.ToString ();
	}

	static void Tap (View view, int x, int y)
	{
		view.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, x, y, 0));
		view.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, x, y, 0));
	}
}

class CentredLayout : MaterialRippleLayout
{
	public CentredLayout (Context context) : base (context) {}

	public override void PerformRipple (Point p0)
	{
		Console.WriteLine ("Override reached from Java with " + p0);
		base.PerformRipple (p0);
	}
}
