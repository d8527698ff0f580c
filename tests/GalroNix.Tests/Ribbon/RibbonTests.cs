namespace GalroNix.Tests.Ribbon
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using GalroNix.Windows.Forms.Data;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Input;
    using GalroNix.Windows.Views;
    using Xunit;

    /// <summary>
    /// A form with a ribbon of one tab: a large Paste, medium Cut and Copy, and a drop-down Options
    /// button, driven by the mouse as a user drives it.
    /// </summary>
    public class RibbonTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly GalroNix.Windows.Forms.Ribbons.Ribbon ribbon = new GalroNix.Windows.Forms.Ribbons.Ribbon();
        private readonly RibbonGroup group = new RibbonGroup();
        private readonly RibbonButton paste = Button("Paste", RibbonElementSizeMode.Large);
        private readonly RibbonButton cut = Button("Cut", RibbonElementSizeMode.Medium);
        private readonly RibbonButton copy = Button("Copy", RibbonElementSizeMode.Medium);
        private readonly RibbonButton options = Button("Options", RibbonElementSizeMode.Large);
        private readonly RibbonButton firstOption = Button("First option", RibbonElementSizeMode.Large);

        public RibbonTests()
        {
            var tab = new RibbonTab();
            tab.Text = "Home";
            group.Text = "Clipboard";
            options.Style = RibbonButtonStyle.DropDown;
            options.DropDownItems.Add(firstOption);
            group.Items.Add(paste);
            group.Items.Add(cut);
            group.Items.Add(copy);
            group.Items.Add(options);
            tab.Groups.Add(group);
            ribbon.Tabs.Add(tab);
            form.Size = new Size(800, 300);
            form.Controls.Add(ribbon);
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            RibbonPopupManager.DismissAll(RibbonPopupManager.DismissReason.AppClicked);
            form.Dispose();
        }

        private static RibbonButton Button(string text, RibbonElementSizeMode maxSizeMode)
        {
            var button = new RibbonButton();
            button.Text = text;
            button.Image = new Bitmap(32, 32);
            button.SmallImage = new Bitmap(16, 16);
            button.MaxSizeMode = maxSizeMode;
            return button;
        }

        private static void Mouse(Control control, string method, Point p, MouseButtons button = MouseButtons.Left)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, p.X, p.Y, 0) });
        }

        private static void Click(Control control, RibbonItem item)
        {
            Point center = new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2);
            Mouse(control, "OnMouseMove", center, MouseButtons.None);
            Mouse(control, "OnMouseDown", center);
            Mouse(control, "OnMouseUp", center);
            Application.DoEvents();
        }

        [Fact]
        public void ButtonsLayOutByTheirSizeModeAndShrinkWithTheRibbon()
        {
            Assert.Same(ribbon.Tabs[0], ribbon.ActiveTab);
            Assert.Equal(RibbonElementSizeMode.Large, paste.SizeMode);
            Assert.Equal(RibbonElementSizeMode.Medium, cut.SizeMode);
            // Medium buttons stack in a column beside the large one, each a third of its height or less.
            Assert.Equal(cut.Bounds.X, copy.Bounds.X);
            Assert.True(copy.Bounds.Top >= cut.Bounds.Bottom);
            Assert.True(cut.Bounds.Left >= paste.Bounds.Right);
            Assert.True(cut.Bounds.Height * 2 < paste.Bounds.Height);

            // Too narrow for the group: its items give up size, down to the collapsed group.
            form.Width = 60;
            Application.DoEvents();
            Assert.True(paste.SizeMode < RibbonElementSizeMode.Large || group.SizeMode == RibbonElementSizeMode.Overflow);
        }

        [Fact]
        public void AButtonAddedAfterTheLayoutTakesItsGroupsSizeMode()
        {
            // Designer code adds a group's items after the tab is on the ribbon.
            var later = Button("Later", RibbonElementSizeMode.Large);
            group.Items.Add(later);
            ribbon.PerformLayout();
            form.Refresh();
            Application.DoEvents();
            Assert.Equal(RibbonElementSizeMode.Large, later.SizeMode);
        }

        [Fact]
        public void TheMouseSelectsAndClicksOnlyTheButtonUnderIt()
        {
            int copyClicks = 0, cutClicks = 0;
            copy.Click += (s, e) => copyClicks++;
            cut.Click += (s, e) => cutClicks++;

            Click(ribbon, copy);
            Assert.True(copy.Selected);
            Assert.False(cut.Selected);
            Assert.Equal(1, copyClicks);
            Assert.Equal(0, cutClicks);

            // Pressed on Copy, released over Cut: no click for either.
            Mouse(ribbon, "OnMouseDown", new Point(copy.Bounds.X + 2, copy.Bounds.Y + 2));
            Mouse(ribbon, "OnMouseUp", new Point(cut.Bounds.X + 2, cut.Bounds.Y + 2));
            Assert.Equal(1, copyClicks);
            Assert.Equal(0, cutClicks);

            // Empty space in the group selects no button.
            Mouse(ribbon, "OnMouseMove", new Point(group.Bounds.Right - 2, group.Bounds.Bottom - 2), MouseButtons.None);
            Assert.False(copy.Selected);
        }

        [Fact]
        public void ADropDownButtonOpensItsItemsAndAnItemClickClosesThem()
        {
            int optionClicks = 0;
            firstOption.Click += (s, e) => optionClicks++;

            Click(ribbon, options);
            Assert.True(options.DropDownVisible);
            Assert.True(options.DropDown.Visible);

            Click(options.DropDown, firstOption);
            Assert.Equal(1, optionClicks);
            Assert.False(options.DropDownVisible);
            Assert.False(options.DropDown.Visible);
        }

        public class SaveViewModel : AssemblyViewModelBase
        {
            public int Saved;
            private IViewCommand commandSave;

            public IViewCommand CommandSave
            {
                get { return commandSave ?? (commandSave = CreateViewCommand("Save", () => Saved++)); }
            }
        }

        [Fact]
        public void ABoundButtonRunsItsCommandAndFollowsItsState()
        {
            var viewModel = new SaveViewModel();
            var source = new BindingSource { DataSource = viewModel };
            var commands = new ComponentCommandManager { CommandSource = source };
            commands.SetCommandBinding(paste, new ObjectBinding(source, "CommandSave"));

            Assert.True(paste.Enabled);
            Click(ribbon, paste);
            Assert.Equal(1, viewModel.Saved);

            ((ViewCommand)viewModel.CommandSave).Enabled = false;
            Assert.False(paste.Enabled);
            commands.Dispose();
        }
    }
}
