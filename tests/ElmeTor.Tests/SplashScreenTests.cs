/*
 * Builds a SplashScreen without showing it and checks its picture boxes, window state and control
 * box.
 */
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElmeTor.Tests
{
    public class SplashScreenTests
    {
        [Fact]
        public void OpensMaximizedWithoutControlBoxShowingLogoAndLoadingImages()
        {
            using (var splash = new SplashScreen())
            {
                // RawFormat follows the decoded image data, so the PictureBox controls, in
                // collection order, must hold a PNG then a GIF.
                var formats = splash.Controls.OfType<PictureBox>().Select(p => p.Image.RawFormat).ToArray();
                // Arrays are compared element by element, so an extra PictureBox also fails.
                Assert.Equal(new[] { ImageFormat.Png, ImageFormat.Gif }, formats);
                Assert.Equal(FormWindowState.Maximized, splash.WindowState);
                Assert.False(splash.ControlBox);
            }
        }
    }
}
