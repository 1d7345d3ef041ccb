using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LightSysAir;
using Xunit;

namespace Tests.LightSysAirTests
{
    /// <summary>
    /// The status screen's legend window. Run under xvfb-run.
    /// </summary>
    public class LegendWindowTests
    {
        public LegendWindowTests()
        {
            Panel.UseTestLog();
        }

        // Another window dragged across part of the legend has only that part repainted: the black frame belongs
        // to the window's edge and is not drawn around the repainted part.
        [Fact]
        public void RepaintingPartOfTheLegendDrawsNoFrameInsideIt()
        {
            using (var legend = new LegendWindow(Panel.Shipped()))
            using (var bitmap = new Bitmap(legend.ClientSize.Width, legend.ClientSize.Height))
            {
                var part = new Rectangle(20, 20, 60, 40);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    graphics.SetClip(part);
                    typeof(LegendWindow).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(legend, new object[] { new PaintEventArgs(graphics, part) });
                }

                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(part.Left, part.Top + 10).ToArgb());
            }
        }
    }
}
