// The host's part of an Android app, for this console: it makes the context and views that an app
// would have, calls the binding and prints what each job returned.
using System;
using Android.App;
using Android.Views;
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
	}
}
