using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A text box with a drop-down button that opens its DropDownItems; choosing an item puts its
    /// text into the box.
    /// </summary>
    public class RibbonComboBox : RibbonTextBox, IDropDownRibbonItem, IContainsRibbonComponents
    {
        private const int ButtonWidth = 15;

        private readonly RibbonItemCollection _dropDownItems = new RibbonItemCollection();
        private RibbonDropDown _dropDown;
        private bool _dropDownVisible;
        private bool _dropDownButtonSelected;
        private Rectangle _dropDownButtonBounds;

        public RibbonComboBox()
        {
            _dropDownItems.SetOwnerItem(this);
            AutoUpdateTextBoxTextOnSelect = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonItemCollection DropDownItems
        {
            get { return _dropDownItems; }
        }

        /// <summary>
        /// The items whose check follows the text; the drop-down items unless a combo box lists
        /// others.
        /// </summary>
        protected virtual IEnumerable<RibbonItem> Items
        {
            get { return _dropDownItems; }
        }

        /// <summary>
        /// Choosing an item writes its text into the box.
        /// </summary>
        [DefaultValue(true)]
        public bool AutoUpdateTextBoxTextOnSelect { get; set; }

        /// <summary>
        /// The drop-down can be sized by its grip.
        /// </summary>
        [DefaultValue(false)]
        public bool DropDownResizable { get; set; }

        [Browsable(false)]
        public bool DropDownVisible
        {
            get { return _dropDownVisible; }
        }

        [Browsable(false)]
        public RibbonPopup DropDown
        {
            get { return _dropDown; }
        }

        [Browsable(false)]
        public Rectangle DropDownButtonBounds
        {
            get { return _dropDownButtonBounds; }
        }

        [Browsable(false)]
        public bool DropDownButtonSelected
        {
            get { return _dropDownButtonSelected; }
        }

        bool IDropDownRibbonItem.DropDownButtonVisible { get { return true; } }
        bool IDropDownRibbonItem.DropDownButtonPressed { get { return _dropDownVisible; } }

        protected override int TextBoxButtonsWidth
        {
            get { return ButtonWidth; }
        }

        public event EventHandler DropDownShowing;

        protected virtual void OnDropDownShowing(EventArgs e)
        {
            if (DropDownShowing != null)
                DropDownShowing(this, e);
        }

        internal override void SetOwner(Ribbon owner)
        {
            base.SetOwner(owner);
            _dropDownItems.SetOwner(owner);
        }

        public IEnumerable<Component> GetAllChildComponents()
        {
            return _dropDownItems.ToArray();
        }

        public override void SetBounds(Rectangle bounds)
        {
            base.SetBounds(bounds);
            Rectangle box = TextBoxBounds;
            _dropDownButtonBounds = Rectangle.FromLTRB(box.Right - ButtonWidth, box.Top + 1, box.Right - 1, box.Bottom - 1);
        }

        /// <summary>
        /// Puts the item's text into the box; null empties it.
        /// </summary>
        protected void SetItemText(RibbonItem item)
        {
            TextBoxText = item != null ? item.Text : "";
        }

        protected virtual void OnItemClick(RibbonItem item)
        {
            if (AutoUpdateTextBoxTextOnSelect)
                SetItemText(item);
        }

        private void Item_Click(object sender, EventArgs e)
        {
            OnItemClick((RibbonItem)sender);
        }

        public void ShowDropDown()
        {
            if (_dropDownVisible || Canvas == null || !Canvas.IsHandleCreated)
                return;
            EndEdit();
            OnDropDownShowing(EventArgs.Empty);
            foreach (RibbonItem item in _dropDownItems)
            {
                item.Click -= Item_Click;
                if (!(item is RibbonGallery))
                    item.Click += Item_Click;
            }
            _dropDown = new RibbonDropDown(this, _dropDownItems, Owner);
            _dropDown.ShowSizingGrip = DropDownResizable;
            _dropDown.OwnerItem = this;
            _dropDown.UpdateAll();
            if (_dropDown.Width < TextBoxBounds.Width)
                _dropDown.Width = TextBoxBounds.Width;
            _dropDown.Closed += DropDown_Closed;
            _dropDownVisible = true;
            RibbonPopupManager.Show(_dropDown, Canvas as RibbonPopup, Canvas.PointToScreen(new Point(TextBoxBounds.Left, TextBoxBounds.Bottom)));
            Invalidate();
        }

        private void DropDown_Closed(object sender, EventArgs e)
        {
            _dropDownVisible = false;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool selected = _dropDownButtonBounds.Contains(e.Location);
            if (selected != _dropDownButtonSelected)
            {
                _dropDownButtonSelected = selected;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _dropDownButtonSelected = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Enabled && _dropDownButtonBounds.Contains(e.Location))
            {
                if (_dropDownVisible)
                    RibbonPopupManager.Dismiss(_dropDown, RibbonPopupManager.DismissReason.ItemClicked);
                else
                    ShowDropDown();
                return;
            }
            if (e.Button == MouseButtons.Left && Enabled && ReadOnly && TextBoxBounds.Contains(e.Location))
            {
                ShowDropDown();
                return;
            }
            base.OnMouseDown(e);
        }

        protected override bool ClosesDropDownAt(Point p)
        {
            return false;
        }
    }
}
