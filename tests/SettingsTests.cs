using Android.App;
using Android.Content;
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

		// Job 1: the builder wraps a view, with its settings, in the view's place.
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

		// Job 3: a setting comes from the app-namespace attribute named like its setter; one that is
		// missing there keeps the default.
		[Fact]
		public void AttributesInAppNamespaceSetTheLayout ()
		{
			var declared = new MaterialRippleLayout (Context, Xml.AsAttributeSet ("<MaterialRippleLayout " + Namespaces + " app:rippleAlpha=\"0.5\"/>"));
			var elsewhere = new MaterialRippleLayout (Context, Xml.AsAttributeSet ("<MaterialRippleLayout " + Namespaces + " android:rippleAlpha=\"0.5\"/>"), 0);

			Assert.Equal (127, declared.RippleAlpha);
			Assert.Equal (51, elsewhere.RippleAlpha);
		}

		// Job 4: the default alpha sets the current one too; the current one alone then changes.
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
