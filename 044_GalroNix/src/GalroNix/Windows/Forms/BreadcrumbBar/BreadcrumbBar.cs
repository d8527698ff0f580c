using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.BreadcrumbBar
{
	public delegate void BreadcrumbItemEventHandler(object sender, BreadcrumbItemEventArgs e);

	public delegate void AddressValidatingEventHandler(object sender, AddressValidatingEventArgs e);

	public class BreadcrumbItemEventArgs : EventArgs
	{
		private readonly BreadcrumbItem item;

		public BreadcrumbItemEventArgs(BreadcrumbItem item)
		{
			this.item = item;
		}

		public BreadcrumbItem GetItem()
		{
			return item;
		}
	}

	/// <summary>
	/// A typed address: setting Cancel keeps the bar from taking it as its own.
	/// </summary>
	public class AddressValidatingEventArgs : EventArgs
	{
		public AddressValidatingEventArgs(string address)
		{
			Address = address;
		}

		public string Address { get; private set; }

		public bool Cancel { get; set; }
	}

	/// <summary>
	/// An entry of a drop-down (a crumb's sub-items, the history).
	/// </summary>
	public class DropDownItem : ToolStripMenuItem
	{
		public DropDownItem(string text)
			: base(text)
		{
		}

		public void AddClick(EventHandler handler)
		{
			Click += handler;
		}
	}

	public class DropDownMenuItem : DropDownItem
	{
		public DropDownMenuItem(string text, Image image, EventHandler click, object tag)
			: base(text)
		{
			Image = image;
			Tag = tag;
			AddClick(click);
		}
	}

	/// <summary>
	/// One step of the path: clicking it goes there, its arrow lists what is below it.
	/// </summary>
	public class BreadcrumbItem : ToolStripSplitButton
	{
		public BreadcrumbItem(object tag)
			: base(Convert.ToString(tag))
		{
			Tag = tag;
			DropDownItems.Add(new ToolStripSeparator());
		}

		public void SetDropDownItems(IEnumerable<DropDownItem> items)
		{
			DropDownItems.Clear();
			DropDownItems.AddRange(items.Cast<ToolStripItem>().ToArray());
		}
	}

	/// <summary>
	/// The path as a row of crumbs. A click on the free space turns it into a text box to type a path in
	/// ("root/folder/…"); Enter hands it to AddressValidating, Escape goes back to the crumbs.
	/// </summary>
	public class BreadcrumbBar : ToolStrip
	{
		private IList items;
		private readonly ToolStripTextBox editBox = new ToolStripTextBox { Visible = false, AutoSize = false };
		private event BreadcrumbItemEventHandler itemClick;
		private event BreadcrumbItemEventHandler dropDownOpening;
		private event AddressValidatingEventHandler addressValidating;

		public BreadcrumbBar()
		{
			GripStyle = ToolStripGripStyle.Hidden;
			RenderMode = ToolStripRenderMode.System;
			Dock = DockStyle.Fill;
			Items.Add(editBox);
			editBox.KeyDown += OnEditKeyDown;
			editBox.LostFocus += (sender, e) => EndEdit();
		}

		public IList GetItems()
		{
			return items;
		}

		public void SetItems(IList list)
		{
			items = list;
			foreach (ToolStripItem crumb in Items.OfType<BreadcrumbItem>().ToArray())
			{
				Items.Remove(crumb);
			}
			if (list == null)
			{
				return;
			}
			int index = 0;
			foreach (object tag in list)
			{
				var crumb = new BreadcrumbItem(tag);
				crumb.ButtonClick += (sender, e) => Raise(itemClick, crumb);
				crumb.DropDownOpening += (sender, e) => Raise(dropDownOpening, crumb);
				Items.Insert(index++, crumb);
			}
		}

		public void AddItemClick(BreadcrumbItemEventHandler handler) { itemClick += handler; }
		public void AddDropDownOpening(BreadcrumbItemEventHandler handler) { dropDownOpening += handler; }
		public void AddAddressValidating(AddressValidatingEventHandler handler) { addressValidating += handler; }

		private void Raise(BreadcrumbItemEventHandler handler, BreadcrumbItem crumb)
		{
			if (handler != null)
			{
				handler(this, new BreadcrumbItemEventArgs(crumb));
			}
		}

		/// <summary>
		/// The path the crumbs show, "root/folder/…".
		/// </summary>
		public string Address
		{
			get { return items == null ? string.Empty : string.Join("/", items.Cast<object>().Select(Convert.ToString)); }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (GetItemAt(e.Location) == null)
			{
				BeginEdit();
			}
		}

		public void BeginEdit()
		{
			foreach (BreadcrumbItem crumb in Items.OfType<BreadcrumbItem>())
			{
				crumb.Visible = false;
			}
			editBox.Width = Math.Max(100, DisplayRectangle.Width - 4);
			editBox.Text = Address;
			editBox.Visible = true;
			editBox.Focus();
			editBox.SelectAll();
		}

		private void EndEdit()
		{
			editBox.Visible = false;
			foreach (BreadcrumbItem crumb in Items.OfType<BreadcrumbItem>())
			{
				crumb.Visible = true;
			}
		}

		private void OnEditKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				EndEdit();
			}
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
			e.SuppressKeyPress = true;
			var args = new AddressValidatingEventArgs(editBox.Text);
			if (addressValidating != null)
			{
				addressValidating(this, args);
			}
			EndEdit();
		}
	}

	/// <summary>
	/// The folders shown before, newest first, to go back to.
	/// </summary>
	public class BreadcrumbHistory
	{
		private readonly ToolStripDropDownButton button;

		internal BreadcrumbHistory(ToolStripDropDownButton button)
		{
			this.button = button;
		}

		internal ToolStripItemCollection Items
		{
			get { return button.DropDownItems; }
		}

		/// <summary>
		/// Adds the entry first (newest) or last.
		/// </summary>
		public void AddItem(DropDownItem item, bool first)
		{
			if (first)
			{
				Items.Insert(0, item);
			}
			else
			{
				Items.Add(item);
			}
		}
	}

	/// <summary>
	/// The address row of a browser: an icon, back and forward through the history, the path as crumbs,
	/// and the history list.
	/// </summary>
	public class AddressBar : UserControl
	{
		private readonly ToolStrip tools = new ToolStrip { Dock = DockStyle.Left, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, AutoSize = true };
		private readonly ToolStripLabel icon = new ToolStripLabel { Visible = false };
		private readonly ToolStripButton backButton = new ToolStripButton("<");
		private readonly ToolStripButton forwardButton = new ToolStripButton(">");
		private readonly ToolStrip historyTools = new ToolStrip { Dock = DockStyle.Right, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, AutoSize = true };
		private readonly ToolStripDropDownButton historyButton = new ToolStripDropDownButton { Visible = false };
		private readonly BreadcrumbHistory history;
		private int historyIndex;

		public AddressBar()
		{
			Address = new BreadcrumbBar();
			history = new BreadcrumbHistory(historyButton);
			tools.Items.AddRange(new ToolStripItem[] { icon, backButton, forwardButton });
			historyTools.Items.Add(historyButton);
			backButton.Click += (sender, e) => Step(1);
			forwardButton.Click += (sender, e) => Step(-1);
			Controls.Add(Address);
			Controls.Add(historyTools);
			Controls.Add(tools);
		}

		public BreadcrumbBar Address { get; private set; }

		public BreadcrumbHistory GetHistory()
		{
			return history;
		}

		public void SetEnableNavigationButtons(bool value)
		{
			backButton.Visible = value;
			forwardButton.Visible = value;
		}

		public void SetHistoryVisible(bool value)
		{
			historyButton.Visible = value;
		}

		public void SetShowIcon(bool value)
		{
			icon.Image = SystemIcons.Application.ToBitmap();
			icon.Visible = value;
		}

		/// <summary>
		/// Goes to an older (1) or newer (-1) entry of the history.
		/// </summary>
		private void Step(int direction)
		{
			int index = historyIndex + direction;
			if (index < 0 || index >= history.Items.Count)
			{
				return;
			}
			historyIndex = index;
			history.Items[index].PerformClick();
		}
	}
}
