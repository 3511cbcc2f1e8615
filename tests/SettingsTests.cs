using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Valleren.Materialripple;
using Xunit;

namespace MaterialRipple.Tests
{
	public class SettingsTests {
		const string Namespaces = "xmlns:app=\"http://schemas.android.com/apk/res-auto\" xmlns:android=\"http://schemas.android.com/apk/res/android\"";

		static Context Context {
			get { return Application.Context; }
		}

		// The builder wraps a view, with its settings, in the view's place.
		[Fact]
		public void BuilderWrapsViewInItsPlace ()
		{
			var parent = new FrameLayout (Context);
			var view = new View (Context);
			parent.AddView (new View (Context));
			parent.AddView (view);
			parent.AddView (new View (Context));

			var layout = MaterialRippleLayout.On (view).RippleAlpha (0.5f).Create ();

			Assert.Equal (1, parent.IndexOfChild (layout));
			Assert.Same (view, layout.ChildView);
			Assert.Same (layout, view.Parent);
			Assert.Equal (127, layout.RippleAlpha);
		}

		// Shows the settings that both tests below give: blue, 10 dp across, a half-green background,
		// corners of 6 px, overlay, hover, no delay click, persistent, 100 ms.
		static void AssertSettingsShow (MaterialRippleLayout layout, CheckBox box)
		{
			layout.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, 5, 5, 0));
			Assert.Equal (new [] {
				"clipPath roundRect 0.0,0.0,40.0,20.0 radius 6.0,6.0",
				"drawColor #8000FF00",
				"MaterialRippleLayout 0,0,40,20",
				"CheckBox 0,0,40,20",
				"drawCircle 5.0,5.0 radius 10.0 #330000FF",
			}, RippleTests.Frame (layout));

			layout.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, 5, 5, 0));
			Assert.True (box.Checked);
			SystemClock.Sleep (100 + 75);
			Assert.Equal ("drawCircle 5.0,5.0 radius 38.1 #330000FF", RippleTests.Frame (layout).Last ());
		}

		// Each builder setting reaches the layout; the diameter is given in dp.
		[Fact]
		public void BuilderSettingsReachLayout ()
		{
			var parent = new FrameLayout (Context);
			var box = new CheckBox (Context);
			parent.AddView (box);
			var layout = MaterialRippleLayout.On (box)
				.RippleColor (unchecked ((int) 0xFF0000FF))
				.RippleDiameterDp (10)
				.RippleBackground (unchecked ((int) 0x8000FF00))
				.RippleRoundedCorners (6)
				.RippleOverlay (true)
				.RippleHover (true)
				.RippleDelayClick (false)
				.RipplePersistent (true)
				.RippleDuration (100)
				.RippleFadeDuration (50)
				.RippleInAdapter (false)
				.Create ();
			parent.Layout (0, 0, 40, 20);

			AssertSettingsShow (layout, box);
		}

		// Each attribute reaches the layout: colours as #RRGGBB (opaque) or #AARRGGBB, the diameter
		// in dp, the corners in pixels.
		[Fact]
		public void AttributesReachLayout ()
		{
			var layout = new MaterialRippleLayout (Context, Xml.AsAttributeSet ("<MaterialRippleLayout " + Namespaces
					+ " app:rippleColor=\"#0000FF\" app:rippleDiameter=\"10\" app:rippleBackground=\"#8000FF00\" app:rippleRoundedCorners=\"6\""
					+ " app:rippleOverlay=\"true\" app:rippleHover=\"true\" app:rippleDelayClick=\"false\" app:ripplePersistent=\"true\" app:rippleDuration=\"100\""
					+ " app:rippleFadeDuration=\"50\" app:rippleInAdapter=\"false\"/>"));
			var box = new CheckBox (Context);
			layout.AddView (box);
			layout.Layout (0, 0, 40, 20);

			AssertSettingsShow (layout, box);
		}

		// A setting comes from the app-namespace attribute named like its setter; one that is
		// missing there keeps the default.
		[Fact]
		public void AttributesInAppNamespaceSetTheLayout ()
		{
			var declared = new MaterialRippleLayout (Context, Xml.AsAttributeSet ("<MaterialRippleLayout " + Namespaces + " app:rippleAlpha=\"0.5\"/>"));
			var elsewhere = new MaterialRippleLayout (Context, Xml.AsAttributeSet ("<MaterialRippleLayout " + Namespaces + " android:rippleAlpha=\"0.5\"/>"), 0);

			Assert.Equal (127, declared.RippleAlpha);
			Assert.Equal (51, elsewhere.RippleAlpha);
		}

		// The default alpha sets the current one too; the current one alone then changes.
		[Fact]
		public void AlphaSettersChangeRippleAlpha ()
		{
			var layout = new MaterialRippleLayout (Context);

			layout.SetDefaultRippleAlpha (100);
			Assert.Equal (100, layout.RippleAlpha);
			layout.SetRippleAlpha (new Java.Lang.Integer (30));
			Assert.Equal (30, layout.RippleAlpha);
		}
	}
}
