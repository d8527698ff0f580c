namespace GalroNix.Tests.WeSkypeVoiceChanger
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using App.Host;
    using GalroNix.Tests.Controls;
    using GalroNix.WeVoiceChanger.Core;
    using NAudio.Wave;
    using VoiceChanger.Ui.Main;
    using Xunit;

    public class VoiceChangerTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "voicechanger-tests-" + Guid.NewGuid().ToString("N"));

        public VoiceChangerTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>A mono sine of the given frequency and length.</summary>
        static float[] Sine(int rate, double frequency, double seconds)
        {
            return Enumerable.Range(0, (int)(rate * seconds)).Select(i => (float)(0.5 * Math.Sin(2 * Math.PI * frequency * i / rate))).ToArray();
        }

        /// <summary>Rising zero crossings per second of a signal: its pitch.</summary>
        static double Pitch(float[] samples, int rate)
        {
            int crossings = Enumerable.Range(1, samples.Length - 1).Count(i => samples[i - 1] < 0 && samples[i] >= 0);
            return crossings * (double)rate / samples.Length;
        }

        static float[] Process(Effect effect, float[] left, float[] right)
        {
            effect.SamplesPerSecond = 22050;
            effect.Reset();
            effect.Setup();
            var output = new float[left.Length * 2];
            for (int i = 0; i < left.Length; i++)
            {
                float l = left[i], r = right[i];
                effect.Process(ref l, ref r);
                output[i * 2] = l;
                output[i * 2 + 1] = r;
            }
            return output;
        }

        static float[] Channel(float[] interleaved, int channel)
        {
            return interleaved.Where((s, i) => i % 2 == channel).ToArray();
        }

        static void Choose(Form dialog, string file)
        {
            var name = User.Controls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = file;
            dialog.AcceptButton.PerformClick();
        }

        /// <summary>
        /// The window lists the effects composed from the effect library; with PitchDown ticked,
        /// Play sends the opened file an octave lower to the audio output.
        /// </summary>
        [Fact]
        public void PlaySendsTheFileThroughTheTickedEffectToTheOutput()
        {
            var file = Path.Combine(dir, "tone.wav");
            using (var writer = new WaveFileWriter(file, new WaveFormat(22050, 16, 1)))
                writer.WriteSamples(Sine(22050, 440, 1), 0, 22050);
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            var window = AppBootstrapper.CreateWindow();
            try
            {
                window.Show();
                var list = FormTester.Field<CheckedListBox>(window, "EffectsListBox");
                Assert.Equal(new[] { "Chorus", "EventHorizon", "PitchDown" }, list.Items.Cast<Effect>().Select(e => e.GetType().Name).OrderBy(n => n));
                list.SetItemChecked(list.Items.Cast<Effect>().ToList().FindIndex(e => e is PitchDown), true);

                using (var user = new User(dialog => Choose(dialog, file)))
                    window.ViewModel.CommandOpen.Execute();
                window.ViewModel.CommandPlay.Execute();
                var clock = Stopwatch.StartNew();
                while (!log.ToString().Contains("Played") && clock.Elapsed.TotalSeconds < 10)
                    Application.DoEvents();

                using (var output = new WaveFileReader(AudioOutput.FilePath))
                {
                    var played = new float[output.SampleCount * 2];
                    Assert.Equal(22050 * 2, output.ToSampleProvider().Read(played, 0, played.Length));
                    Assert.InRange(Pitch(Channel(played, 0), 22050), 200, 240);
                }
            }
            finally
            {
                window.Close();
                Trace.Listeners.Remove(listener);
            }
        }

        [Fact]
        public void AFileThatIsNotWavIsRefusedWithItsMessage()
        {
            var file = Path.Combine(dir, "notes.wav");
            File.WriteAllText(file, "not a sound");
            var window = AppBootstrapper.CreateWindow();
            try
            {
                window.Show();
                string message = null;
                using (var user = new User(form =>
                {
                    if (form.AcceptButton != null && User.Controls(form).OfType<ComboBox>().Any())
                        Choose(form, file);
                    else
                    {
                        message = FormTester.Field<string>(form, "msgbox_text");
                        User.Press(form, DialogResult.OK);
                    }
                }))
                    window.ViewModel.CommandAddFiles.Execute();
                Assert.Contains("notes.wav is not a WAV sound file", message);
                Assert.Empty(window.ViewModel.Items);
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void PitchDownPlaysAnOctaveLower()
        {
            var tone = Sine(22050, 441, 2);
            var output = Process(new PitchDown(), tone, tone);
            Assert.InRange(Pitch(Channel(output, 0), 22050), 210, 231);
            Assert.InRange(Pitch(Channel(output, 1), 22050), 210, 231);
        }

        /// <summary>
        /// An impulse comes out at once at the dry level (-6 dB) and again later from the delay
        /// line; the left result goes to both channels.
        /// </summary>
        [Fact]
        public void ChorusMixesADelayedCopyIntoBothChannels()
        {
            var impulse = new float[2000];
            impulse[0] = 1;
            var output = Process(new Chorus(), impulse, new float[2000]);
            var left = Channel(output, 0);
            Assert.Equal(0.5f, left[0], 3);
            Assert.True(left.Skip(1).Max(s => Math.Abs(s)) > 0.1f);
            Assert.Equal(left, Channel(output, 1));
        }

        /// <summary>A quiet sample passes at the input gain; a loud one stops at the ceiling (-0.1 dB).</summary>
        [Fact]
        public void EventHorizonLimitsPeaksAndPassesQuietSamples()
        {
            var output = Process(new EventHorizon(), new[] { 0.1f, 1.5f, -1.5f }, new[] { 0.1f, 1.5f, -1.5f });
            Assert.Equal(0.1f * 0.98855f, output[0], 4);
            Assert.InRange(output[2], 0.5f, 0.98856f);
            Assert.InRange(output[4], -0.98856f, -0.5f);
        }
    }
}
