using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Valleren.Materialripple;
using Xunit;

// The device has one clock and one UI thread: tests that move the clock must not overlap.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace MaterialRipple.Tests
{
	public class RippleTests {
		static Context Context {
			get { return Application.Context; }
		}

		internal static string [] Frame (View view)
		{
			var canvas = new Canvas ();
			view.Draw (canvas);
			return canvas.ToString ().Split ('\n');
		}

		// The radii of the circles drawn at (x, y), in the order drawn.
		static float [] Circles (string [] frame, int x, int y)
		{
			var circle = new Regex (@"^drawCircle " + x + @"\.0," + y + @"\.0 radius ([0-9.]+) ");
			return frame.Select (line => circle.Match (line)).Where (m => m.Success).Select (m => float.Parse (m.Groups [1].Value, CultureInfo.InvariantCulture)).ToArray ();
		}

		static MaterialRippleLayout LaidOut (View child, int width, int height)
		{
			var layout = new MaterialRippleLayout (Context);
			layout.AddView (child);
			layout.Layout (0, 0, width, height);
			return layout;
		}

		static void Tap (View view, int x, int y)
		{
			view.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, x, y, 0));
			view.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, x, y, 0));
		}

		class RecordingLayout : MaterialRippleLayout {
			public readonly List<string> Points = new List<string> ();
			public readonly List<float> Radii = new List<float> ();

			public RecordingLayout (Context context) : base (context) {}

			public override void PerformRipple (Point p0)
			{
				Points.Add (p0.ToString ());
				base.PerformRipple (p0);
			}

			public override void SetRadius (float p0)
			{
				Radii.Add (p0);
				base.SetRadius (p0);
			}
		}

		// Once this returns, only Java holds the layout that plays the ripple.
		static void PlayRippleUnheld (View child)
		{
			var layout = new RecordingLayout (Context);
			layout.AddView (child);
			layout.Layout (0, 0, 200, 100);
			layout.PerformRipple ();
		}

		// Java's performRipple () reaches a C# override of PerformRipple (Point) through the
		// subclass's callable wrapper, once, and its base call plays the ripple in Java. (An exception
		// thrown inside the override would end the process, so the checks stay outside it.)
		[Fact]
		public void JavaReachesManagedOverride ()
		{
			var layout = new RecordingLayout (Context);
			layout.AddView (new View (Context));
			layout.Layout (0, 0, 200, 100);

			layout.PerformRipple ();
			SystemClock.Sleep (175);
			Assert.Equal (new [] { "Point(100, 50)" }, layout.Points);
			Assert.InRange (Assert.Single (Circles (Frame (layout), 100, 50)), 1f, 111f);

			// Held by Java alone, a subclass still gets the animator's setRadius calls.
			var child = new View (Context);
			PlayRippleUnheld (child);
			System.GC.Collect ();
			System.GC.WaitForPendingFinalizers ();
			SystemClock.Sleep (175);
			Assert.Contains (((RecordingLayout) child.Parent).Radii, radius => radius > 0);
		}

		// A ripple played from a point grows over the duration towards the farthest corner,
		// then fades out and is gone, its alpha back at the default.
		[Fact]
		public void RippleFromPointGrowsThenFades ()
		{
			var layout = LaidOut (new View (Context), 200, 100);
			layout.SetRippleFadeDuration (100);

			layout.PerformRipple (new Point (20, 10));
			SystemClock.Sleep (175);
			float half = Assert.Single (Circles (Frame (layout), 20, 10));
			Assert.InRange (half, 1f, 200f);
			SystemClock.Sleep (175 + 50);
			Assert.Equal (201.2f, Assert.Single (Circles (Frame (layout), 20, 10)), 1);
			Assert.InRange (layout.RippleAlpha, 1, 50);
			SystemClock.Sleep (50);
			Assert.Empty (Circles (Frame (layout), 20, 10));
			Assert.Equal (51, layout.RippleAlpha);
		}

		// A persistent ripple from the centre stays at its full radius, in its colour and alpha.
		[Fact]
		public void PersistentRippleStaysInItsColour ()
		{
			var layout = LaidOut (new View (Context), 200, 100);
			layout.SetRipplePersistent (true);
			layout.SetRippleColor (unchecked ((int) 0xFFFF0000));
			layout.SetRippleDuration (100);

			layout.PerformRipple ();
			SystemClock.Sleep (100 + 75 + 10);

			Assert.Contains ("drawCircle 100.0,50.0 radius 111.8 #33FF0000", Frame (layout));
		}

		// Overlay off draws the ripple under the child, on over it.
		[Fact]
		public void OverlayDrawsRippleOverChild ()
		{
			var layout = LaidOut (new CheckBox (Context), 200, 100);
			layout.SetRipplePersistent (true);
			layout.PerformRipple ();
			SystemClock.Sleep (350);

			var under = Frame (layout).ToList ();
			layout.SetRippleOverlay (true);
			var over = Frame (layout).ToList ();

			int Circle (List<string> frame) => frame.FindIndex (line => line.StartsWith ("drawCircle "));
			int Child (List<string> frame) => frame.IndexOf ("CheckBox 0,0,200,100");
			Assert.True (Circle (under) < Child (under));
			Assert.True (Circle (over) > Child (over));
		}

		// The background colour fills the frame and the rounded corners clip it; neither is drawn by
		// default.
		[Fact]
		public void BackgroundAndRoundedCornersAppearInFrame ()
		{
			var layout = LaidOut (new View (Context), 200, 100);
			Assert.DoesNotContain (Frame (layout), line => line.StartsWith ("clipPath") || line.StartsWith ("drawColor"));

			layout.SetRippleBackground (unchecked ((int) 0x8000FF00));
			layout.SetRippleRoundedCorners (12);
			var frame = Frame (layout);

			Assert.Equal ("clipPath roundRect 0.0,0.0,200.0,100.0 radius 12.0,12.0", frame [0]);
			Assert.Equal ("drawColor #8000FF00", frame [1]);
		}

		// A tap on a wrapped check box presses it, then clicks it once the ripple has grown.
		[Fact]
		public void TapPressesThenClicksChild ()
		{
			var parent = new FrameLayout (Context);
			var box = new CheckBox (Context);
			parent.AddView (box);
			MaterialRippleLayout.On (box).Create ();
			parent.Layout (0, 0, 200, 100);

			parent.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, 20, 10, 0));
			Assert.True (box.Pressed);
			parent.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, 20, 10, 0));
			Assert.False (box.Pressed);
			Assert.False (box.Checked);
			SystemClock.Sleep (350);
			Assert.True (box.Checked);

			// A second tap while the first ripple grows clicks for the first at once, then for itself.
			Tap (parent, 20, 10);
			Tap (parent, 20, 10);
			Assert.False (box.Checked);
			SystemClock.Sleep (350);
			Assert.True (box.Checked);
		}

		// Without delay click the child is clicked at once; a cancelled touch unpresses it, clears
		// the hover and clicks nothing.
		[Fact]
		public void ClickWithoutDelayAndCancel ()
		{
			var box = new CheckBox (Context);
			var layout = LaidOut (box, 200, 100);
			layout.SetRippleDelayClick (false);

			Tap (layout, 20, 10);
			Assert.True (box.Checked);

			layout.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, 30, 40, 0));
			Assert.NotEmpty (Circles (Frame (layout), 30, 40));
			layout.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Cancel, 30, 40, 0));
			SystemClock.Sleep (500);
			Assert.False (box.Pressed);
			Assert.Empty (Circles (Frame (layout), 30, 40));
			Assert.True (box.Checked);
		}

		// In a single-choice list, a tap on a ripple layout with in adapter on checks its item.
		[Fact]
		public void TapInAdapterChecksListItem ()
		{
			var list = new ListView (Context) { ChoiceMode = ChoiceMode.Single };
			var first = new View (Context);
			var second = new View (Context);
			list.AddView (first);
			list.AddView (second);
			var item = MaterialRippleLayout.On (second).RippleInAdapter (true).RippleDelayClick (false).Create ();
			first.Layout (0, 0, 100, 50);
			item.Layout (0, 50, 100, 100);

			Tap (list, 10, 60);

			Assert.Equal (1, list.CheckedItemPosition);
		}

		// PressedEvent made from C# presses the child and hovers a circle of half the diameter at the
		// event's point; without hover there is no circle.
		[Fact]
		public void PressedEventPressesAndHovers ()
		{
			var child = new View (Context);
			var layout = LaidOut (child, 200, 100);
			var down = MotionEvent.Obtain (0, 0, MotionEventActions.Down, 5, 6, 0);

			new MaterialRippleLayout.PressedEvent (layout, down).Run ();
			Assert.True (child.Pressed);
			Assert.Equal (new [] { 35f }, Circles (Frame (layout), 5, 6));
			layout.SetRippleDiameter (40);
			Assert.Equal (new [] { 20f }, Circles (Frame (layout), 5, 6));

			var plain = LaidOut (new View (Context), 200, 100);
			plain.SetRippleHover (false);
			new MaterialRippleLayout.PressedEvent (plain, down).Run ();
			Assert.Empty (Circles (Frame (plain), 5, 6));
		}
	}
}
