using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Navisuite;
using GalroNix.WeVoiceChanger.Core;

namespace VoiceChanger.Ui.Main
{
	/// <summary>
	/// Which edges of a panel get a border line.
	/// </summary>
	public interface IPanelLayoutOptions
	{
		bool DrawTopBorder { get; set; }
		bool DrawBottomBorder { get; set; }
	}

	/// <summary>
	/// The main window's centre panel: it holds the effect editor and draws a border line on the
	/// edges chosen.
	/// </summary>
	public class EffectPanelContainer : Panel, IPanelLayoutOptions
	{
		public bool BorderVisible { get; set; }

		bool IPanelLayoutOptions.DrawTopBorder { get; set; }

		bool IPanelLayoutOptions.DrawBottomBorder { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!BorderVisible)
				return;
			var options = (IPanelLayoutOptions)this;
			if (options.DrawTopBorder)
				e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
			if (options.DrawBottomBorder)
				e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
		}
	}

	/// <summary>
	/// A band of the side bar: its caption is its Text, its content sits in ClientArea.
	/// </summary>
	public class NaviContainer : Control
	{
		public NaviContainer(IContainer container)
		{
			container.Add(this);
			ClientArea = new NaviClientArea();
			ClientArea.Dock = DockStyle.Fill;
			Controls.Add(ClientArea);
		}

		public NaviClientArea ClientArea { get; private set; }

		public int ColumnIndex { get; set; }

		public int StackIndex { get; set; }

		public NaviLayoutStyle ContentPanelLayoutStyle { get; set; }
	}

	public class NaviClientArea : Panel
	{
		public NaviLayoutStyle ContentPanelLayoutStyle { get; set; }
	}

	/// <summary>
	/// Shows the sliders of the selected effect; moving one sets the effect's value and sets the
	/// effect up again with it.
	/// </summary>
	public class EffectDetailPanel : Panel
	{
		public void Initialize(Effect effect)
		{
			Clear();
			var title = new Label { Text = effect.Name, AutoSize = true, Font = new Font(Font.FontFamily, 12F), Location = new Point(0, 0) };
			Controls.Add(title);
			int top = title.Bottom + 10;
			foreach (j.t slider in effect.Sliders)
			{
				var caption = new Label { AutoSize = true, Location = new Point(0, top) };
				var steps = (int)Math.Round((slider.Maximum - slider.Minimum) / slider.Step);
				var trackBar = new TrackBar
				{
					Minimum = 0,
					Maximum = steps,
					Value = (int)Math.Round((slider.Value - slider.Minimum) / slider.Step),
					TickStyle = TickStyle.None,
					Location = new Point(0, top + 18),
					Width = 360
				};
				caption.Text = slider.Name + ": " + slider.Value;
				var bound = slider;
				trackBar.ValueChanged += delegate
				{
					bound.Value = bound.Minimum + trackBar.Value * bound.Step;
					caption.Text = bound.Name + ": " + bound.Value;
					effect.Setup();
				};
				Controls.Add(caption);
				Controls.Add(trackBar);
				top = trackBar.Bottom + 8;
			}
		}

		public void Clear()
		{
			while (Controls.Count > 0)
				Controls[0].Dispose();
		}
	}
}
