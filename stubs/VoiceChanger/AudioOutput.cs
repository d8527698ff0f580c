// Stand-in for the sound card: Mono here has no audio device, so the stereo samples that the
// voice changer's player sends to the speakers are written, as they come, to a 32-bit float WAV
// file, WeSkypeVoiceChanger-output.wav in the temp folder (FilePath), where they can be heard or
// checked. Each time playing starts after a stop, the file starts anew.
using System;
using System.IO;
using NAudio.Wave;

public class AudioOutput : IDisposable
{
	readonly WaveFileWriter writer;

	public static string FilePath
	{
		get { return Path.Combine(Path.GetTempPath(), "WeSkypeVoiceChanger-output.wav"); }
	}

	public AudioOutput(int sampleRate)
	{
		writer = new WaveFileWriter(FilePath, WaveFormat.CreateIeeeFloatWaveFormat(sampleRate, 2));
	}

	public void Write(float[] samples, int count)
	{
		writer.WriteSamples(samples, 0, count);
		writer.Flush();
	}

	public void Dispose()
	{
		writer.Dispose();
	}
}
