using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BannerSorter.Tests
{
    public class Form1Tests
    {
        // Raises the form's own KeyDown event, as a key press on the window does.
        private class KeyedForm1 : Form1
        {
            public void Press(Keys key)
            {
                OnKeyDown(new KeyEventArgs(key));
            }
        }

        [Fact]
        public void ArrowKeyShowsTheNextPair()
        {
            // Form1 reads the banners folder beside BannerSorter.exe, which the build copies here.
            var folder = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "banners");
            Directory.CreateDirectory(folder);
            foreach (var name in new[] { "a.gif", "b.jpg", "c.png" })
            {
                using (var image = new System.Drawing.Bitmap(4, 4))
                {
                    image.Save(Path.Combine(folder, name));
                }
            }

            // As in the program, the form's thread runs the pictures' load callbacks.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var form = new KeyedForm1())
            {
                var left = (PictureBox)form.Controls["left_pictureBox"];
                var right = (PictureBox)form.Controls["right_pictureBox"];
                // Mono's PictureBox also loads ImageLocation asynchronously, and refuses a new
                // location until that load completes.
                var loaded = 0;
                left.LoadCompleted += (sender, e) => loaded++;
                right.LoadCompleted += (sender, e) => loaded++;
                for (var wait = 0; wait < 500 && loaded < 2; wait++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Equal("b.jpg", Path.GetFileName(right.ImageLocation));

                form.Press(Keys.Right);

                Assert.Equal("a.gif", Path.GetFileName(left.ImageLocation));
                Assert.Equal("c.png", Path.GetFileName(right.ImageLocation));
            }
        }
    }
}
