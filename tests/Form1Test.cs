/*
 * Runs the whole form on the sample file with two names added. The form reads its file from the
 * working folder, so the test points that folder at a fresh temporary one and restores it in
 * finally. It then checks the row count, a search, colouring through the context menu, and map
 * pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The form test changes the working folder, and WinForms wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Reitaisai5Map.Tests
{
    public class Form1Test
    {
        private static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ListsSearchesAndColoursCircles()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            circleContainerTest.WriteFile(dir, circleContainerTest.NamedLines());
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                using (Form1 f = new Form1())
                {
                    f.Show();
                    ListView list = Find<ListView>(f, "listView1");
                    // 553 units with two halves each.
                    Assert.Equal(1106, list.Items.Count);

                    Find<TextBox>(f, "textBox1").Text = "alice";
                    Find<Button>(f, "button1").PerformClick();
                    // Only Bob's pen name at は24 contains lowercase "alice", which gives its two
                    // halves.
                    Assert.Equal(2, list.Items.Count);
                    Assert.Equal("は24a", list.Items[0].SubItems[1].Text);

                    // は24a: island unit with odd "1", half a at (210, 280), b at (200, 280).
                    list.Items[0].Selected = true;
                    // Menu index 3 is colour number 3.
                    list.ContextMenuStrip.Items[3].PerformClick();
                    Assert.Equal("3", list.Items[0].Text);
                    // Only the selected row changes colour.
                    Assert.Equal("0", list.Items[1].Text);
                    Bitmap map = (Bitmap)Find<PictureBox>(f, "pictureBox1").Image;
                    // (215, 290) lies inside half a, which spans x 210 to 219; x 205 lies in b,
                    // which stays white.
                    Assert.Equal(list.Items[0].SubItems[0].BackColor.ToArgb(), map.GetPixel(215, 290).ToArgb());
                    Assert.NotEqual(Color.White.ToArgb(), map.GetPixel(215, 290).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), map.GetPixel(205, 290).ToArgb());
                }
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
