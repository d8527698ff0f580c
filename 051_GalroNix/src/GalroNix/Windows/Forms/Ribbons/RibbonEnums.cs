using System;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Size modes of ribbon elements, ordered from smallest to largest: RibbonItem.GetNearestSize
    /// clamps by this numeric order and ElementUtils.Downgrade steps Large, Medium, Compact, Overflow.
    /// </summary>
    public enum RibbonElementSizeMode
    {
        None = 0,
        Overflow = 1,
        DropDown = 2,
        Compact = 3,
        Medium = 4,
        Large = 5,
        // Small image without text, the compact look.
        SmallWithoutText = Compact,
        CompactSmall = Compact
    }

    /// <summary>
    /// Ribbon looks; RibbonLayoutManager caches one skin per value in an array of 15.
    /// </summary>
    public enum RibbonStyle
    {
        Office2007 = 0,
        Office2007Blue = Office2007,
        Office2007Black = 1,
        Office2010Blue = 2,
        Office2010BlueMedium = 3,
        Office2010BlueCompact = 4,
        Office2010Black = 5,
        Office2010BlackMedium = 6,
        Office2010BlackCompact = 7,
        Windows7 = 8,
        Windows7Large = 9,
        Windows7Compact = 10,
        Metro = 11,
        MetroMedium = 12,
        MetroCompact = 13
    }

    public enum RibbonButtonStyle
    {
        Button,
        Normal = Button,
        DropDown,
        SplitDropDown,
        Split = SplitDropDown
    }

    public enum RibbonWindowMode
    {
        InsideWindow,
        NonClientAreaCustomDrawn,
        NonClientAreaGlass
    }

    public enum RibbonGroupFlowDirection
    {
        Right,
        Bottom
    }

    public enum RibbonQuickAccessToolbarPosition
    {
        Top,
        Bottom,
        TabStrip,
        Above = Top,
        Below = Bottom
    }

    public enum RibbonToolTipLocationMode
    {
        Auto,
        CanvasBottom,
        CanvasRight
    }

    [Flags]
    public enum RibbonApplicationRecentItemFormat
    {
        None = 0,
        OrderNumbered = 1,
        FileName = 2
    }

    public enum RibbonExitMenuItemAppendStyle
    {
        Auto,
        None,
        Window,
        Application,
        AppCommandBinding,
        WindowCommandBinding
    }

    public enum RibbonHelpButtonAppendStyle
    {
        Default,
        None,
        Common,
        SelfCommon,
        CommandBinding,
        Application
    }

    public enum RibbonTouchButtonAppendStyle
    {
        Auto,
        No
    }

    public enum RibbonTopMostButtonAppendStyle
    {
        No,
        Dialog,
        // At the right corner of the window's ribbon, beside its tabs.
        RightCorner
    }
}
