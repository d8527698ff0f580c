namespace GalroNix.Tests.ScreenApps
{
    using System.Windows.Forms;
    using GalroNix.Win32;
    using GalroNix.WePaint.ScreenApps;
    using Xunit;

    public class ScreenBrightnessFormTests
    {
        [Fact]
        public void GammaTrackBarSetsTheDisplayGamma()
        {
            using (var form = new ScreenBrightnessForm())
            {
                form.Show();
                var gamma = FormTester.Field<TrackBar>(form, "trackBarGamma");
                Assert.Equal(ScreenGamma.GetGamma(), gamma.Value);

                gamma.Value = 200;
                Assert.Equal(200, ScreenGamma.GetGamma());
                Assert.Equal("200", FormTester.Field<Label>(form, "labelGammaValue").Text);

                FormTester.Field<Button>(form, "buttonResetGamma").PerformClick();
                Assert.Equal(FormTester.Field<int>(form, "originalGamma"), ScreenGamma.GetGamma());
            }
        }

        [Fact]
        public void BrightnessTrackBarSetsTheLevel()
        {
            using (var form = new ScreenBrightnessForm())
            {
                form.Show();
                var bright = FormTester.Field<TrackBar>(form, "trackBarBrightness");
                Assert.Equal(ScreenBright.GetBrightnessLevels().Length - 1, bright.Maximum);

                bright.Value = 10;
                Assert.Equal(10, ScreenBright.GetBrightnessLevel());
                Assert.Equal("10%", FormTester.Field<Label>(form, "labelBrightnessValue").Text);
                form.originalBrightness = 100;
                FormTester.Field<Button>(form, "buttonResetBrightness").PerformClick();
                Assert.Equal(100, ScreenBright.GetBrightnessLevel());
            }
        }
    }
}
