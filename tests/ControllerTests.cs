// The plug-in's three jobs, through Controller as the host joins it.
using System.Collections.ObjectModel;
using Saitek.Helpers;
using Saitek.Interfaces;
using Xunit;

namespace GamingMouse.Tests
{
	public class ControllerTests
	{
		[Fact]
		public void GetNameGivesTheDeviceName()
		{
			// The name is asked for with a null skin ID, so it must not depend on any skin.
			Assert.Equal("Gaming Mouse", new Controller().GetName(null));
		}

		[Fact]
		public void GetImagesGiveTheDefaultPicture()
		{
			Controller controller = new Controller();
			// An unknown and a null skin ID must both fall back to the same 16-pixel picture; a
			// null bitmap would throw here and fail the test.
			Assert.Equal(16, controller.GetImage1("unknown").Width);
			Assert.Equal(16, controller.GetImage2(null).Height);
		}

		[Fact]
		public void ViewsWithoutSkinGiveTheDefaultViews()
		{
			// Views() with no argument must give the same two views as the interface method below.
			AssertDefaultViews(new Controller().Views());
		}

		/// <summary>
		/// Runs once per InlineData value: null, the skin ID whose underscored form appears as the
		/// resource namespace below, and an unrecognised ID must all give the default views.
		/// </summary>
		[Theory]
		[InlineData(null)]
		[InlineData("1f80b81e-e7c2-4ea7-8c3b-cd29efbe7dce")]
		[InlineData("unknown")]
		public void ViewsGiveTheSkinsViews(string skinID)
		{
			AssertDefaultViews(((IProfileDevice)new Controller()).Views(skinID));
		}

		private static void AssertDefaultViews(ReadOnlyCollection<IProfileView> views)
		{
			// The cast holds because the stub's GetInitializedView returns View objects.
			View bitmapView = (View)views[0];
			Assert.Equal(2, views.Count);
			Assert.Equal("BmpView.dll", bitmapView.File);
			Assert.Equal("GamingMouse._1f80b81e_e7c2_4ea7_8c3b_cd29efbe7dce", bitmapView.ResourceNamespace);
			// GetManifestResourceStream gives null when no embedded resource has this name, so
			// this checks that the icon name matches a resource in the Controller assembly.
			Assert.NotNull(typeof(Controller).Assembly.GetManifestResourceStream(bitmapView.IconResource));
			// The stub's GetInitializedView never sets BackColor, so Black must be assigned by
			// Controller after that call.
			Assert.Equal(System.Drawing.Color.Black, bitmapView.BackColor);
			Assert.Equal("GridPlusView.dll", ((View)views[1]).File);
		}
	}
}
