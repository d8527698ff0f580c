using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;
using GalroNix.WeVoiceChanger.Core;
using NAudio.Wave;
using VoiceChanger.Ui.Main;

/// <summary>
/// The voice changer's view model: the play list of WAV files (the selected one is played), the
/// player's commands, and the switch that hands the changed voice to Skype. What it does is
/// written to the trace, which the main window's log box shows.
/// </summary>
public class VoiceChangerViewModel : ItemsViewModelBase<string>
{
	readonly EffectPlayer player = new EffectPlayer();
	bool skypeEnabled;
	IViewCommand m_CommandOpen, m_CommandAddFiles, m_CommandRemove;
	IViewCommand m_CommandPlay, m_CommandPause, m_CommandStop, m_CommandRewind;

	public VoiceChangerViewModel()
	{
		player.Finished += Player_Finished;
	}

	/// <summary>
	/// The main window the views of this model sit on.
	/// </summary>
	public MainForm fj()
	{
		var control = View as Control;
		return control == null ? null : control.FindForm() as MainForm;
	}

	/// <summary>
	/// Asking for Skype tries to attach to it; when that fails the switch stays off.
	/// </summary>
	public bool SkypeEnabled
	{
		get { return skypeEnabled; }
		set
		{
			string message;
			if (value && !SkypeClient.TryAttach(out message))
			{
				Trace.WriteLine(message);
				value = false;
			}
			skypeEnabled = value;
			RaisePropertyChanged("SkypeEnabled");
		}
	}

	public IViewCommand CommandOpen
	{
		get { return m_CommandOpen ?? (m_CommandOpen = CreateViewCommand("Open", Open)); }
	}

	public IViewCommand CommandAddFiles
	{
		get { return m_CommandAddFiles ?? (m_CommandAddFiles = CreateViewCommand("AddFiles", AddFiles)); }
	}

	public IViewCommand CommandRemove
	{
		get { return m_CommandRemove ?? (m_CommandRemove = CreateViewCommand("Remove", Remove)); }
	}

	public IViewCommand CommandPlay
	{
		get { return m_CommandPlay ?? (m_CommandPlay = CreateViewCommand("Play", Play)); }
	}

	public IViewCommand CommandPause
	{
		get { return m_CommandPause ?? (m_CommandPause = CreateViewCommand("Pause", player.Pause)); }
	}

	public IViewCommand CommandStop
	{
		get { return m_CommandStop ?? (m_CommandStop = CreateViewCommand("Stop", player.Stop)); }
	}

	public IViewCommand CommandRewind
	{
		get { return m_CommandRewind ?? (m_CommandRewind = CreateViewCommand("Rewind", player.Rewind)); }
	}

	void Open()
	{
		string[] files = AskForFiles(false);
		if (files == null)
			return;
		player.Close();
		Clear();
		AddPlayable(files);
	}

	void AddFiles()
	{
		string[] files = AskForFiles(true);
		if (files != null)
			AddPlayable(files);
	}

	string[] AskForFiles(bool multiselect)
	{
		using (var dialog = SystemDialogService.OpenFileDialog(this))
		{
			dialog.Filter = "WAV sound (*.wav)|*.wav|All files (*.*)|*.*";
			dialog.Multiselect = multiselect;
			return dialog.ShowDialog(this).GetValueOrDefault() ? dialog.FileNames : null;
		}
	}

	/// <summary>
	/// Adds the files that are WAV sound, says which are not, and selects the first one added.
	/// </summary>
	void AddPlayable(IEnumerable<string> files)
	{
		var added = new List<string>();
		foreach (string file in files)
		{
			try
			{
				new WaveFileReader(file).Dispose();
				Items.Add(file);
				added.Add(file);
			}
			catch (Exception ex) when (ex is FormatException || ex is IOException || ex is UnauthorizedAccessException)
			{
				MessageService.Warn(string.Format("{0} is not a WAV sound file that can be played: {1}", Path.GetFileName(file), ex.Message));
			}
		}
		if (added.Count > 0)
			SelectedItems = new ItemList<string>(added.Take(1));
	}

	void Remove()
	{
		foreach (string file in SelectedItems.ToList())
		{
			if (file == player.FileName)
				player.Close();
			Items.Remove(file);
		}
		Deselect();
	}

	void Play()
	{
		string file = SelectedItems.FirstOrDefault() ?? Items.FirstOrDefault();
		if (file == null)
			return;
		if (file != player.FileName)
			player.Open(file);
		SelectedItems = new ItemList<string>(new[] { file });
		MainForm window = fj();
		player.Play(window == null ? new Effect[0] : window.Effects);
		Trace.WriteLine("Playing " + Path.GetFileName(file));
	}

	/// <summary>
	/// A file played to its end goes on to the next one in the list.
	/// </summary>
	void Player_Finished(object sender, EventArgs e)
	{
		int next = Items.IndexOf(player.FileName) + 1;
		Trace.WriteLine("Played " + Path.GetFileName(player.FileName) + " to " + AudioOutput.FilePath);
		if (next <= 0 || next >= Items.Count)
			return;
		SelectedItems = new ItemList<string>(new[] { Items[next] });
		Play();
	}

	/// <summary>
	/// Each change of the selection (adding, removing, moving or playing a file) shows the list.
	/// </summary>
	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		if (propertyName == "SelectedItems")
			Trace.WriteLine("Play list: " + string.Join(", ", Items.Select(file =>
			(SelectedItems.Contains(file) ? "> " : "") + Path.GetFileName(file))));
	}
}
