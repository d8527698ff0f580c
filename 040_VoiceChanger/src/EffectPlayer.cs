using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.WeVoiceChanger.Core;
using NAudio.Wave;

/// <summary>
/// Plays a WAV file through the effects: every block of BlockMilliseconds, on the window's
/// timer, the file's sample pairs run through the enabled effects in their order and go to the
/// audio output. Starting from the top of a file resets the effects; every start sets them up
/// for the file's sample rate.
/// </summary>
public class EffectPlayer : IDisposable
{
	public const int BlockMilliseconds = 100;

	readonly Timer timer = new Timer();
	WaveFileReader reader;
	ISampleProvider samples;
	AudioOutput output;
	IEnumerable<Effect> effects = new Effect[0];

	/// <summary>
	/// Raised when the file has played to its end.
	/// </summary>
	public event EventHandler Finished;

	public EffectPlayer()
	{
		timer.Interval = BlockMilliseconds;
		timer.Tick += Timer_Tick;
	}

	public string FileName { get; private set; }

	public bool IsPlaying
	{
		get { return timer.Enabled; }
	}

	/// <summary>
	/// Opens a WAV file for playing; a file that is not one throws (FormatException, or an
	/// IOException when it can't be read).
	/// </summary>
	public void Open(string fileName)
	{
		var newReader = new WaveFileReader(fileName);
		Close();
		reader = newReader;
		samples = reader.ToSampleProvider();
		FileName = fileName;
	}

	public void Play(IEnumerable<Effect> effects)
	{
		if (reader == null || IsPlaying)
			return;
		this.effects = effects;
		int sampleRate = reader.WaveFormat.SampleRate;
		foreach (Effect effect in effects)
		{
			effect.SamplesPerSecond = sampleRate;
			if (reader.Position == 0)
				effect.Reset();
			effect.Setup();
		}
		if (output == null)
			output = new AudioOutput(sampleRate);
		timer.Start();
	}

	public void Pause()
	{
		timer.Stop();
	}

	public void Stop()
	{
		timer.Stop();
		Rewind();
		if (output != null)
		{
			output.Dispose();
			output = null;
		}
	}

	public void Rewind()
	{
		if (reader != null)
			reader.Position = 0;
	}

	public void Close()
	{
		Stop();
		if (reader != null)
			reader.Dispose();
		reader = null;
		samples = null;
		FileName = null;
	}

	public void Dispose()
	{
		Close();
		timer.Dispose();
	}

	void Timer_Tick(object sender, EventArgs e)
	{
		if (ProcessBlock() > 0)
			return;
		Stop();
		if (Finished != null)
			Finished(this, EventArgs.Empty);
	}

	/// <summary>
	/// Plays the next block; returns the number of sample pairs played, 0 at the end of the file.
	/// </summary>
	int ProcessBlock()
	{
		int channels = reader.WaveFormat.Channels;
		var block = new float[reader.WaveFormat.SampleRate * BlockMilliseconds / 1000 * channels];
		int frames = samples.Read(block, 0, block.Length) / channels;
		var played = new float[frames * 2];
		for (int i = 0; i < frames; i++)
		{
			float left = block[i * channels];
			float right = channels > 1 ? block[i * channels + 1] : left;
			foreach (Effect effect in effects)
			{
				if (effect.Enabled)
					effect.Process(ref left, ref right);
			}
			played[i * 2] = left;
			played[i * 2 + 1] = right;
		}
		output.Write(played, played.Length);
		return frames;
	}
}
