/*
 * Connects a ColorWheel2 to one of four display styles by filling the seven delegate slots it uses
 * for hit-testing, region building, marker placement, pointer moves, painting, selector drawing
 * and text color. It then has the wheel rebuild its regions with the new set. The delegates are
 * stored on the wheel itself, so every later paint or pointer event for that wheel runs through
 * whatever was assigned here, until this method runs again.
 */
using HsvTriangle;
using m;
using RectangleWheel;
using SaturationWheelPainting;
using ValueWheelPainting;
using GalroNix.WePaint.ColorWheels;

namespace ColorWheelSetup
{
    internal static class WheelRendererSelector
    {
        /// <summary>
        /// Must be called again whenever DisplayStyle changes, because the wheel keeps the
        /// delegates rather than looking up the style on each call. A null, disposed or disposing
        /// control is returned from untouched, so calling this during teardown has no effect.
        /// </summary>
        internal static void ApplyStyleRenderers(
            ColorWheel2 colorWheel)
        {
            if ((colorWheel == null)
                    || colorWheel.IsDisposed
                    || colorWheel.Disposing)
            {
                return;
            }
            // The reset runs before the switch so the assignments below start from the wheel's
            // reset state. A DisplayStyle that matches none of the four cases leaves that reset
            // state in place.
            colorWheel.ResetColorWheelFunctionalParts();
            switch (colorWheel.DisplayStyle)
            {
                // Rectangle and HSVTriangle both borrow SaturationWheelRenderer.DrawSelector, and
                // HSVTriangle also reuses the rectangle's text-color rule. A change to either
                // shared method therefore affects more than one style.
                case ColorWheelDisplayStyle.Rectangle:
                    colorWheel.DetectColorFromRegionPointFunction = RectangleColorWheel.SelectHueAtPoint;
                    colorWheel.RecreateColorWheelRegionsFunction = RectangleColorWheel.BuildColors;
                    colorWheel.DetectColorsFromColorWheelTrianglePartFunction = RectangleColorWheel.PlaceMarkerForColor;
                    colorWheel.MoveDirectionMarkerFunction = RectangleColorWheel.SelectSaturationAtPoint;
                    colorWheel.RenderColorWheelFunction = RectangleColorWheel.RenderRectangleWheel;
                    colorWheel.DrawSelectorFunction = SaturationWheelRenderer.DrawSelector;
                    colorWheel.TextColorFunction = RectangleColorWheel.SetTextColorForBackground;
                    break;
                case ColorWheelDisplayStyle.DarkColorWheel:
                    colorWheel.DetectColorFromRegionPointFunction = ValueWheelRenderer.PickColorAt;
                    colorWheel.RecreateColorWheelRegionsFunction = ValueWheelRenderer.BuildWheelPoints;
                    colorWheel.DetectColorsFromColorWheelTrianglePartFunction = ValueWheelRenderer.UpdateSelectorPosition;
                    colorWheel.MoveDirectionMarkerFunction = ValueWheelRenderer.ApplyPointColor;
                    colorWheel.RenderColorWheelFunction = ValueWheelRenderer.DrawValueWheel;
                    colorWheel.DrawSelectorFunction = ValueWheelRenderer.DrawSelector;
                    colorWheel.TextColorFunction = ValueWheelRenderer.ChooseTextColor;
                    break;
                case ColorWheelDisplayStyle.HSVTriangle:
                    colorWheel.DetectColorFromRegionPointFunction = HsvTriangleRenderer.SelectColorAtPoint;
                    colorWheel.RecreateColorWheelRegionsFunction = HsvTriangleRenderer.GenerateWheel;
                    colorWheel.DetectColorsFromColorWheelTrianglePartFunction = HsvTriangleRenderer.MoveMarkerToColor;
                    colorWheel.MoveDirectionMarkerFunction = HsvTriangleRenderer.HandlePointerMove;
                    colorWheel.RenderColorWheelFunction = HsvTriangleRenderer.DrawWheel;
                    colorWheel.DrawSelectorFunction = SaturationWheelRenderer.DrawSelector;
                    colorWheel.TextColorFunction = RectangleColorWheel.SetTextColorForBackground;
                    break;
                case ColorWheelDisplayStyle.ColorWheel:
                    colorWheel.DetectColorFromRegionPointFunction = SaturationWheelRenderer.PickColorAt;
                    colorWheel.RecreateColorWheelRegionsFunction = SaturationWheelRenderer.BuildWheelPoints;
                    colorWheel.DetectColorsFromColorWheelTrianglePartFunction = SaturationWheelRenderer.UpdateSelectorPosition;
                    colorWheel.MoveDirectionMarkerFunction = SaturationWheelRenderer.ApplyPointColor;
                    colorWheel.RenderColorWheelFunction = SaturationWheelRenderer.DrawSaturationWheel;
                    colorWheel.DrawSelectorFunction = SaturationWheelRenderer.DrawSelector;
                    colorWheel.TextColorFunction = SaturationWheelRenderer.ChooseTextColor;
                    break;
            }
            // Placed after the switch so the region is built only once the new style's delegates
            // are all set.
            colorWheel.CreateColorWheelRegion();
        }
    }
}
