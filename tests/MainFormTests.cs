/*
 * Drives the real MainForm through its menus and checks what the OpenGL control draws. Start shows
 * the form, Click finds items by their text and fires them, and Picture has the control paint
 * itself into a bitmap, so each picture shows the state left by the clicks before it. Measure
 * turns a picture into the count and centroid of one colour, PixelsPerUnit gives the expected
 * perspective scale, and AssertSame compares two pictures pixel by pixel. The assembly attribute
 * below runs the tests one at a time, so no two forms are open at once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OpenGLHouse.Tests
{
    /// <summary>
    /// Drives the real MainForm through its menus, as a user does, and reads the house back from
    /// the pixels of the OpenGL control.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// The colours the house is expected in, compared by their ARGB value, so a single step of
        /// shading breaks a match.
        /// </summary>
        private static readonly Color Wall = Color.FromArgb(0, 255, 0);
        private static readonly Color Side = Color.FromArgb(0, 191, 0);
        private static readonly Color Roof = Color.FromArgb(255, 255, 0);

        [Fact]
        public void StartShowsTheHouse()
        {
            using (MainForm form = Start())
            {
                Bitmap picture = Picture(form);
                // Bitmap rows count downward, so y + 10 lies below the centre and y - 10 above it.
                int x = picture.Width / 2, y = picture.Height / 2;

                Assert.Equal("OpenGL House", form.Text);
                Assert.Equal(Wall.ToArgb(), picture.GetPixel(x, y + 10).ToArgb());
                Assert.Equal(Roof.ToArgb(), picture.GetPixel(x, y - 10).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(5, 5).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(x, picture.Height - 5).ToArgb());
            }
        }

        [Fact]
        public void EachRotateItemTurnsTheHouseByFiveDegrees()
        {
            using (MainForm form = Start())
            {
                Bitmap start = Picture(form);

                // 18 clicks make a quarter turn.
                Click(form, "Rotate", "Left", 18);
                // 18 steps of 5 degrees make 90, so the front wall faces sideways: none of its
                // colour is left, and the darker side shows instead.
                Assert.Equal(0, Measure(Picture(form), Wall)[0]);
                Assert.True(Measure(Picture(form), Side)[0] > 0);
                Click(form, "Rotate", "Right", 18);
                AssertSame(start, Picture(form));

                Click(form, "Rotate", "Up", 18);
                Assert.Equal(0, Measure(Picture(form), Wall)[0]);
                Click(form, "Rotate", "Down", 18);
                AssertSame(start, Picture(form));

                Click(form, "Rotate", "Clockwise", 18);
                // After a quarter turn clockwise, the roof's mean x is expected more than 50
                // pixels right of the wall's.
                Assert.True(Measure(Picture(form), Roof)[1] > Measure(Picture(form), Wall)[1] + 50);
                Click(form, "Rotate", "Counterclockwise", 18);
                AssertSame(start, Picture(form));
            }
        }

        [Fact]
        public void EachTranslateItemMovesTheHouseByATenth()
        {
            using (MainForm form = Start())
            {
                Bitmap start = Picture(form);
                double[] wall = Measure(start, Wall);
                // Ten clicks of a tenth make one unit, so each shift below should be one unit in
                // pixels, within a pixel.
                double unit = PixelsPerUnit(start, 7);

                Click(form, "Translate", "Right", 10);
                Assert.InRange(Measure(Picture(form), Wall)[1] - wall[1], unit - 1, unit + 1);
                Click(form, "Translate", "Left", 10);
                AssertSame(start, Picture(form));

                Click(form, "Translate", "Up", 10);
                // Up lowers the mean row, which is why the new y is subtracted from the old.
                Assert.InRange(wall[2] - Measure(Picture(form), Wall)[2], unit - 1, unit + 1);
                Click(form, "Translate", "Down", 10);
                AssertSame(start, Picture(form));

                // Forward brings the wall from 7 units before the eye to 6.
                Click(form, "Translate", "Forward", 10);
                // The test expects the wall to be a square two units across, so its pixel count
                // should be side squared, within 3%.
                double side = 2 * PixelsPerUnit(start, 6);
                Assert.InRange(Measure(Picture(form), Wall)[0], 0.97 * side * side, 1.03 * side * side);
                Click(form, "Translate", "Back", 10);
                AssertSame(start, Picture(form));
            }
        }

        [Fact]
        public void ModeSwitchesTheProjectionAndItsCheckMark()
        {
            using (MainForm form = Start())
            {
                Click(form, "Mode", "Perspective");
                Bitmap perspective = Picture(form);

                Click(form, "Mode", "Orthogonal");
                Bitmap picture = Picture(form);
                // The orthogonal view is 6 units wide and high, whatever the window's shape.
                double area = picture.Width / 3.0 * picture.Height / 3.0;
                Assert.InRange(Measure(picture, Wall)[0], 0.97 * area, 1.03 * area);
                Assert.True(Item(form, "Mode", "Orthogonal").Checked);
                Assert.False(Item(form, "Mode", "Perspective").Checked);

                Click(form, "Mode", "Perspective");
                AssertSame(perspective, Picture(form));
                Assert.True(Item(form, "Mode", "Perspective").Checked);
                Assert.False(Item(form, "Mode", "Orthogonal").Checked);
            }
        }

        [Fact]
        public void ResetViewKeepsProjectionAndOrder()
        {
            using (MainForm form = Start())
            {
                Click(form, "Mode", "Orthogonal");
                Bitmap orthogonal = Picture(form);
                // The order item is set before any moves, and the test expects Reset View to leave
                // both the projection and this order in place.
                Click(form, "Mode", "First Rotate than Translate");
                Click(form, "Rotate", "Up", 3);
                Click(form, "Rotate", "Clockwise", 2);
                Click(form, "Rotate", "Left");
                Click(form, "Translate", "Right", 4);
                Click(form, "Translate", "Down", 2);
                Click(form, "Translate", "Back");

                Click(form, "File", "Reset View");

                AssertSame(orthogonal, Picture(form));
                Assert.True(Item(form, "Mode", "Orthogonal").Checked);
                Assert.True(Item(form, "Mode", "First Rotate than Translate").Checked);
            }
        }

        [Fact]
        public void ModeOrderItemsSetTheOrderTheyName()
        {
            using (MainForm form = Start())
            {
                Click(form, "Rotate", "Left", 9);
                Click(form, "Translate", "Right", 10);
                Bitmap translateFirst = Picture(form);

                Click(form, "Mode", "First Translate than Rotate");
                // The picture must not change, so translate-first is expected to be the starting
                // order.
                AssertSame(translateFirst, Picture(form));

                Click(form, "Mode", "First Rotate than Translate");
                // With a turn and a shift both applied, the other order must move the wall
                // somewhere else.
                Assert.NotEqual(Measure(translateFirst, Wall), Measure(Picture(form), Wall));
                Assert.True(Item(form, "Mode", "First Rotate than Translate").Checked);
                Assert.False(Item(form, "Mode", "First Translate than Rotate").Checked);
            }
        }

        [Fact]
        public void ResizingKeepsTheHouseInTheMiddle()
        {
            using (MainForm form = Start())
            {
                // DoEvents lets the form handle the resize and repaint before the control is
                // captured.
                form.Size = new Size(form.Width + 300, form.Height + 100);
                Application.DoEvents();
                Control control = form.Controls.Find("OpenGlControl", true).Single();
                Bitmap picture = Picture(form);

                Assert.Equal(control.Size, picture.Size);
                // The wall's mean column must sit at the new centre within a pixel.
                Assert.InRange(Measure(picture, Wall)[1], picture.Width / 2.0 - 1, picture.Width / 2.0 + 1);
                double side = 2 * PixelsPerUnit(picture, 7);
                // The perspective scale depends only on the height, so widening the window must
                // not change the wall's size at depth 7.
                Assert.InRange(Measure(picture, Wall)[0], 0.97 * side * side, 1.03 * side * side);
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            // The form runs its own message loop on a separate thread, so the test can see that
            // loop end rather than blocking on it.
            var program = new Thread(() =>
            {
                var form = new MainForm();
                form.Shown += (sender, e) => Click(form, "File", "Exit");
                Application.Run(form);
            });
            program.Start();
            // Join returns false if the loop is still running after 30 seconds.
            Assert.True(program.Join(TimeSpan.FromSeconds(30)));
        }

        private static MainForm Start()
        {
            var form = new MainForm();
            form.Show();
            // Handles the pending messages so the control exists and has painted before the first
            // picture is taken.
            Application.DoEvents();
            return form;
        }

        private static ToolStripMenuItem Item(Form form, string menu, string text)
        {
            // Menu text may hold '&' mnemonic markers, so they are dropped before comparing;
            // Single throws when no item or more than one matches.
            return form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(item => item.Text.Replace("&", "") == menu)
                .DropDownItems.OfType<ToolStripMenuItem>().Single(item => item.Text.Replace("&", "") == text);
        }

        private static void Click(Form form, string menu, string text, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                // PerformClick runs the item's Click handlers at once, without mouse input.
                Item(form, menu, text).PerformClick();
            }
        }

        private static Bitmap Picture(Form form)
        {
            Control control = form.Controls.Find("OpenGlControl", true).Single();
            var picture = new Bitmap(control.Width, control.Height);
            // DrawToBitmap makes the control paint, which draws a fresh frame and copies it into
            // the bitmap.
            control.DrawToBitmap(picture, new Rectangle(Point.Empty, control.Size));
            return picture;
        }

        /// <summary>
        /// The count of the picture's pixels of this colour, and their mean x and mean y.
        /// </summary>
        private static double[] Measure(Bitmap picture, Color color)
        {
            double count = 0, x = 0, y = 0;
            for (int row = 0; row < picture.Height; row++)
            {
                for (int column = 0; column < picture.Width; column++)
                {
                    if (picture.GetPixel(column, row).ToArgb() == color.ToArgb())
                    {
                        count++;
                        x += column;
                        y += row;
                    }
                }
            }
            // When no pixel matches, count is 0 and both means come out as NaN, so callers read
            // only the count in that case.
            return new[] { count, x / count, y / count };
        }

        /// <summary>
        /// How many pixels a unit spans at this depth before the eye, in the perspective view
        /// (45 degrees high).
        /// </summary>
        private static double PixelsPerUnit(Bitmap picture, double depth)
        {
            // Half the height spans depth * tan(22.5 degrees) units; for a 400-pixel-high picture
            // at depth 7 that is 200 / (7 * 0.4142), about 69 pixels per unit.
            return picture.Height / 2.0 / (depth * Math.Tan(Math.PI / 8));
        }

        private static void AssertSame(Bitmap expected, Bitmap actual)
        {
            // Sizes are checked first, so GetPixel below never reads outside the actual picture.
            Assert.Equal(expected.Size, actual.Size);
            for (int row = 0; row < expected.Height; row++)
            {
                for (int column = 0; column < expected.Width; column++)
                {
                    // Exact equality means the reverse clicks must restore the picture to the last
                    // pixel.
                    Assert.Equal(expected.GetPixel(column, row), actual.GetPixel(column, row));
                }
            }
        }
    }
}
