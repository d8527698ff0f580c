using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalroNix.Windows.Forms.Ribbons
{
	 #region IContainsSelectableRibbonItems
	 /// <summary>
	 /// For elements whose child items can be selected with the mouse sensor.
	 /// </summary>
	 public interface IContainsSelectableRibbonItems
	 {
		  IEnumerable<RibbonItem> GetItems();

		  /// <summary>
		  /// Gets the bounds of this IContainsSelectableRibbonItems within the RibbonMouseSensor.
		  /// This rectangle is used for hit-testing of the mouse cursor.
		  /// </summary>
		  /// <returns>A rectangle containing the bounds of the IContainsSelectableRibbonItems.</returns>
		  Rectangle GetContentBounds();
	 }
	 #endregion

	 #region ICustomizableForm
	 /// <summary>
	 /// Lets the form's maximized bounds be read and set from outside.
	 /// </summary>
	 public interface ICustomizableForm
	 {
		  Rectangle MaximizedBounds { get; set; }
	 }
	 #endregion

	 #region IDropDownRibbonItem
	 /// <summary>
	 /// For items with a separate drop-down part. The DropDownButton members give that part's area
	 /// and its visible, selected and pressed state.
	 /// </summary>
	 public interface IDropDownRibbonItem
	 {
		  RibbonItemCollection DropDownItems { get; }
		  Rectangle DropDownButtonBounds { get; }
		  bool DropDownButtonVisible { get; }
		  bool DropDownButtonSelected { get; }
		  bool DropDownButtonPressed { get; }
	 }
	 #endregion

	 #region IFormDecorator
	 /// <summary>
	 /// Lets a form decorator be switched on and off.
	 /// </summary>
	 internal interface IFormDecorator
	 {
		  bool Enabled { get; set; }
	 }
	 #endregion

	 #region IRibbonElementsOwner
	 public interface IRibbonElementsOwner
	 {
		  /// <summary>
		  /// Gets a collection of RibbonElements.
		  /// </summary>
		  IList Elements { get; }

		  /// <summary>
		  /// Gets the Control associated with the Elements property.
		  /// </summary>
		  Control ElementsCanvas { get; }
	 }
	 #endregion

	 #region IElementCanvass
	 public interface IElementCanvas
	 {
		  /// <summary>
		  /// Invalidates the specified region.
		  /// </summary>
		  /// <param name="bounds">The region to invalidate.</param>
		  void Invalidate(Rectangle bounds);

		  /// <summary>
		  /// Invalidates the entire surface of the control.
		  /// </summary>
		  void Invalidate();
	 }
	 #endregion

	 #region IElementLayoutContainer
	 public interface IElementLayoutContainer
	 {
		  /// <summary>
		  /// Called to invalidate the layout for a specific element within one of it's containers collection of RibbonElement's.
		  /// </summary>
		  /// <param name="item">The RibbonElement that is invalidating the layout.</param>
		  void InvalidateLayout(RibbonElement item);
	 }
	 #endregion

	 #region IRibbonGroupLayoutContainer
	 public interface IRibbonGroupLayoutContainer : IElementLayoutContainer
	 {
		  /// <summary>
		  /// Suspends layout and updates for the tab and all of it's groups.
		  /// </summary>
		  void SuspendAll();

		  /// <summary>
		  /// Resumes layout and updates for the tab and all of it's groups.
		  /// </summary>
		  void ResumeAll();

		  /// <summary>
		  /// Forces all Groups and parent level Tabs to recalculate their bounds.
		  /// </summary>
		  void Refresh();
	 }
	 #endregion

	 #region IRibbonElement
	 /// <summary>
	 /// Contract every ribbon element follows to be measured, placed and painted.
	 /// </summary>
	 public interface IRibbonElement
	 {
		  /// <summary>
		  /// Paints the element.
		  /// </summary>
		  /// <param name="e">A RibbonElementPaintEventArgs that holds information pertinent to painting the element.</param>
		  void OnPaint(object sender, RibbonElementPaintEventArgs e);

		  /// <summary>
		  /// Measures the size of the element for the specified SizeMode.
		  /// This size must be within the minimum and maximum size of the UpdateSizeModeEventArgs.SizeMode property of "e".
		  /// </summary>
		  /// <param name="e">A RibbonElementMeasureSizeEventArgs that holds information pertinent to measuring the size of the element.</param>
		  /// <returns>Returns a Size that represents the elements size for the specified SizeMode.</returns>
		  System.Drawing.Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e);

		  /// <summary>
		  /// Sets the bounds of the RibbonElement.
		  /// </summary>
		  /// <param name="bounds">A Rectangle that makes up the bounds of the element.</param>
		  void SetBounds(Rectangle bounds);

		  Rectangle Bounds { get; }
	 }
	 #endregion

	 #region IRibbonForm
	 /// <summary>
	 /// For forms hosting a ribbon. It exposes the form helper, both padding values and command-key
	 /// processing.
	 /// </summary>
	 public interface IRibbonForm
	 {
		  RibbonFormHelper Helper { get; }
		  Padding OriginalPadding { get; set; }
		  void SetPaddingInternal(Padding formPadding);
		  event KeyEventHandler CmdKeyProcessing;
	 }
	 #endregion

	 #region ITargetStyleable
	 /// <summary>
	 /// A styleable that also exposes the object its styling applies to.
	 /// </summary>
	 public interface ITargetStyleable : IStyleable
	 {
		  object Target { get; }
	 }
	 #endregion

	 #region IStyleable
	 /// <summary>
	 /// Objects restyled through Update. IsDisposed tells a caller whether the object can still be
	 /// updated.
	 /// </summary>
	 public interface IStyleable
	 {
		  bool IsDisposed { get; }
		  void Update();
	 }
	 #endregion

	 #region IScrollableRibbonItem
	 /// <summary>
	 /// For items whose content scrolls up and down within ContentBounds, and which may fill their
	 /// drop-down.
	 /// </summary>
	 public interface IScrollableRibbonItem
	 {
		  void ScrollUp();
		  void ScrollDown();
		  Rectangle ContentBounds { get; }
		  bool AutoFillInDropDown { get; set; }
	 }
	 #endregion

	 #region IContainsRibbonComponents
	 /// <summary>
	 /// Returns all child components held by the implementer.
	 /// </summary>
	 public interface IContainsRibbonComponents
	 {
		  IEnumerable<Component> GetAllChildComponents();
	 }
	 #endregion

	 #region IRibbonDesigner
	 /// <summary>
	 /// Designer hooks that select an element and add application menu, option and recent items of
	 /// a given type.
	 /// </summary>
	 public interface IRibbonDesigner
	 {
		  IRibbonElement SelectedElement { get; set; }
		  void CreteApplicationMenuItem(Type type);
		  void CreteApplicationMenuOptionItem(Type type);
		  void CreteApplicationRecentItem(Type type);
	 }
	 #endregion

	 #region IRibbonEditable
	 public interface IRibbonEditable
	 {
		  void StartEdit();
	 }
	 #endregion

	 /// <summary>
	 /// Read-only layout settings of a ribbon drop-down, used to size and draw it.
	 /// </summary>
	 public interface IRibbonDropDown
	 {
		  bool IsLargeMode { get; }
		  bool DrawIconsBar { get; }
		  bool ShowSizingGrip { get; }
		  int SizingGripHeight { get; }
		  int BorderRoundness { get; }
		  Size Size { get; }
	 }


	 /// <summary>
	 /// Actions on a recent-items list, each applied to the given item.
	 /// </summary>
	 internal interface IRibbonRecentItemBinder
	 {
		  void Clear();
		  void Delete(RibbonItem ribbonItem);
		  void Lock(RibbonItem ribbonItem);
		  void MoveDown(RibbonItem ribbonItem);
		  void MoveToBottom(RibbonItem ribbonItem);
		  void MoveToTop(RibbonItem ribbonItem);
		  void MoveUp(RibbonItem ribbonItem);
		  void Open(RibbonItem ribbonItem);
	 }


	 /// <summary>
	 /// A canvas that owns a RibbonMouseSensor.
	 /// </summary>
	 public interface IRibbonMouseSensorCanvas
	 {
		  RibbonMouseSensor Sensor { get; }
	 }

	 /// <summary>
	 /// A tool window that can be collapsed or expanded.
	 /// </summary>
	 public interface IRibbonToolWindow
	 {
		  bool Collapsed { get; set; }
	 }
}
namespace GalroNix.Windows.Forms.Ribbons.Design
{
	 /// <summary>
	 /// Supplies a ribbon to serve as a template.
	 /// </summary>
	 public interface IRibbonTemplateProvider
	 {
		  Ribbon TemplateRibbon { get; }
	 }
}
