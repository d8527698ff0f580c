namespace GalroNix.Tests.WePaint
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using g;
    using GalroNix.WeClip.PresentationCore;
    using WindowPicker;
    using Xunit;

    /// <summary>WeClip's capture as WePaint's ribbon opens it (a region, a window), and the colour picker's magnifier.</summary>
    public class CaptureTests
    {
        /// <summary>A borderless window of one colour on the screen, painted before it is captured.</summary>
        private static Form ShowTarget(Rectangle bounds, Color color)
        {
            var target = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = bounds, BackColor = color, TopMost = true, Text = "capture target" };
            target.Show();
            Settle();
            return target;
        }

        private static void Settle()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }

        private static void Mouse(Control control, string handler, int x, int y)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        [Fact]
        public void RegionClipTakesTheDraggedRegionWithItsAnnotations()
        {
            using (ShowTarget(new Rectangle(100, 100, 200, 150), Color.Blue))
            using (var clip = new ClipSelectionDialog())
            {
                clip.Show();
                Mouse(clip, "OnMouseDown", 150, 120);
                Mouse(clip, "OnMouseMove", 200, 160);
                Mouse(clip, "OnMouseMove", 250, 180);
                Mouse(clip, "OnMouseUp", 250, 180);
                Assert.Equal(new Rectangle(150, 120, 100, 60), clip.Selection);
                Assert.Equal(DrawToolsDockStyle.Bottom, clip.DrawToolsDock);

                clip.DrawStyle = DrawStyle.Line;
                Mouse(clip, "OnMouseDown", 160, 150);
                Mouse(clip, "OnMouseMove", 240, 150);
                Mouse(clip, "OnMouseUp", 240, 150);
                clip.Accept();

                Assert.Equal(DialogResult.OK, clip.DialogResult);
                var image = (Bitmap)clip.Image;
                Assert.Equal(new Size(100, 60), image.Size);
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(5, 5).ToArgb());
                Color onLine = image.GetPixel(50, 30);
                Assert.True(onLine.R > 200 && onLine.B < 60, "the red line drawn over the region: " + onLine);
            }
        }

        [Fact]
        public void UndoTakesBackTheLastAnnotationAndANewDragSelectsAnew()
        {
            using (var clip = new ClipSelectionDialog())
            {
                clip.Show();
                Mouse(clip, "OnMouseDown", 10, 10);
                Mouse(clip, "OnMouseMove", 60, 60);
                Mouse(clip, "OnMouseUp", 60, 60);
                clip.Draw(DrawStyle.Rectangle, new Rectangle(20, 20, 10, 10));
                clip.Undo();
                clip.Accept();
                Assert.Equal(50, clip.Image.Width);
                Color inside = ((Bitmap)clip.Image).GetPixel(10, 10);
                Assert.False(inside.R > 200 && inside.G < 60, "the rectangle was undone: " + inside);

                // With no drawing tool a drag starts a new selection and puts the tools away.
                clip.DrawStyle = DrawStyle.None;
                Mouse(clip, "OnMouseDown", 300, 300);
                Assert.Equal(DrawToolsDockStyle.None, clip.DrawToolsDock);
                Mouse(clip, "OnMouseUp", 300, 300);
                Assert.Equal(DrawToolsDockStyle.None, clip.DrawToolsDock);
            }
        }

        [Fact]
        public void WindowPickerFindsTheWindowUnderTheDraggedFinderAndTakesItsPicture()
        {
            using (var target = ShowTarget(new Rectangle(400, 300, 160, 120), Color.Lime))
            using (var picker = new WindowPickerForm())
            {
                picker.StartPosition = FormStartPosition.Manual;
                picker.Location = new Point(20, 20);
                picker.Show();
                Settle();

                // Dragging the finder: the press on its icon, moves over the target, the release.
                Mouse(FormTester.Field<PictureBox>(picker, "pictureBox1"), "OnMouseDown", 5, 5);
                Cursor.Position = new Point(480, 360);
                Settle();
                var move = Message.Create(picker.Handle, 0x0200, IntPtr.Zero, IntPtr.Zero);
                picker.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { move });
                Assert.Equal("160 × 120  (400, 300) - (560, 420)", FormTester.Field<TextBox>(picker, "txtRectangle").Text);
                var release = Message.Create(picker.Handle, 0x0202, IntPtr.Zero, IntPtr.Zero);
                picker.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { release });

                var ok = FormTester.Field<Button>(picker, "btnOK");
                Assert.True(ok.Enabled);
                ok.PerformClick();
                var image = (Bitmap)picker.CapturedImage;
                Assert.Equal(new Size(160, 120), image.Size);
                Assert.Equal(Color.Lime.ToArgb(), image.GetPixel(80, 60).ToArgb());
            }
        }
    
        [Fact]
        public void MagnifierTellsTheColourUnderThePointerAndItsPaletteBoxKeepsClearOfIt()
        {
            using (ShowTarget(new Rectangle(600, 500, 100, 100), Color.Orange))
            {
                Type type = typeof(GalroNix.WePaint.Document).Assembly.GetType("jp.MagnifierControl");
                using (var magnifier = (Control)Activator.CreateInstance(type, true))
                {
                    var told = new List<Color>();
                    Delegate callback = Delegate.CreateDelegate(type.GetNestedType("MagnifierColorCallback"), told, typeof(CaptureTests).GetMethod("Told", BindingFlags.Static | BindingFlags.NonPublic));
                    type.GetMethod("fav", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(magnifier, new object[] { callback });
                    Cursor.Position = new Point(650, 550);
                    Settle();
                    type.GetMethod("Sample", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(magnifier, new object[] { Cursor.Position });
                    Assert.Equal(Color.Orange.ToArgb(), FormTester.Field<Color>(magnifier, "lqi").ToArgb());
                    Assert.Single(told);

                    var palette = FormTester.Field<Form>(magnifier, "lqb");
                    palette.GetType().GetMethod("Open").Invoke(palette, null);
                    Settle();
                    var surface = FormTester.Field<Control>(palette, "lpo");
                    var layout = FormTester.Field<Magnifier.MagnifierLayoutManager>(surface, "layout");
                    Rectangle box = new Rectangle(layout.Location, layout.BoxBounds.Size);
                    Assert.False(box.Contains(Cursor.Position), "the box " + box + " covers the pointer");
                    palette.Close();
                    Assert.False(palette.Visible);
                }
            }
        }

        private static void Told(List<Color> told, object magnifier)
        {
            told.Add(FormTester.Field<Color>(magnifier, "lqi"));
        }
    }
}
