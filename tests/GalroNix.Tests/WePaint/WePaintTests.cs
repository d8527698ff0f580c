namespace GalroNix.Tests.WePaint
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using GalroNix.WePaint;
    using GalroNix.WePaint.PresentationCore;
    using Xunit;

    /// <summary>
    /// WePaint's jobs through its view model, workspace and tools as the main window joins them.
    /// </summary>
    public class WePaintTests
    {
        private static readonly Color Red = Color.FromArgb(255, 255, 0, 0);

        private static string TempFile(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "wepaint-tests");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        private static Color At(BitmapLayer layer, int x, int y)
        {
            Color color = layer.Surface[x, y].ToColor();
            layer.Surface.Unlock();
            return color;
        }

        [Fact]
        public void OpensEachImageTypeAndSavesWhatWasPainted()
        {
            using (var bitmap = new Bitmap(40, 30))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Blue, 0, 0, 10, 10);
                }
                foreach (var format in new[] { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif })
                {
                    bitmap.Save(TempFile("in." + format.ToString().ToLower().Replace("jpeg", "jpg")), format);
                }
            }
            File.WriteAllText(TempFile("in.svg"), "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"50\" height=\"20\"><rect width=\"50\" height=\"20\" fill=\"#00ff00\"/></svg>");
            using (var app = new WePaintApp())
            {
                foreach (string type in new[] { "png", "jpg", "bmp", "gif" })
                {
                    Assert.True(app.ViewModel.OpenImage(TempFile("in." + type)), type);
                    Assert.Equal(new Size(40, 30), app.Document.Size);
                    Assert.True(At(app.Layer(0), 2, 2).B > 200 && At(app.Layer(0), 2, 2).R < 60, type);
                }
                Assert.True(app.ViewModel.OpenImage(TempFile("in.svg")));
                Assert.Equal(new Size(50, 20), app.Document.Size);
                Assert.True(At(app.Layer(0), 25, 10).G > 200);
                Assert.Equal(5, app.ViewModel.DocumentWorkspaces.Count);

                app.ViewModel.ActiveDocumentWorkspace = app.ViewModel.DocumentWorkspaces[0];
                app.Workspace.ScaleFactor = 1;
                app.ViewModel.AppEnvironment.PrimaryColor = Red;
                app.ViewModel.ActiveToolType = app.Tool("SixthPaintTool");
                app.Drag(MouseButtons.Left, new Point(30, 20), new Point(35, 20));
                Assert.True(app.Document.Dirty);
                Assert.True(app.Workspace.DoSave());
                Assert.False(app.Document.Dirty);
                Assert.Equal(TempFile("in.png"), bm.AppContextSettings.Default.RecentImages.Items[0].FileName);
                app.ViewModel.OpenImage(TempFile("in.png"));
                Assert.Equal(Red, At(app.Layer(0), 32, 20));

                Assert.False(app.ViewModel.OpenImage(TempFile("in.txt")));
                Assert.Equal(Strings.LoadImage_Error_ImageTypeNotRecognized, WePaintApp.Messages.Shown.Last());
            }
        }

        [Fact]
        public void ClosingAChangedImageAsksWhetherToSaveIt()
        {
            using (var app = new WePaintApp().New(20, 20))
            {
                app.ViewModel.CommandEditSelectAll.Execute();
                app.ViewModel.CommandEditFillSelection.Execute();
                WePaintApp.Messages.Answer = null;
                Assert.False(app.ViewModel.CloseAll());
                Assert.Single(app.ViewModel.DocumentWorkspaces);
                WePaintApp.Messages.Answer = false;
                Assert.True(app.ViewModel.CloseAll());
                Assert.Empty(app.ViewModel.DocumentWorkspaces);
                Assert.Equal(2, WePaintApp.Messages.Shown.Count);
            }
        }

        [Fact]
        public void FillAndEraseStayInsideTheSelectionAndUndoRedoTakesThemBackAndForth()
        {
            using (var app = new WePaintApp().New(30, 30))
            {
                app.ViewModel.AppEnvironment.PrimaryColor = Red;
                app.Workspace.Selection.SelectExclusive(new Rectangle(5, 5, 10, 10));
                app.ViewModel.CommandEditFillSelection.Execute();
                Assert.Equal(Red, At(app.Layer(0), 10, 10));
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), At(app.Layer(0), 20, 20));

                app.ViewModel.CommandEditInvertSelection.Execute();
                app.ViewModel.CommandEditEraseSelection.Execute();
                Assert.Equal(0, At(app.Layer(0), 20, 20).A);
                Assert.Equal(Red, At(app.Layer(0), 10, 10));

                app.ViewModel.CommandEditUndo.Execute();
                Assert.Equal(255, At(app.Layer(0), 20, 20).A);
                app.ViewModel.CommandEditUndo.Execute();
                Assert.Equal(new Rectangle(5, 5, 10, 10), app.Workspace.Selection.GetBounds());
                app.ViewModel.CommandEditRedo.Execute();
                app.ViewModel.CommandEditRedo.Execute();
                Assert.Equal(0, At(app.Layer(0), 20, 20).A);

                app.ViewModel.CommandEditDeselect.Execute();
                Assert.True(app.Workspace.Selection.IsEmpty);
                app.ViewModel.CommandEditSelectAll.Execute();
                Assert.Equal(app.Document.Bounds, app.Workspace.Selection.GetBounds());
            }
        }

        [Fact]
        public void CopyAndPasteKeepTheSelectedPixelsAndTheRestOfTheLayer()
        {
            using (var app = new WePaintApp().New(30, 30))
            {
                app.ViewModel.AppEnvironment.PrimaryColor = Red;
                app.Workspace.Selection.SelectExclusive(new Rectangle(2, 2, 6, 6));
                app.ViewModel.CommandEditFillSelection.Execute();
                app.ViewModel.CommandEditCopy.Execute();
                app.Workspace.Selection.SelectExclusive(new Rectangle(20, 20, 5, 5));
                app.ViewModel.CommandEditPasteInToNewLayer.Execute();
                Assert.Equal(2, app.Document.Layers.Count);
                Assert.Equal(Red, At(app.Layer(1), 22, 22));
                Assert.Equal(0, At(app.Layer(1), 2, 2).A);

                app.Workspace.ActiveLayer = app.Layer(0);
                app.Workspace.Selection.SelectExclusive(new Rectangle(12, 2, 5, 5));
                app.ViewModel.CommandEditPaste.Execute();
                Assert.Equal(Red, At(app.Layer(0), 14, 4));
                Assert.Equal(Red, At(app.Layer(0), 2, 2));
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), At(app.Layer(0), 25, 25));
            }
        }

        [Fact]
        public void ImageCommandsChangeEveryLayerAndUndoPutsTheImageBack()
        {
            using (var app = new WePaintApp().New(40, 20))
            {
                app.ViewModel.AppEnvironment.PrimaryColor = Red;
                app.Workspace.Selection.SelectExclusive(new Rectangle(0, 0, 4, 4));
                app.ViewModel.CommandEditFillSelection.Execute();
                app.ViewModel.CommandLayersAddNewLayer.Execute();

                app.ViewModel.CommandImageFlipHorizontal.Execute();
                Assert.Equal(Red, At(app.Layer(0), 38, 1));
                app.ViewModel.CommandImageRotate90CW.Execute();
                Assert.Equal(new Size(20, 40), app.Document.Size);
                Assert.Equal(2, app.Document.Layers.Count);
                Assert.Equal(Red, At(app.Layer(0), 18, 38));

                app.Workspace.Selection.SelectExclusive(new Rectangle(10, 30, 10, 10));
                app.ViewModel.CommandImageCrop.Execute();
                Assert.Equal(new Size(10, 10), app.Document.Size);
                Assert.Equal(Red, At(app.Layer(0), 8, 8));

                Assert.True(app.ViewModel.TryResize(new Size(20, 20), MeasurementUnit.Pixel, 96, true));
                Assert.Equal(new Size(20, 20), app.Document.Size);

                app.ViewModel.CommandImageFlatten.Execute();
                Assert.Single(app.Document.Layers);

                for (int i = 0; i < 5; ++i)
                {
                    app.ViewModel.CommandEditUndo.Execute();
                }
                Assert.Equal(new Size(40, 20), app.Document.Size);
                Assert.Equal(Red, At(app.Layer(0), 1, 1));
                Assert.Equal(2, app.Document.Layers.Count);
            }
        }

        [Fact]
        public void CanvasSizeKeepsTheImageAtTheAnchorAndFillsTheBackgroundWithTheSecondaryColor()
        {
            Assert.Equal(new Point(0, 0), gy.AppViewModel.GetAnchorOffset(AnchorEdge.TopLeft, new Size(10, 10), new Size(20, 30)));
            Assert.Equal(new Point(5, 10), gy.AppViewModel.GetAnchorOffset(AnchorEdge.Middle, new Size(10, 10), new Size(20, 30)));
            Assert.Equal(new Point(10, 20), gy.AppViewModel.GetAnchorOffset(AnchorEdge.BottomRight, new Size(10, 10), new Size(20, 30)));
            Assert.Equal(new Point(-5, 0), gy.AppViewModel.GetAnchorOffset(AnchorEdge.Top, new Size(10, 10), new Size(0, 10)));

            using (var dialog = new CanvasDialogs.CanvasSizeDialog())
            {
                dialog.ImageSize = new Size(100, 50);
                FormTester.Field<NumericUpDown>(dialog, "ajr").Value = 200;
                Assert.Equal(100, dialog.ImageHeight);
                dialog.MaintainAspectRatio = false;
                FormTester.Field<NumericUpDown>(dialog, "ajs").Value = 80;
                Assert.Equal(new Size(200, 80), new Size(dialog.ImageWidth, dialog.ImageHeight));
                FormTester.Field<RadioButton>(dialog, "ajc").Checked = true;
                FormTester.Field<NumericUpDown>(dialog, "aja").Value = 50;
                Assert.Equal(new Size(50, 25), new Size(dialog.ImageWidth, dialog.ImageHeight));
            }

            using (var app = new WePaintApp().New(10, 10))
            using (new GalroNix.Tests.Controls.User(form =>
            {
                var dialog = (CanvasDialogs.CanvasSizeDialog)form;
                dialog.MaintainAspectRatio = false;
                FormTester.Field<NumericUpDown>(dialog, "ajr").Value = 20;
                FormTester.Field<NumericUpDown>(dialog, "ajs").Value = 30;
                dialog.Anchor = AnchorEdge.Middle;
                GalroNix.Tests.Controls.User.Press(dialog, DialogResult.OK);
            }))
            {
                app.ViewModel.AppEnvironment.SecondaryColor = Red;
                app.ViewModel.CommandImageCanvasSize.Execute();
                Assert.Equal(new Size(20, 30), app.Document.Size);
                Assert.Equal(Red, At(app.Layer(0), 1, 1));
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), At(app.Layer(0), 10, 15));
            }
        }

        [Fact]
        public void LayerCommandsKeepTheOrderAndMergeDownBlendsAtTheLayersOpacity()
        {
            using (var app = new WePaintApp().New(10, 10))
            {
                app.ViewModel.CommandLayersAddNewLayer.Execute();
                app.ViewModel.CommandLayersDuplicateLayer.Execute();
                Assert.Equal(new[] { "Background", "Layer 1", "Layer 1" }, app.Document.Layers.Select(l => l.Name).ToArray());
                Layer top = app.Workspace.ActiveLayer;
                Assert.Equal(2, app.Document.IndexOf(top));
                app.ViewModel.CommandLayersMoveDown.Execute();
                Assert.Equal(1, app.Workspace.ActiveLayerIndex);
                app.ViewModel.CommandLayersMoveUp.Execute();
                Assert.Equal(2, app.Workspace.ActiveLayerIndex);

                app.ViewModel.CommandLayersDeleteLayer.Execute();
                app.ViewModel.CommandLayersDeleteLayer.Execute();
                Assert.Single(app.Document.Layers);
                app.ViewModel.CommandLayersDeleteLayer.Execute();
                Assert.Single(app.Document.Layers);
                Assert.Equal(Strings.DocumentWorkspace_DeleteLayerButtonClicked_MustHaveOneLayer, WePaintApp.Messages.Shown.Last());

                app.ViewModel.CommandLayersAddNewLayer.Execute();
                app.Layer(1).Surface.Clear(ColorBgra.FromBgra(0, 0, 255, 255));
                app.Layer(1).Opacity = 128;
                app.ViewModel.CommandLayersMergeLayerDown.Execute();
                Assert.Single(app.Document.Layers);
                Color merged = At(app.Layer(0), 5, 5);
                Assert.InRange(merged.G, 120, 135);
                Assert.Equal(255, merged.R);
                app.ViewModel.CommandEditUndo.Execute();
                Assert.Equal(2, app.Document.Layers.Count);
            }
        }

        [Fact]
        public void LayerPropertiesChangeTheLayerAsTheyAreSetAndAreOneUndoStep()
        {
            using (var app = new WePaintApp().New(10, 10))
            using (var dialog = (App.Layers.Properties.LayerPropertiesDialog)app.Workspace.ActiveLayer.CreateConfigDialog())
            {
                dialog.Owner = app.Window;
                dialog.Show();
                FormTester.Field<TextBox>(dialog, "nameTextBox").Text = "Sky";
                FormTester.Field<CheckBox>(dialog, "visibleCheckBox").Checked = false;
                FormTester.Field<NumericUpDown>(dialog, "opacityUpDown").Value = 100;
                Assert.Equal("Sky", app.Workspace.ActiveLayer.Name);
                Assert.False(app.Workspace.ActiveLayer.Visible);
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();
                Assert.Equal(100, app.Workspace.ActiveLayer.Opacity);
                app.ViewModel.CommandEditUndo.Execute();
                Assert.Equal("Background", app.Workspace.ActiveLayer.Name);
                Assert.True(app.Workspace.ActiveLayer.Visible);
                Assert.Equal(255, app.Workspace.ActiveLayer.Opacity);
            }
        }

        [Fact]
        public void ZoomCommandsStepThroughThePresetsAndFitTheWindow()
        {
            using (var app = new WePaintApp().New(100, 100))
            {
                app.ViewModel.CommandZoom.Execute(200);
                Assert.Equal(2, app.Workspace.ScaleFactor);
                Assert.Equal(200, app.ViewModel.ZoomValue);
                app.ViewModel.CommandViewZoomIn.Execute();
                Assert.Equal(3, app.Workspace.ScaleFactor);
                app.ViewModel.CommandViewZoomOut.Execute();
                app.ViewModel.CommandViewZoomOut.Execute();
                Assert.Equal(1.5, app.Workspace.ScaleFactor);
                app.ViewModel.CommandViewActualSize.Execute();
                Assert.Equal(1, app.Workspace.ScaleFactor);
                app.ViewModel.CommandViewZoomToWindow.Execute();
                Assert.Equal(ZoomBasis.FitToWindow, app.Workspace.ZoomBasis);
            }
        }

        [Fact]
        public void ToolsDrawSelectMoveAndEraseWithTheMouse()
        {
            using (var app = new WePaintApp().New(40, 40))
            {
                app.ViewModel.AppEnvironment.PrimaryColor = Red;
                app.ViewModel.ActiveToolType = app.Tool("SecondPaintTool");
                app.Drag(MouseButtons.Left, new Point(5, 20), new Point(15, 20), new Point(25, 20));
                Assert.Equal(Red, At(app.Layer(0), 15, 20));
                Assert.Single(app.Workspace.History.Undos);

                app.ViewModel.ActiveToolType = app.Tool("FirstPaintTool");
                app.Drag(MouseButtons.Left, new Point(10, 15), new Point(20, 25));
                Assert.Equal(new Rectangle(10, 15, 10, 10), app.Workspace.Selection.GetBounds());

                app.ViewModel.ActiveToolType = app.Tool("MoveTool");
                app.Drag(MouseButtons.Left, new Point(12, 20), new Point(12, 30));
                Assert.Equal(Red, At(app.Layer(0), 15, 30));
                Assert.Equal(0, At(app.Layer(0), 15, 20).A);
                Assert.Equal(new Rectangle(10, 25, 10, 10), app.Workspace.Selection.GetBounds());

                app.ViewModel.CommandEditDeselect.Execute();
                app.ViewModel.ActiveToolType = app.Tool("EraserTool");
                app.ViewModel.AppEnvironment.PenInfo.Width = 6;
                app.Drag(MouseButtons.Left, new Point(30, 5), new Point(35, 5));
                Assert.Equal(0, At(app.Layer(0), 32, 5).A);
                app.ViewModel.CommandEditUndo.Execute();
                Assert.Equal(255, At(app.Layer(0), 32, 5).A);

                app.ViewModel.ActiveToolType = app.Tool("MagicWandTool");
                app.Drag(MouseButtons.Left, new Point(15, 20));
                Assert.Equal(new Rectangle(10, 15, 10, 10), app.Workspace.Selection.GetBounds());
            }
        }

        [Fact]
        public void TheColorWheelSetsThePrimaryColor()
        {
            using (var app = new WePaintApp())
            {
                var picker = (ColorWheelPicker.ColorPickerControl)app.ViewModel.Widgets.ColorsForm.Controls[0].Controls.OfType<ColorWheelPicker.ColorPickerControl>().Single();
                m.ColorWheel2 wheel = picker.GetColorWheel();
                PointF center = wheel.GetCenterPoint();
                wheel.MoveDirectionMarkerFunction(wheel, new Point((int)center.X + wheel.Region.Width / 2 - 10, (int)center.Y - 5));
                Color primary = app.ViewModel.AppEnvironment.PrimaryColor;
                Assert.True(primary.R > 200 && primary.G < 60 && primary.B < 60, primary.ToString());
            }
        }
    }
}
