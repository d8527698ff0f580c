namespace GalroNix.Tests.WePaint
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using GalroNix.WePaint;
    using GalroNix.WePaint.Effects;
    using GalroNix.WePaint.PresentationCore;
    using GalroNix.WePaint.PresentationCore.IndirectUI;
    using GalroNix.WePaint.PropertySystem;
    using Xunit;

    /// <summary>The Water Reflection plug-in (018) on WePaint's effect contract (035).</summary>
    public class EffectTests
    {
        /// <summary>The effect as WePaint finds it: among the plug-ins of its Effects folder.</summary>
        private static PropertyBasedEffect CreateWaterReflection()
        {
            return (PropertyBasedEffect)PluginAssemblies.CreateInstances<Effect>("Effects").Single(e => e.GetType().Name == "WaterReflectionFx");
        }

        /// <summary>Rows 0-49 red, rows 50-99 blue: a horizon at half height (the default distance).</summary>
        private static Surface TwoBands()
        {
            var surface = new Surface(80, 100);
            surface.Clear(new System.Drawing.Rectangle(0, 0, 80, 50), ColorBgra.FromBgra(0, 0, 255, 255));
            surface.Clear(new System.Drawing.Rectangle(0, 50, 80, 50), ColorBgra.FromBgra(255, 0, 0, 255));
            return surface;
        }

        private static Surface Render(PropertyBasedEffect effect, EffectConfigToken token, Surface source)
        {
            var destination = new Surface(source.Size);
            effect.EnvironmentParameters = new EffectEnvironment(null, ColorBgra.FromBgra(0, 0, 0, 255));
            using (var dstArgs = new RenderArgs(destination))
            using (var srcArgs = new RenderArgs(source))
            {
                effect.SetRenderInfo(token, dstArgs, srcArgs);
                effect.Render(token, dstArgs, srcArgs, new[] { destination.Bounds });
            }
            return destination;
        }

        [Fact]
        public void WaterReflectionMirrorsTheImageBelowTheHorizonAndKeepsTheRestAbove()
        {
            PropertyBasedEffect effect = CreateWaterReflection();
            Assert.Equal(EffectMenuStrings.Distort, effect.SubMenuName);
            Assert.True(effect.CheckForEffectFlags(EffectFlags.Configurable));

            Surface result = Render(effect, null, TwoBands());
            Assert.Equal(255, result[40, 10].R);
            Assert.Equal(0, result[40, 10].B);
            // Below the horizon the red rows above it show, mirrored.
            Assert.True(result[40, 55].R > 200 && result[40, 55].B < 60, result[40, 55].ToString());
        }

        [Fact]
        public void PropertiesStartAtTheirDefaultsAndStayInTheirRanges()
        {
            PropertyBasedEffect effect = CreateWaterReflection();
            var token = new PropertyBasedEffectConfigToken(effect.CreatePropertyCollection());
            var scale = token.GetProperty<DoubleProperty>("Scale");
            Assert.Equal(10, scale.Value);
            scale.Value = 0;
            Assert.Equal(0.01, scale.Value);
            var blur = token.GetProperty<Int32Property>("Blur");
            blur.Value = 25;
            Assert.Equal(10, blur.Value);
            Assert.False(token.GetProperty<BooleanProperty>("Alpha").Value);

            // A copy of the settings is changed apart from them (a repeat keeps what was applied).
            var copy = (PropertyBasedEffectConfigToken)token.Clone();
            copy.GetProperty<Int32Property>("Blur").Value = 3;
            Assert.Equal(10, blur.Value);
            Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => token.GetProperty<DoubleProperty>("Depth"));
        }

        [Fact]
        public void ConfigDialogShowsEachPropertyAsTheEffectAsksAndTellsEveryChange()
        {
            PropertyBasedEffect effect = CreateWaterReflection();
            PropertyCollection props = effect.CreatePropertyCollection();
            ControlInfo ui = effect.CreateConfigUI(props);
            Assert.Equal(PropertyControlType.AngleChooser, ui.GetPropertyControlType("Angle"));
            Assert.Equal(PropertyControlType.CheckBox, ui.GetPropertyControlType("Alpha"));
            Assert.Equal(string.Empty, ui.GetPropertyControlValue("Alpha", ControlInfoPropertyNames.DisplayName));

            using (ConfigDialog dialog = effect.CreateConfigDialog())
            {
                dialog.Show();
                int changes = 0;
                dialog.EffectTokenChanged += (sender, e) => changes++;
                var token = (PropertyBasedEffectConfigToken)dialog.EffectToken;

                var slider = (TrackBar)dialog.Controls["DistanceSlider"];
                slider.Value = 8000;
                Assert.Equal(80, token.GetProperty<DoubleProperty>("Distance").Value);
                Assert.Equal(80m, ((NumericUpDown)dialog.Controls["DistanceUpDown"]).Value);

                ((NumericUpDown)dialog.Controls["BlurUpDown"]).Value = 4;
                Assert.Equal(4, ((TrackBar)dialog.Controls["BlurSlider"]).Value);
                ((CheckBox)dialog.Controls["Formula"]).Checked = true;
                Assert.True(token.GetProperty<BooleanProperty>("Formula").Value);
                Assert.Equal(3, changes);

                // The render reads the dialog's settings: with the horizon at 80 % instead of 50 %,
                // row 60 is above it and keeps its blue.
                Assert.Equal(255, Render(effect, token, TwoBands())[40, 60].B);
                Assert.NotEqual(255, Render(effect, null, TwoBands())[40, 60].B);
            }
        }
    
        [Fact]
        public void XamlFileTypeIsFoundForXamlFilesAndItsWpfRendererCanNotRunHere()
        {
            FileType xaml = FileTypes.GetFileType("drawing.xaml");
            Assert.Equal("GalroNix.WePaint.XamlFormatters.XamlFileType", xaml.GetType().FullName);
            Assert.True(xaml.SupportsLoading);
            Assert.Contains("*.xaml", xaml.GetFilter());

            // XamlReader and RenderTargetBitmap are WPF's, which Mono lacks: the type answers
            // that it read no document.
            string drawing = "<Canvas xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' Width='40' Height='30'/>";
            Assert.Null(xaml.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(drawing))));
        }
    
        /// <summary>EffectsMenuBinder.Apply, as a click on the Effects menu runs it on the active image.</summary>
        private static bool Apply(Effect effect, cx.DocumentWorkspace workspace, bool configure)
        {
            Type binder = typeof(Document).Assembly.GetType("App.Views.EffectsMenuBinder");
            object[] args = { effect, null, workspace, ColorBgra.FromBgra(0, 0, 0, 255), null, configure };
            return (bool)binder.GetMethod("Apply").Invoke(null, args);
        }

        [Fact]
        public void ACancelledConfigDialogShowedTheEffectMeanwhileAndLeavesTheImageAsItWas()
        {
            using (Surface bands = TwoBands())
            using (var workspace = new cx.DocumentWorkspace { Document = Document.FromImage(bands.Bitmap) })
            {
                var layer = (BitmapLayer)workspace.ActiveLayer;
                Assert.Equal(255, layer.Surface[40, 60].B);

                // Cancel: the dialog showed the effect on the image meanwhile, and takes it back.
                int previewBlue = -1;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form is ConfigDialog)
                        {
                            timer.Stop();
                            previewBlue = layer.Surface[40, 60].B;
                            ((Button)form.Controls["cancelButton"]).PerformClick();
                            return;
                        }
                    }
                };
                timer.Start();
                Assert.False(Apply(CreateWaterReflection(), workspace, true));
                timer.Dispose();
                Assert.NotEqual(255, previewBlue);
                Assert.Equal(255, layer.Surface[40, 60].B);
                Assert.False(workspace.History.CanUndo);
            }
        }
    
        [Fact]
        public void EffectsMenuListsWaterReflectionAndTheRecentEntryRepeatsItWithTheSettingsApplied()
        {
            using (var app = new WePaintApp().New(80, 100))
            {
                app.Layer(0).Surface.CopySurface(TwoBands());
                Type binderType = typeof(Document).Assembly.GetType("App.Views.EffectsMenuBinder");
                object binder = Activator.CreateInstance(binderType, true);
                var effectsMenu = new ToolStripMenuItem();
                binderType.GetProperty("Target").SetValue(binder, effectsMenu);
                binderType.GetProperty("View").SetValue(binder, app.ViewModel.RecentlyUsedList);
                binderType.GetMethod("SetWorkspaceHost").Invoke(binder, new object[] { app.Host });
                binderType.GetMethod("LoadMenu").Invoke(binder, null);

                var distort = (ToolStripMenuItem)effectsMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == EffectMenuStrings.Distort);
                ToolStripItem waterReflection = distort.DropDownItems.Cast<ToolStripItem>().Single();
                Assert.Equal("Water Reflection...", waterReflection.Text);

                // The dialog sets the horizon at 30 % (the default is 50 %) and is closed with OK:
                // row 55 shows the red above the horizon, mirrored; row 70 wraps round to blue.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    ConfigDialog dialog = Application.OpenForms.OfType<ConfigDialog>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    ((TrackBar)dialog.Controls["DistanceSlider"]).Value = 3000;
                    ((Button)dialog.Controls["okButton"]).PerformClick();
                };
                timer.Start();
                waterReflection.PerformClick();
                timer.Dispose();
                ColorBgra applied = app.Layer(0).Surface[40, 55];
                Assert.True(applied.R > 200 && applied.B < 60, applied.ToString());
                Assert.Equal(255, app.Layer(0).Surface[40, 70].B);

                gy.ImageEntry entry = app.ViewModel.RecentlyUsedList.Items.Single();
                Assert.Equal("Water Reflection", entry.Name);
                Assert.Same(entry, app.ViewModel.CommandSet.GetCurrentItem());
                app.Workspace.History.Undo();
                Assert.Equal(255, app.Layer(0).Surface[40, 55].B);
                Assert.True(app.ViewModel.RunEffect(entry));
                Assert.Equal(applied.Bgra, app.Layer(0).Surface[40, 55].Bgra);
                Assert.Equal(255, app.Layer(0).Surface[40, 70].B);
            }
        }
    }
}
