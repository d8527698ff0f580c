/*
 * Base for ribbon items. It keeps each item's tooltip text, checked state, image and owners, and
 * clamps the size mode a layout pass hands it between MinSizeMode and MaxSizeMode. Mouse, enabled
 * and text changes pass through it on their way to the popup, hover and tooltip managers. Changes
 * that affect layout call NotifyOwnerRegionsChanged so the owner can re-measure. Pure repaint
 * changes call only Invalidate.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using GalroNix.Drawing;
using GalroNix.Framework;
using GalroNix.Framework.Services;

namespace GalroNix.Windows.Forms.Ribbons
{
	[DesignTimeVisible(false)]
	public abstract class RibbonItem : RibbonElement, ICheckBox
	{
		public RibbonItem()
		{
		}

		private Image _tooltipImage;

		[DefaultValue(null)]
		public virtual Image ToolTipImage
		{
			get { return _tooltipImage; }
			set { _tooltipImage = value; }
		}

		private string _tooltipDescription;

		[Localizable(true)]
		[DefaultValue((String)null)]
		[Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		virtual public string ToolTipDescription
		{
			get { return _tooltipDescription; }
			set { _tooltipDescription = value; }
		}

		private string _tooltipTitle;

		[DefaultValue(null)]
		public virtual string ToolTipTitle
		{
			get { return _tooltipTitle; }
			set { _tooltipTitle = value; }
		}

		/// <summary>
		/// Items placed directly in a group and not shown in a drop-down put the tooltip under the
		/// canvas. All other items let the tooltip choose its place.
		/// </summary>
		public virtual RibbonToolTipLocationMode ToolTipLocationMode
		{
			get
			{
				if (OwnerGroup != null && SizeMode != RibbonElementSizeMode.DropDown)
				{
					return RibbonToolTipLocationMode.CanvasBottom;
				}
				return RibbonToolTipLocationMode.Auto;
			}
		}

		[DefaultValue(null)]
		public string HintToEnable { get; set; }

		[DefaultValue(false)]
		public bool HelpAvailable { get; set; }

		private string _altKey;

		[DefaultValue(null)]
		public string AltKey
		{
			get { return _altKey; }
			set { _altKey = value; }
		}

		bool m_Checked;

		[Bindable(BindableSupport.Default)]
		[DefaultValue(false)]
		public virtual bool Checked
		{
			get { return m_Checked; }
			set
			{
				// Returning on an unchanged value means handlers and repaints run only on a real
				// change.
				if (m_Checked == value)
					return;

				m_Checked = value;
				RaiseCheckedChanged();

				Invalidate();
			}
		}

        EventHandler _checkedChanged;
		
		public event EventHandler CheckedChanged
		{
            // Lock-free add: it combines the handler into the snapshot read from the field.
            // CompareExchange stores the result only if the field still holds that snapshot, and
            // the loop retries when another thread changed it in between.
            add
            {
                EventHandler handler, current;
                do
                {
                    handler = _checkedChanged;
					EventHandler next = (EventHandler)Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange(ref _checkedChanged, next, handler);

                } while (current != handler);
            }

            // Same compare-and-swap retry as add, with Delegate.Remove in place of Combine.
            remove
            {
                EventHandler handler, current;
                do
                {
                    handler = _checkedChanged;
					EventHandler next = (EventHandler)Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange(ref _checkedChanged, next, handler);

                } while (current != handler);
            }
		}

		protected virtual void RaiseCheckedChanged()
		{
			if (_checkedChanged != null)
				_checkedChanged(this, EventArgs.Empty);
		}

		public static Image DefaultImage = Properties.Resources.PlaceHolder_32;
		protected virtual Image GetDefaultImage()
		{
			return DefaultImage;
		}

		Image m_Image;
		public virtual Image Image
		{
			// Lookup order is the explicit image, then the image service by ImageKey, then the
			// placeholder for Large items only. Smaller items with neither get null.
			get 
			{
				if (m_Image != null)
					return m_Image;

				if (!string.IsNullOrEmpty(m_ImageKey))
					return WindowsImageService.Image(m_ImageKey);

				if (SizeMode == RibbonElementSizeMode.Large)
					return GetDefaultImage();

				return null;
			}
			set
			{
				if (m_Image == value)
					return;

				// Animation is stopped on the old effective image before the field changes,
				// because after the change the getter would resolve to the new one.
				ImageAnimatorManager.StopAnimate(Image, OnFrameChanged);

				m_Image = value;
				NotifyOwnerRegionsChanged();

				try
				{
					// Animate is started on the image the getter now resolves, which may come from
					// the key or the placeholder. Any exception it throws is swallowed.
					ImageAnimatorManager.Animate(Image, OnFrameChanged); 
				}
				catch (Exception)
				{
				}
			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		internal virtual bool ShouldSerializeImage()
		{
			// Only an explicitly set image is serialized, not one resolved from the key or the
			// default.
			return !(m_Image == null);
		}

		/// <summary>
		/// Animation frames can arrive off the UI thread. In that case the repaint is posted to the
		/// canvas thread with BeginInvoke. Nothing happens unless the canvas is valid and has a
		/// handle.
		/// </summary>
		protected void OnFrameChanged(object sender, EventArgs e)
		{
			if (ControlUtils.IsValid(Canvas) && Canvas.IsHandleCreated)
			{
				
				if (Canvas.InvokeRequired)
				{
					Canvas.BeginInvoke(new MethodInvoker(Invalidate));

					return;
				}

				this.Invalidate();
			}
		}

		string m_ImageKey;
		[DefaultValue(null)]
		public string ImageKey
		{
			get { return m_ImageKey; }
			set 
			{
				if (m_ImageKey == value)
					return;

				m_ImageKey = value;
				NotifyOwnerRegionsChanged();
			}
		}

		[System.ComponentModel.Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Rectangle ContentBounds
		{
			get 
			{
				Rectangle r = Bounds;
				// Shrinks Bounds by ItemMargin on each side. For example, bounds (10,10)-(110,40)
				// with a margin of 2 on every side gives (12,12)-(108,38).
				return Rectangle.FromLTRB(r.Left + ItemMargin.Left, Bounds.Top + ItemMargin.Top, 
										Bounds.Right - ItemMargin.Right, Bounds.Bottom - ItemMargin.Bottom);
			}
		}

		private Size _lastMeasureSize;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Size LastMeasuredSize { get { return _lastMeasureSize; } }
		
		/// <summary>
		/// Measuring code stores its result here, and layout reads it back through
		/// LastMeasuredSize.
		/// </summary>
		protected internal void SetLastMeasuredSize(Size size)
		{
			_lastMeasureSize = size;
		}
		
		private RibbonElementSizeMode _maxSize;
		[DefaultValue(RibbonElementSizeMode.None)]
		public RibbonElementSizeMode MaxSizeMode
		{
			get { return _maxSize; }
			set
			{
				_maxSize = value;
				// The group hands its size mode, clamped anew, to its items at the next layout.
				if (_ownerGroup != null)
					_ownerGroup.InvalidateSizeMode();
				NotifyOwnerRegionsChanged();
			}
		}

		private RibbonElementSizeMode _minSize;
		[DefaultValue(RibbonElementSizeMode.None)]
		public RibbonElementSizeMode MinSizeMode
		{
			get { return _minSize; }
			set
			{
				_minSize = value;
				// The group hands its size mode, clamped anew, to its items at the next layout.
				if (_ownerGroup != null)
					_ownerGroup.InvalidateSizeMode();
				NotifyOwnerRegionsChanged();
			}
		}

		private RibbonElementSizeMode _sizeMode;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual RibbonElementSizeMode SizeMode { get { return _sizeMode; } }

		/// <summary>
		/// DropDown passes through unchanged. Otherwise, a requested mode whose integer value is
		/// above MaxSizeMode becomes MaxSizeMode, and one below MinSizeMode becomes MinSizeMode. A
		/// limit whose integer value is not above zero is ignored. Because the minimum is checked
		/// second, it wins when the limits conflict. A request of None returns MaxSizeMode as is,
		/// without the minimum check.
		/// </summary>
		protected virtual RibbonElementSizeMode GetNearestSize(RibbonElementSizeMode sizeMode)
		{
			if (sizeMode == RibbonElementSizeMode.DropDown)
				return RibbonElementSizeMode.DropDown;
			int mode = (int)sizeMode;
			int maxSizeMode = (int)MaxSizeMode;
			int minSizeMode = (int)MinSizeMode;

			int result = (int)sizeMode;

			if(maxSizeMode > 0 && mode > maxSizeMode)
				result = maxSizeMode;
			if(minSizeMode > 0 && mode < minSizeMode)
				result = minSizeMode;

			if(sizeMode == RibbonElementSizeMode.None)
			{
				return MaxSizeMode;
			}
			return (RibbonElementSizeMode)result;
		}

		/// <summary>
		/// This is the only place the size mode is written, so every layout request goes through
		/// the clamp above.
		/// </summary>
		internal virtual void SetSizeMode(RibbonElementSizeMode sizeMode)
		{
			_sizeMode = GetNearestSize(sizeMode);
		}

		public object Parent
		{
			// Precedence is owning item first, then owning group, then the base owner. An item
			// inside an item group therefore reports the group rather than the ribbon group.
			get 
			{
				if (OwnerItem != null)
					return OwnerItem;
				if (OwnerGroup != null)
					return OwnerGroup;
				return Owner;
			}
		}

		RibbonTab _ownerTab;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public RibbonTab OwnerTab
		{ 
			get { return _ownerTab; } 
		}

		RibbonItem _ownerItem;
		internal virtual void SetOwnerItem(RibbonItem item)
		{
			if (_ownerItem == item) return;
			_ownerItem = item;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public RibbonItem OwnerItem
		{
			get { return _ownerItem; }
		}

		RibbonGroup _ownerGroup;
		internal virtual void SetOwnerGroup(RibbonGroup ownerGroup)
		{
			if (_ownerGroup == ownerGroup) return;
			_ownerGroup = ownerGroup;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RibbonGroup OwnerGroup
		{
			get { return _ownerGroup; }
		}

		public RibbonElement OwnerElement
		{
			get
			{
				return Parent as RibbonElement;
			}
		}

		/// <summary>
		/// This overload records the item group in the owning item field, not in the group field,
		/// so the item group becomes OwnerItem.
		/// </summary>
		internal virtual void SetOwnerGroup(RibbonItemGroup ownerGroup)
		{
			if (_ownerItem == ownerGroup) return;
			_ownerItem = ownerGroup;
		}

		internal virtual void SetOwnerTab(RibbonTab ownerTab)
		{
			this._ownerTab = ownerTab;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// The tooltip is hidden before any other handling, even for disabled items.
			DefaultObject<RibbonToolTipManager>.Default.NotifyHideToolTip(this);

			base.OnMouseDown(e);

			if (!Enabled)
				return;

			// Disabled items never enter the pressed state.
			SetPressed(true);
		}

		protected bool IsInDesignMode
		{
			get { return DesignMode; }
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (!Enabled)
				return;

			// Clears the pressed look on release and repaints it.
			if (Pressed)
			{
				this.SetPressed(false);

				Invalidate();
			}
		}
		
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (!Enabled)
				return;
			
			// Only a left click inside a popup, outside design mode, at a point the item allows,
			// dismisses the popup. Any pressed state is cleared at the same time.
			if (e.Button == MouseButtons.Left)
			{
                RibbonPopup popUp = Canvas as RibbonPopup;
				if(popUp != null && IsInDesignMode == false && ClosesDropDownAt(e.Location))
				{
                    RibbonPopupManager.DismissOnClick(this);
				
					if (Pressed)
					{
						this.SetPressed(false);

						Invalidate();
					}
				}
			}
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
            // In the designer, a click on an item in a drop-down selects that item as a component
            // instead of acting on it.
            if (IsInDesignMode)
            {
                RibbonDropDown popUp = Canvas as RibbonDropDown;
                if (popUp != null && popUp.SelectionService != null)
                {
                    popUp.SelectionService.SetSelectedComponents(new Component[] { this }, SelectionTypes.Click);
                }
            }
		}

		protected override void OnVisibleChanged()
		{
			base.OnVisibleChanged();
			NotifyOwnerRegionsChanged();
		}

		protected override void OnTextChanged()
		{
			base.OnTextChanged();
			Invalidate();
			NotifyOwnerRegionsChanged();
		}

		protected override void OnEnabledChanged()
		{
			base.OnEnabledChanged();

			// A container item pushes its enabled state down to each child it returns, before the
			// owner re-measures.
			IContainsSelectableRibbonItems ribbonItems = this as IContainsSelectableRibbonItems;
			if (ribbonItems != null)
			{
				foreach (RibbonItem item in ribbonItems.GetItems())
				{
					item.Enabled = this.Enabled;
				}
			}
			NotifyOwnerRegionsChanged();
		}

		/// <summary>
		/// Subclasses can return false for points, such as a split part, that must keep the
		/// drop-down open.
		/// </summary>
		protected virtual bool ClosesDropDownAt(Point p)
		{
			return true;
		}

		internal override void SetSelected(bool selected)
		{
			// A disabled item refuses to become selected unless CanSelectOnDisable allows it.
			// Deselecting it is always passed through.
			if (!Enabled && !CanSelectOnDisable)
			{
				if(selected == true)
					return;
			}

			base.SetSelected(selected);
		}
		
		protected virtual bool CanSelectOnDisable 
		{
			get 
			{
				return false;
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);

			DefaultObject<RibbonHoverManager>.Default.OnMouseEnter(this);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);

			DefaultObject<RibbonHoverManager>.Default.OnMouseLeave(this);

		}

		public void PerformClick()
		{
			// Raises the click as a real one would, then closes an open popup holding the item.
			this.InvokeClick(EventArgs.Empty);
            RibbonPopup popUp = Canvas as RibbonPopup;
			if(popUp != null && popUp.IsOpened)
			{
                RibbonPopupManager.DismissOnClick(this);
			}
		}
		
		public virtual bool CanSelect
		{
			get 
			{ 
				if(Enabled == false)
					return false;
				return true;
			}
		}

		/// <summary>
		/// Handle navigation keys, and actions that should be performed
		/// </summary>
		/// <param name="keys">The keys data</param>
		/// <returns>returns true if actions applied successfully</returns>
		public virtual bool ProcessNavigationKey(System.Windows.Forms.Keys keys)
		{
			return false;
		}

		/// <summary>
		/// Selects the ribbon item
		/// </summary>
		public virtual void Select()
		{
			this.SetSelected(true);
		}

		private StringAlignment m_TextAlignment = StringAlignment.Near;
		
		[DefaultValue(StringAlignment.Near)]
		public StringAlignment TextAlignment
		{
			get { return m_TextAlignment; }
			set 
			{
				if(m_TextAlignment == value)
					return;

				m_TextAlignment = value;
				NotifyOwnerRegionsChanged();
			}
		}

		internal void ClearMeasureSizeCache()
		{
			// Resets the stored measurement to Size.Empty.
			this._lastMeasureSize = Size.Empty;
		}

		public virtual string GetToolTipDescription()
		{
			return ToolTipDescription;
		}

		/// <summary>
		/// This returns Bounds unchanged.
		/// </summary>
		public Rectangle AbsoluteBounds
		{
			get { return Bounds; }
		}
	}
}
