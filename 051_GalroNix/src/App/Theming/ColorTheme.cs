/*
 * Builds the ribbon's color table in a single constructor pass. It first runs the colors that
 * ThemeBase already set through ColorUtility.Adjust. It then sets most element colors from hex
 * strings returned by ColorPalette through ColorUtility.FromHex. Tab states and the application
 * menu are built by copying earlier groups, so the order of these assignments decides the result.
 * BaseColor returns Color.Empty.
 */
#region Using Directives

using System.Drawing;

using GalroNix.Drawing.Colors;

#endregion

namespace App.Theming
{
    /// <summary>Provides a color table for the Ribbon.</summary>
    public class ColorTheme : ThemeBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorTheme" /> class.
        /// </summary>
        public ColorTheme()
        {
            // Each line reads the value ThemeBase placed in the property and writes back the
            // adjusted value. This relies on the base constructor, which C# runs before this body,
            // having set these properties.
            BorderColor = ColorUtility.Adjust(BorderColor);
            BorderLightColor = ColorUtility.Adjust(BorderLightColor);
            BorderDarkColor = ColorUtility.Adjust(BorderDarkColor);
            BackgroundLightColor = ColorUtility.Adjust(BackgroundLightColor);
            BackgroundDarkColor = ColorUtility.Adjust(BackgroundDarkColor);
            GlossLightColor = ColorUtility.Adjust(GlossLightColor);
            GlossDarkColor = ColorUtility.Adjust(GlossDarkColor);
            HighlightColor = ColorUtility.Adjust(HighlightColor);
            HighlightBorderColor = ColorUtility.Adjust(HighlightBorderColor);
            PressedColor = ColorUtility.Adjust(PressedColor);
            PressedBorderColor = ColorUtility.Adjust(PressedBorderColor);
            DisabledColor = ColorUtility.Adjust(DisabledColor);
            DisabledBorderColor = ColorUtility.Adjust(DisabledBorderColor);

            // The two image processors run between the two Adjust passes. Regular images use
            // DefaultImageConstraint, and large images use a SizeConstraint built from 200.
            ImageProcessor.Process(DefaultImageConstraint);
            LargeImageProcessor.Process(new SizeConstraint(200));

            // A second Adjust pass, working the same way as the first, covers the arrow, scroll
            // button and grip colors.
            ArrowColor = ColorUtility.Adjust(ArrowColor);
            ArrowLightColor = ColorUtility.Adjust(ArrowLightColor);
            ArrowDisabledColor = ColorUtility.Adjust(ArrowDisabledColor);
            ScrollButtonColor = ColorUtility.Adjust(ScrollButtonColor);
            ScrollButtonBorderColor = ColorUtility.Adjust(ScrollButtonBorderColor);
            GripColor = ColorUtility.Adjust(GripColor);
            GripLightColor = ColorUtility.Adjust(GripLightColor);

            CaptionLightColor = ColorUtility.FromHex(ColorPalette.CaptionLight());
            CaptionDarkColor = ColorUtility.FromHex(ColorPalette.CaptionDark());
            // The caption border reuses the CaptionLight palette entry, so it always matches the
            // light end of the caption.
            CaptionBorderColor = ColorUtility.FromHex(ColorPalette.CaptionLight());

            Text = ColorUtility.FromHex(ColorPalette.TextColor());

            SecondaryText = ColorUtility.FromHex(ColorPalette.SecondaryText());

            TabNormal.Border = ColorUtility.FromHex(ColorPalette.TabBorder());
            TabNormal.GradientTop = ColorUtility.FromHex(ColorPalette.TabGradientTop());
            TabNormal.GradientBottom = ColorUtility.FromHex(ColorPalette.TabGradientBottom());
            TabNormal.Glow = ColorUtility.FromHex(ColorPalette.TabGlow());
            // Normal tab text is fixed to white instead of coming from the palette. The selected
            // state later overrides it with black.
            TabNormal.Text = Color.White;
            TabNormal.Shadow = ColorUtility.FromHex(ColorPalette.TabShadow());
            TabNormal.InnerBorder = ColorUtility.FromHex(ColorPalette.TabInnerBorder());

            // CopyFrom must come after every TabNormal assignment above. Hovered starts as a full
            // copy of normal, and only its glow is then replaced.
            TabHovered.CopyFrom(TabNormal);
            TabHovered.Glow = ColorUtility.FromHex(ColorPalette.TabHoveredGlow());

            // Selected copies hovered after the hovered glow has been set. It therefore keeps the
            // hovered glow and changes only the text color.
            TabSelected.CopyFrom(TabHovered);
            TabSelected.Text = Color.Black;

            ApplicationButton.HeaderTop = ColorUtility.FromHex(ColorPalette.ApplicationButtonHeaderTop());
            ApplicationButton.HeaderBottom = ColorUtility.FromHex(ColorPalette.ApplicationButtonHeaderBottom());
            ApplicationButton.Border = ColorUtility.FromHex(ColorPalette.ApplicationButtonBorder());
            ApplicationButton.Text = Color.White;
            ApplicationButton.Glow = ColorUtility.FromHex(ColorPalette.ApplicationButtonGlow());
            ApplicationButton.Shadow = ColorUtility.FromHex(ColorPalette.ApplicationButtonShadow());

            // The menu header colors and text reuse the application button values. These three
            // lines must stay below the button assignments, or they would copy the ThemeBase
            // values instead.
            ApplicationMenu.HeaderTop = ApplicationButton.HeaderTop;
            ApplicationMenu.HeaderBottom = ApplicationButton.HeaderBottom;
            ApplicationMenu.Text = ApplicationButton.Text;
            ApplicationMenu.Border = ColorUtility.FromHex(ColorPalette.ApplicationMenuBorder());
            ApplicationMenu.Background = ColorUtility.FromHex(ColorPalette.ApplicationMenuBackground());
            // The menu overlay is white at alpha 100 out of 255.
            ApplicationMenu.Overlay = Color.FromArgb(100, Color.White);
            // The accent keeps the RGB of the palette color, and Color.FromArgb replaces its alpha
            // with 102.
            ApplicationMenu.Accent = Color.FromArgb(102, ColorUtility.FromHex(ColorPalette.ApplicationMenuAccent()));

            ButtonSelected.OuterBorder = ColorUtility.FromHex(ColorPalette.ButtonSelectedOuterBorder());
            ButtonSelected.InnerBorder = ColorUtility.FromHex(ColorPalette.ButtonSelectedInnerBorder());
            ButtonSelected.TopBegin = ColorUtility.FromHex(ColorPalette.ButtonSelectedTopBegin());
            ButtonSelected.TopEnd = ColorUtility.FromHex(ColorPalette.ButtonSelectedTopEnd());
            ButtonSelected.BottomBegin = ColorUtility.FromHex(ColorPalette.ButtonSelectedBottomBegin());
            ButtonSelected.BottomEnd = ColorUtility.FromHex(ColorPalette.ButtonSelectedBottomEnd());

            ButtonPressed.OuterBorder = ColorUtility.FromHex(ColorPalette.ButtonPressedOuterBorder());
            ButtonPressed.InnerBorder = ColorUtility.FromHex(ColorPalette.ButtonPressedInnerBorder());
            ButtonPressed.TopBegin = ColorUtility.FromHex(ColorPalette.ButtonPressedTopBegin());
            ButtonPressed.TopEnd = ColorUtility.FromHex(ColorPalette.ButtonPressedTopEnd());
            ButtonPressed.BottomBegin = ColorUtility.FromHex(ColorPalette.ButtonPressedBottomBegin());
            ButtonPressed.BottomEnd = ColorUtility.FromHex(ColorPalette.ButtonPressedBottomEnd());

            ButtonChecked.OuterBorder = ColorUtility.FromHex(ColorPalette.ButtonCheckedOuterBorder());
            ButtonChecked.InnerBorder = ColorUtility.FromHex(ColorPalette.ButtonCheckedInnerBorder());
            ButtonChecked.TopBegin = ColorUtility.FromHex(ColorPalette.ButtonCheckedTopBegin());
            ButtonChecked.TopEnd = ColorUtility.FromHex(ColorPalette.ButtonCheckedTopEnd());
            ButtonChecked.BottomBegin = ColorUtility.FromHex(ColorPalette.ButtonCheckedBottomBegin());
            ButtonChecked.BottomEnd = ColorUtility.FromHex(ColorPalette.ButtonCheckedBottomEnd());

            ButtonHovered.OuterBorder = ColorUtility.FromHex(ColorPalette.ButtonHoveredOuterBorder());
            ButtonHovered.InnerBorder = ColorUtility.FromHex(ColorPalette.ButtonHoveredInnerBorder());
            ButtonHovered.TopBegin = ColorUtility.FromHex(ColorPalette.ButtonHoveredTopBegin());
            ButtonHovered.TopEnd = ColorUtility.FromHex(ColorPalette.ButtonHoveredTopEnd());
            ButtonHovered.BottomBegin = ColorUtility.FromHex(ColorPalette.ButtonHoveredBottomBegin());
            ButtonHovered.BottomEnd = ColorUtility.FromHex(ColorPalette.ButtonHoveredBottomEnd());

            ButtonCheckedHovered.OuterBorder = ColorUtility.FromHex(ColorPalette.ButtonCheckedHoveredOuterBorder());
            ButtonCheckedHovered.InnerBorder = ColorUtility.FromHex(ColorPalette.ButtonCheckedHoveredInnerBorder());
            // The checked-hovered state takes its top gradient from the plain hovered palette
            // entries. Its borders and bottom gradient come from the checked-hovered entries.
            ButtonCheckedHovered.TopBegin = ColorUtility.FromHex(ColorPalette.ButtonHoveredTopBegin());
            ButtonCheckedHovered.TopEnd = ColorUtility.FromHex(ColorPalette.ButtonHoveredTopEnd());
            ButtonCheckedHovered.BottomBegin = ColorUtility.FromHex(ColorPalette.ButtonCheckedHoveredBottomBegin());
            ButtonCheckedHovered.BottomEnd = ColorUtility.FromHex(ColorPalette.ButtonCheckedHoveredBottomEnd());

            DropDownBorder = ColorUtility.FromHex(ColorPalette.DropDownBorder());
            // The drop-down glow and highlight are white at alpha 51 and 64.
            DropDownGlow = Color.FromArgb(51, Color.White);
            DropDownHighlight = Color.FromArgb(64, Color.White);
            // The drop-down shadow reuses the DropDownBorder palette color at alpha 38.
            DropDownShadow = Color.FromArgb(38, ColorUtility.FromHex(ColorPalette.DropDownBorder()));

            DropDownBackground = ColorUtility.FromHex(ColorPalette.DropDownBackground());
            DropDownSeparator = ColorUtility.FromHex(ColorPalette.DropDownSeparator());
            DropDownImageMargin = ColorUtility.FromHex(ColorPalette.DropDownImageMargin());

            CheckBoxBorder = ColorUtility.FromHex(ColorPalette.CheckBoxBorder());
            CheckBoxBackground = ColorUtility.FromHex(ColorPalette.CheckBoxBackground());
            CheckBoxMark = ColorUtility.FromHex(ColorPalette.CheckBoxMark());

            PanelBorder = ColorUtility.FromHex(ColorPalette.PanelBorder());
            PanelBorderLight = ColorUtility.FromHex(ColorPalette.PanelBorderLight());
            PanelBackgroundTop = ColorUtility.FromHex(ColorPalette.PanelBackgroundTop());
            PanelBackgroundBottom = ColorUtility.FromHex(ColorPalette.PanelBackgroundBottom());
            PanelCaptionTop = ColorUtility.FromHex(ColorPalette.PanelCaptionTop());
            PanelCaptionBottom = ColorUtility.FromHex(ColorPalette.PanelCaptionBottom());
            PanelCaptionText = ColorUtility.FromHex(ColorPalette.PanelCaptionText());
            PanelHoveredBackground = ColorUtility.FromHex(ColorPalette.PanelHoveredBackground());
            // The hovered panel border reuses PanelCaptionTop, so it matches the top of the panel
            // caption.
            PanelHoveredBorder = ColorUtility.FromHex(ColorPalette.PanelCaptionTop());

            SeparatorLight = ColorUtility.FromHex(ColorPalette.SeparatorLight());
            // The dark separator reuses PanelBackgroundTop instead of having its own palette
            // entry.
            SeparatorDark = ColorUtility.FromHex(ColorPalette.PanelBackgroundTop());

            // The tooltip border uses the application menu accent at full opacity, unlike
            // ApplicationMenu.Accent, which uses alpha 102. The tooltip top gradient reuses
            // PanelBackgroundTop.
            ToolTipBorder = ColorUtility.FromHex(ColorPalette.ApplicationMenuAccent());
            ToolTipBackgroundTop = ColorUtility.FromHex(ColorPalette.PanelBackgroundTop());
            ToolTipBackgroundBottom = ColorUtility.FromHex(ColorPalette.ToolTipBackgroundBottom());
            ToolTipText = ColorUtility.FromHex(ColorPalette.ToolTipText());
        }

        #endregion Constructors

        /// <summary>
        /// Gets the base color for this table.
        /// </summary>
        public override Color BaseColor
        {
            get
            {
                // Returns Color.Empty, so any caller reading BaseColor gets no usable base color.
                // The theme's look comes only from the explicit assignments in the constructor.
                return Color.Empty;
            }
        }
    }
}
