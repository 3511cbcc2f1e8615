/*
 * Runs against the application context, checking that a ripple layout made in code becomes its
 * child's parent and that Java's rejection of a second child arrives in C# as a Throwable.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Com.Valleren.Materialripple;
using Xunit;

namespace MaterialRipple.Tests
{
	public class LayoutTests {
		static Context Context {
			get { return Application.Context; }
		}

		// A layout made in code keeps its one child and refuses a second.
		[Fact]
		public void KeepsOneChildAndRefusesASecond ()
		{
			var layout = new MaterialRippleLayout (Context);
			var child = new View (Context);
			layout.AddView (child);

			Assert.Same (child, layout.ChildView);
			Assert.Same (layout, child.Parent);
			// The rejection has no managed subtype, so its Java class is checked by name within
			// the message text.
			var refused = Assert.Throws<Java.Lang.Throwable> (() => layout.AddView (new View (Context)));
			Assert.Contains ("java.lang.IllegalStateException", refused.Message);
		}
	}
}
