using System.Drawing;
using CDICommonLib;
using TeldaNix.Configuration.Forms.Controls.Security;
using Xunit;

namespace Tests.SecurityControls
{
	public class AccessoryControlTests
	{
		private static Color LedPixel(TagMultiDetectorType type, int x, int y)
		{
			using (var detector = new MagnetShockUniversal2WayDetector { MultiDetectorType = type, Size = new Size(40, 40) })
			using (var picture = new Bitmap(detector.Width, detector.Height))
			{
				detector.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
				return picture.GetPixel(x, y);
			}
		}

		[Fact]
		public void TheTwoWayDetectorDrawsItsStatusLedWhereTheGivenAccessoryHasIt()
		{
			// Only the universal contact's LED reaches up to row 7; the magnet's starts at row 10.
			Assert.Equal(Color.Lime.ToArgb(), LedPixel(TagMultiDetectorType.Universal, 18, 7).ToArgb());
			Assert.NotEqual(Color.Lime.ToArgb(), LedPixel(TagMultiDetectorType.Magnet, 18, 7).ToArgb());
		}
	}
}
