using System.Drawing;
using BSokoban.Properties;
using Xunit;

namespace BSokoban.Tests
{
    public class DrawPlaceTests
    {
        [Fact]
        public void BoxInnerFrameIsSunkenDarkAtTopLeftAndLightAtBottomRight()
        {
            Game.FirstStart();
            using (Bitmap bitmap = new Bitmap(360, 360))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // One box cell of 120 pixels at 120, 120: the box is 84 wide at 136, 136 and its
                // inner frame 42 wide at 157, 157.
                new DrawPlace().Paint(new Level(new[] { "$" }, 0), g, new Rectangle(0, 0, 360, 360), true);

                int dark = Settings.Default.ColorBoxDark.ToArgb();
                int light = Settings.Default.ColorBoxLight.ToArgb();
                Assert.Equal(dark, bitmap.GetPixel(177, 157).ToArgb());
                Assert.Equal(dark, bitmap.GetPixel(157, 177).ToArgb());
                Assert.Equal(light, bitmap.GetPixel(198, 177).ToArgb());
                Assert.Equal(light, bitmap.GetPixel(177, 198).ToArgb());
            }
        }

        [Fact]
        public void ABoardLowerThanItsRowsAndMarginIsOnlyCleared()
        {
            Game.FirstStart();
            using (Bitmap bitmap = new Bitmap(14, 2))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Seven columns and three rows with the margin: 14 by 2 pixels gives cells 2 wide
                // and 0 high, where the worker could not be drawn.
                new DrawPlace().Paint(new Level(new[] { "#@$.#" }, 0), g, new Rectangle(0, 0, 14, 2), false);

                Assert.Equal(Settings.Default.ColorBackground.ToArgb(), bitmap.GetPixel(6, 1).ToArgb());
            }
        }
    }
}
