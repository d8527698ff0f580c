using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColorWheelPicker;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;

namespace kf
{
    /// <summary>
    /// The main window's four tool windows: tools, history, layers and colours. Each follows the
    /// active image through the view model.
    /// </summary>
    public class Widgets
    {
        private readonly gy.AppViewModel viewModel;
        private readonly ListBox historyList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly CheckedListBox layersList = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false, CheckOnClick = false };
        private readonly ColorPickerControl colorPicker = new ColorPickerControl { Dock = DockStyle.Fill };
        private readonly RadioButton primaryButton = new RadioButton { Checked = true, AutoSize = true };
        private readonly RadioButton secondaryButton = new RadioButton { AutoSize = true };
        private bool updating;

        public Widgets(gy.AppViewModel viewModel, Form owner)
        {
            this.viewModel = viewModel;
            ToolsForm = CreateForm(owner, GalroNix.WePaint.Strings.Menu_Window_Tools_Text, CreateToolButtons(), new Size(130, 290));
            HistoryForm = CreateForm(owner, GalroNix.WePaint.Strings.Menu_Window_History_Text, this.historyList, new Size(180, 240));
            LayersForm = CreateForm(owner, GalroNix.WePaint.Strings.Menu_Window_Layers_Text, this.layersList, new Size(180, 200));
            ColorsForm = CreateForm(owner, GalroNix.WePaint.Strings.Menu_Window_Colors_Text, CreateColorsPanel(), new Size(420, 420));

            this.historyList.DoubleClick += OnHistoryDoubleClick;
            this.layersList.SelectedIndexChanged += OnLayerSelected;
            this.layersList.ItemCheck += OnLayerChecked;
            this.colorPicker.AddColorChanged(OnPickerColorChanged);
            this.primaryButton.CheckedChanged += (s, e) => ShowEditedColor();
            viewModel.AppEnvironment.AddChanged((s, e) => UpdateSwatches());
            viewModel.ActiveDocumentChanged += (s, e) => Refresh();
            ShowEditedColor();
        }

        public Form ToolsForm { get; private set; }

        public Form HistoryForm { get; private set; }

        public Form LayersForm { get; private set; }

        public Form ColorsForm { get; private set; }

        public Form GetFirstWidget()
        {
            return ToolsForm;
        }

        public Form GetSecondWidget()
        {
            return HistoryForm;
        }

        public Form GetThirdWidget()
        {
            return LayersForm;
        }

        public Form GetFourthWidget()
        {
            return ColorsForm;
        }

        private static Form CreateForm(Form owner, string text, Control content, Size size)
        {
            Form form = new PdnBaseForm();
            form.Text = text;
            form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.Manual;
            form.ClientSize = size;
            form.Owner = owner;
            form.Controls.Add(content);
            // Closing a tool window only hides it, so the Window menu can show it again.
            form.FormClosing += (s, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    form.Hide();
                }
            };
            return form;
        }

        private Control CreateToolButtons()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            foreach (Type toolType in this.viewModel.EffectHistoryList)
            {
                Button button = new Button { Text = cx.DocumentWorkspace.CreateTool(toolType, null).Name, Tag = toolType, Width = 120 };
                button.Click += (s, e) => this.viewModel.ActiveToolType = (Type)((Button)s).Tag;
                panel.Controls.Add(button);
            }
            return panel;
        }

        private Control CreateColorsPanel()
        {
            Panel panel = new Panel { Dock = DockStyle.Fill };
            FlowLayoutPanel choice = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 28 };
            this.primaryButton.Text = GalroNix.WePaint.Strings.WhichUserColor_Primary;
            this.secondaryButton.Text = GalroNix.WePaint.Strings.WhichUserColor_Secondary;
            choice.Controls.Add(this.primaryButton);
            choice.Controls.Add(this.secondaryButton);
            panel.Controls.Add(this.colorPicker);
            panel.Controls.Add(choice);
            return panel;
        }

        /// <summary>
        /// Shows the active image's layers (top first, checked when visible) and history.
        /// </summary>
        public void Refresh()
        {
            this.updating = true;
            this.historyList.Items.Clear();
            this.layersList.Items.Clear();
            cx.DocumentWorkspace workspace = this.viewModel.ActiveDocumentWorkspace;
            if (workspace != null)
            {
                foreach (GalroNix.Framework.IHistoryAction step in workspace.History.Undos)
                {
                    this.historyList.Items.Add(step.Name);
                }
                foreach (Layer layer in workspace.Document.Layers.Reverse())
                {
                    this.layersList.Items.Add(layer.Name, layer.Visible);
                }
                this.layersList.SelectedIndex = workspace.Document.Layers.Count - 1 - workspace.ActiveLayerIndex;
                this.historyList.SelectedIndex = this.historyList.Items.Count - 1;
                // Mono repaints only the selected item's box after the items are put back.
                this.layersList.Invalidate();
            }
            this.updating = false;
        }

        private Layer GetLayerAt(int listIndex)
        {
            Document document = this.viewModel.ActiveDocumentWorkspace.Document;
            return document.Layers[document.Layers.Count - 1 - listIndex];
        }

        private void OnLayerSelected(object sender, EventArgs e)
        {
            if (!this.updating && this.layersList.SelectedIndex >= 0)
            {
                this.viewModel.ActiveDocumentWorkspace.ActiveLayer = GetLayerAt(this.layersList.SelectedIndex);
            }
        }

        private void OnLayerChecked(object sender, ItemCheckEventArgs e)
        {
            if (!this.updating)
            {
                Layer layer = GetLayerAt(e.Index);
                BeginInvokeOnOwner(() => layer.Visible = e.NewValue == CheckState.Checked);
            }
        }

        /// <summary>
        /// Undoes the steps after the one double-clicked.
        /// </summary>
        private void OnHistoryDoubleClick(object sender, EventArgs e)
        {
            cx.DocumentWorkspace workspace = this.viewModel.ActiveDocumentWorkspace;
            int steps = this.historyList.Items.Count - 1 - this.historyList.SelectedIndex;
            for (int i = 0; i < steps && workspace.History.CanUndo; ++i)
            {
                workspace.History.Undo();
            }
        }

        private void OnPickerColorChanged(object sender, GalroNix.WePaint.ColorWheels.ColorChangedEventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            if (this.primaryButton.Checked)
            {
                this.viewModel.AppEnvironment.PrimaryColor = this.colorPicker.Color;
            }
            else
            {
                this.viewModel.AppEnvironment.SecondaryColor = this.colorPicker.Color;
            }
        }

        private void ShowEditedColor()
        {
            this.updating = true;
            this.colorPicker.Color = this.primaryButton.Checked ? this.viewModel.AppEnvironment.PrimaryColor : this.viewModel.AppEnvironment.SecondaryColor;
            this.updating = false;
            UpdateSwatches();
        }

        private void UpdateSwatches()
        {
            this.primaryButton.BackColor = this.viewModel.AppEnvironment.PrimaryColor;
            this.secondaryButton.BackColor = this.viewModel.AppEnvironment.SecondaryColor;
        }

        private void BeginInvokeOnOwner(Action action)
        {
            LayersForm.BeginInvoke(action);
        }
    }
}
