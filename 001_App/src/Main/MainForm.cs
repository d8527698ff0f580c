/*
 * Connects the ribbon search box and the tree to the view model. Search text flows into
 * ViewModel.Search, and files dropped on the tree either select a matching entry or have their
 * name looked up into the search box. When the form is first shown, it initializes the view model
 * and adds one Copy drop-down button per known program, each bound to the copy-to-clipboard
 * command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Ribbons;

namespace Main
{
	public partial class MainForm : ViewModelForm
	{
		private void OnEntryHasSizeValueNeeded(object sender, BindingValueArgs e)
		{
			ProgramEntry entry = ((NodeValueArgs)e).Node.Tag as ProgramEntry;
			if (entry != null)
			{
				// The value is true only for a nonzero Size, so a size of 0 gives false. Nodes
				// whose Tag is not a ProgramEntry leave e.Value as it was.
				e.Value = entry.Size != 0;
			}
		}

		private void InitializeSearch()
		{
			this.ribbonButtonClearSearch.Click += new EventHandler(this.OnClearSearchClick);
			this.ribbonTextBoxSearch.TextBoxTextChanged += new EventHandler(this.OnSearchTextChanged);
			// The box's text changes as it is typed only in its editor.
			this.ribbonTextBoxSearch.TextBoxTextEditChanged += new EventHandler(this.OnSearchTextChanged);
			this.ribbonTextBoxSearch.TextEnterPressed += new CancelEventHandler(this.OnSearchEditEnding);
			this.ribbonTextBoxSearch.TextBoxValidated += new EventHandler(this.OnSearchTextChanged);
			// The clear button starts disabled, and OnSearchTextChanged enables it once the active
			// text is non-empty.
			this.ribbonButtonClearSearch.Enabled = false;
		}

		private void OnClearSearchClick(object sender, EventArgs e)
		{
			this.ribbonTextBoxSearch.EndEdit();
			this.ribbonTextBoxSearch.TextBoxText = Labels.EmptyText();
		}

		private void OnSearchTextChanged(object sender, EventArgs e)
		{
			// ActiveText is read here rather than TextBoxText, because this handler also serves
			// the in-editor change event.
			this.ViewModel.Search(this.ribbonTextBoxSearch.ActiveText);
			this.ribbonButtonClearSearch.Enabled = !string.IsNullOrEmpty(this.ribbonTextBoxSearch.ActiveText);
		}

		private void OnSearchEditEnding(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
		}

		private void OnUninstallExecuted(object sender, CommandEventArgs e)
		{
			this.ViewModel.CommandUninstall.Execute();
		}

		private void OnTreeDragDrop(object sender, DragEventArgs e)
		{
			string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
			foreach (string file in files)
			{
				// A known file selects its entry. Otherwise LookupName is given SetSearchText as
				// its callback, so the name it supplies lands in the search box.
				ProgramEntry entry = DefaultObject<ProgramRepository>.Default.FindEntry(file);
				if (entry != null)
				{
					this.ViewModel.SelectEntry(entry);
				}
				else
				{
					DefaultObject<ProgramRepository>.Default.LookupName(file, new Action<string>(this.SetSearchText));
				}
			}
		}

		private void OnTreeDragEnter(object sender, DragEventArgs e)
		{
			if (!e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.None;
				return;
			}
			// Only file drops are accepted, with a Link effect; any other data shows no drop
			// effect.
			e.Effect = DragDropEffects.Link;
		}

		public new MainViewModel ViewModel
		{
			get
			{
				// This yields null if the base view model is not a MainViewModel.
				return base.ViewModel as MainViewModel;
			}
			set
			{
				base.ViewModel = value;
			}
		}

		public void SetSearchText(string text)
		{
			this.ribbonTextBoxSearch.TextBoxText = text;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (!this.DesignMode)
			{
				this.ribbon.Update();
				this.ViewModel.Initialize();
				IEnumerable<ProgramInfo> programs = DefaultObject<ProgramRepository>.Default.GetPrograms();
				foreach (ProgramInfo program in programs)
				{
					RibbonButton button = new RibbonButton();
					button.Text = program.Name;
					// The program is kept in Tag, while every generated button shares the one
					// CommandCopyToClipboard instance.
					button.Tag = program;
					this.ribbonButtonCopy.DropDownItems.Add(button);
					this.commandManager.SetCommand(button, this.ViewModel.CommandCopyToClipboard);
				}
			}
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			// Editing of the search box restarts on every activation, so typing goes straight to
			// search.
			this.ribbonTextBoxSearch.StartEdit();
		}
	}
}
