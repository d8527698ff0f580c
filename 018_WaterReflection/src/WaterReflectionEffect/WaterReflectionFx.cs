/*
 * Renders a water-reflection distortion. Each output pixel below a reflection line is filled by
 * averaging a box of source samples taken at positions mirrored across that line and shifted by
 * sine waves. Pixels above the line are copied unchanged. Property definitions, dialog labels and
 * slider settings are built first. OnSetRenderInfo then copies the chosen values into instance
 * fields, and OnRender walks the requested rectangles and calls RenderRI on each one, which reads
 * those fields. OnSetRenderInfo must therefore run before any OnRender call. Labels and the effect
 * name are picked by comparing the current UI culture's English name with a key from StringTable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using GalroNix.WePaint.Effects;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.PresentationCore.IndirectUI;
using GalroNix.WePaint.PropertySystem;
using WaterReflection;
using Imaging;
using Strings;

namespace WaterReflectionEffect
{
    public sealed class WaterReflectionFx
        : PropertyBasedEffect
    {
        /// <summary>
        /// Read once, when the type is initialized, so a later change to CurrentUICulture does not
        /// alter which labels StaticName and OnCreateConfigUI choose.
        /// </summary>
        public static string CICC = CultureInfo.CurrentUICulture.EnglishName;

        /// <summary>
        /// These values are the keys shared by the property collection, the config UI calls and the
        /// reads in OnSetRenderInfo; all three must use the same member for a given setting.
        /// </summary>
        public enum PropertyNames
        {
            Distance,
            Scale,
            Duration,
            Blur,
            Angle,
            WindX,
            DistortX,

            FullH,
            Formula,
            Alpha
        }

        public static string StaticName
        {
            get
            {
                // Exact, case-sensitive string comparison: the localized name is used only when
                // the English culture name equals the stored key, otherwise the default name.
                return CICC == StringTable.GetCultureKey() ? StringTable.GetEffectNameLocalized() : StringTable.GetEffectNameDefault();
            }
        }

        public static Bitmap StaticImage
        {
            get
            {
                return Resource.WaterReflection;
            }
        }

        public static string StaticSubMenuName
        {
            get
            {
                return EffectMenuStrings.Distort;
            }
        }

        /// <summary>
        /// Passes the name, icon and submenu to the base effect; EffectFlags.Configurable makes the
        /// host show the dialog built in OnCreateConfigUI.
        /// </summary>
        public WaterReflectionFx()
            : base(StaticName, StaticImage, StaticSubMenuName, EffectFlags.Configurable)
        {
        }

        /// <summary>
        /// Each property gets a default and a range. Scale and Duration have a minimum of 0.01
        /// because RenderRI divides the image height by Scale. Blur is the radius of the averaging
        /// box: Blur 2 gives a 5 by 5 window of 25 samples per pixel.
        /// </summary>
        protected override PropertyCollection OnCreatePropertyCollection()
        {
            List<Property> props = new List<Property>();
            props.Add(new DoubleProperty(PropertyNames.Distance,     50, 0, 100));
            props.Add(new DoubleProperty(PropertyNames.Scale,        10, 0.01, 400));
            props.Add(new DoubleProperty(PropertyNames.Duration,     100, 0.01, 200));
            props.Add(new Int32Property(PropertyNames.Blur,        0, 0, 10));
            props.Add(new DoubleProperty(PropertyNames.Angle,        0, -180, 180));
            props.Add(new DoubleProperty(PropertyNames.WindX,        0, -100, 100));
            props.Add(new DoubleProperty(PropertyNames.DistortX,     0, -100, 100));
            props.Add(new BooleanProperty(PropertyNames.Formula,  false));
            props.Add(new BooleanProperty(PropertyNames.FullH,  false));
            props.Add(new BooleanProperty(PropertyNames.Alpha,  false));

            return new PropertyCollection(props);
        }

        protected override ControlInfo OnCreateConfigUI(PropertyCollection props)
        {
            ControlInfo configUI = CreateDefaultConfigUI(props);
            // Same culture test as StaticName, so the dialog labels and the effect name always
            // come from the same set.
            if (CICC == StringTable.GetCultureKey())
            {
                configUI.SetPropertyControlValue(PropertyNames.Distance, ControlInfoPropertyNames.DisplayName, StringTable.GetDistanceLabel());
                configUI.SetPropertyControlValue(PropertyNames.Scale, ControlInfoPropertyNames.DisplayName, StringTable.GetScaleLabel());
                configUI.SetPropertyControlValue(PropertyNames.Duration, ControlInfoPropertyNames.DisplayName, StringTable.GetDurationLabel());
                configUI.SetPropertyControlValue(PropertyNames.Blur, ControlInfoPropertyNames.DisplayName, StringTable.GetBlurLabel());
                configUI.SetPropertyControlValue(PropertyNames.Angle, ControlInfoPropertyNames.DisplayName, StringTable.GetAngleLabel());
                configUI.SetPropertyControlValue(PropertyNames.WindX, ControlInfoPropertyNames.DisplayName, StringTable.GetWindXLabel());
                configUI.SetPropertyControlValue(PropertyNames.DistortX, ControlInfoPropertyNames.DisplayName, StringTable.GetDistortXLabel());
                configUI.SetPropertyControlValue(PropertyNames.Formula, ControlInfoPropertyNames.Description, StringTable.GetFormulaLabel());
                configUI.SetPropertyControlValue(PropertyNames.FullH, ControlInfoPropertyNames.Description, StringTable.GetFullHLabel());
                configUI.SetPropertyControlValue(PropertyNames.Alpha, ControlInfoPropertyNames.Description, StringTable.GetAlphaLabel());
            }
            else
            {
                configUI.SetPropertyControlValue(PropertyNames.Distance, ControlInfoPropertyNames.DisplayName, StringTable.GetDistanceLabel());
                configUI.SetPropertyControlValue(PropertyNames.Scale, ControlInfoPropertyNames.DisplayName, StringTable.GetScaleLabelAlt());
                configUI.SetPropertyControlValue(PropertyNames.Duration, ControlInfoPropertyNames.DisplayName, StringTable.GetDurationLabelAlt());
                configUI.SetPropertyControlValue(PropertyNames.Blur, ControlInfoPropertyNames.DisplayName, StringTable.GetBlurLabelAlt());
                configUI.SetPropertyControlValue(PropertyNames.Angle, ControlInfoPropertyNames.DisplayName, StringTable.GetAngleLabelAlt());
                configUI.SetPropertyControlValue(PropertyNames.WindX, ControlInfoPropertyNames.DisplayName, StringTable.GetWindXLabelAlt());
                configUI.SetPropertyControlValue(PropertyNames.DistortX, ControlInfoPropertyNames.DisplayName, StringTable.GetDistortXLabelAlt());
                configUI.SetPropertyControlValue(PropertyNames.Formula, ControlInfoPropertyNames.Description, StringTable.GetFormulaLabelAlt());
                configUI.SetPropertyControlValue(PropertyNames.FullH, ControlInfoPropertyNames.Description, StringTable.GetFullHLabelAlt());
                configUI.SetPropertyControlValue(PropertyNames.Alpha, ControlInfoPropertyNames.Description, StringTable.GetAlphaLabelAlt());
            }
            // The settings from here on apply in both label branches.
            configUI.SetPropertyControlValue(PropertyNames.Distance, ControlInfoPropertyNames.SliderLargeChange, 5.0);
            configUI.SetPropertyControlValue(PropertyNames.Distance, ControlInfoPropertyNames.SliderSmallChange, 1.0);
            configUI.SetPropertyControlValue(PropertyNames.Distance, ControlInfoPropertyNames.UpDownIncrement, 1.0);
            configUI.SetPropertyControlValue(PropertyNames.Scale, ControlInfoPropertyNames.ShowHeaderLine, true);
            configUI.SetPropertyControlValue(PropertyNames.Duration, ControlInfoPropertyNames.SliderLargeChange, 5.0);
            configUI.SetPropertyControlValue(PropertyNames.Duration, ControlInfoPropertyNames.SliderSmallChange, 1.0);
            configUI.SetPropertyControlValue(PropertyNames.Duration, ControlInfoPropertyNames.UpDownIncrement, 1.0);
            configUI.SetPropertyControlValue(PropertyNames.Blur, ControlInfoPropertyNames.SliderLargeChange, 2);
            configUI.SetPropertyControlValue(PropertyNames.Blur, ControlInfoPropertyNames.SliderSmallChange, 1);
            configUI.SetPropertyControlValue(PropertyNames.Blur, ControlInfoPropertyNames.UpDownIncrement, 1);
            // Angle is edited with an angle dial rather than a slider; its -180 to 180 range is in
            // degrees.
            configUI.SetPropertyControlType(PropertyNames.Angle, PropertyControlType.AngleChooser);
            configUI.SetPropertyControlValue(PropertyNames.WindX, ControlInfoPropertyNames.SliderLargeChange, 5.0);
            configUI.SetPropertyControlValue(PropertyNames.WindX, ControlInfoPropertyNames.SliderSmallChange, 1.0);
            configUI.SetPropertyControlValue(PropertyNames.WindX, ControlInfoPropertyNames.UpDownIncrement, 1.0);
            configUI.SetPropertyControlValue(PropertyNames.DistortX, ControlInfoPropertyNames.SliderLargeChange, 5.0);
            configUI.SetPropertyControlValue(PropertyNames.DistortX, ControlInfoPropertyNames.SliderSmallChange, 1.0);
            configUI.SetPropertyControlValue(PropertyNames.DistortX, ControlInfoPropertyNames.UpDownIncrement, 1.0);
            // The FullH and Alpha check boxes get an empty display name, leaving the Description
            // text set above as their only visible label.
            configUI.SetPropertyControlValue(PropertyNames.Formula, ControlInfoPropertyNames.DisplayName, StringTable.GetFormulaHint());
            configUI.SetPropertyControlValue(PropertyNames.FullH, ControlInfoPropertyNames.DisplayName, string.Empty);
            configUI.SetPropertyControlValue(PropertyNames.Alpha, ControlInfoPropertyNames.DisplayName, string.Empty);

            return configUI;
        }

        /// <summary>
        /// Snapshot of the current token, written by OnSetRenderInfo and read by RenderRI on every
        /// pixel.
        /// </summary>
        int iBlur;
        double iAngle;
        double iScale;
        double iDuration;
        double iWindX;
        double iDistance;
        double iDistortX;
        bool iFormula;
        bool iFullH;
        bool iAlpha;

        /// <summary>
        /// All values are copied before the base call, so the fields are up to date before
        /// rendering starts.
        /// </summary>
        protected override void OnSetRenderInfo(PropertyBasedEffectConfigToken newToken, RenderArgs dstArgs, RenderArgs srcArgs)
        {
            iDistance = newToken.GetProperty<DoubleProperty>(PropertyNames.Distance).Value;
            iScale = newToken.GetProperty<DoubleProperty>(PropertyNames.Scale).Value;
            iDuration = newToken.GetProperty<DoubleProperty>(PropertyNames.Duration).Value;
            iBlur = newToken.GetProperty<Int32Property>(PropertyNames.Blur).Value;
            iAngle = newToken.GetProperty<DoubleProperty>(PropertyNames.Angle).Value;
            iWindX = newToken.GetProperty<DoubleProperty>(PropertyNames.WindX).Value;
            iDistortX = newToken.GetProperty<DoubleProperty>(PropertyNames.DistortX).Value;
            iFormula = newToken.GetProperty<BooleanProperty>(PropertyNames.Formula).Value;
            iFullH = newToken.GetProperty<BooleanProperty>(PropertyNames.FullH).Value;
            iAlpha = newToken.GetProperty<BooleanProperty>(PropertyNames.Alpha).Value;
            base.OnSetRenderInfo(newToken, dstArgs, srcArgs);
        }

        /// <summary>
        /// Handles only rois[startIndex] through rois[startIndex + length - 1], each rectangle on
        /// its own.
        /// </summary>
        protected override void OnRender(Rectangle[] rois, int startIndex, int length)
        {
            for (int i = startIndex; i < startIndex + length; ++i)
            {
                Rectangle rect = rois[i];
                RenderRI(this.DstArgs.Surface, this.SrcArgs.Surface, rect);
            }
        }

        private void RenderRI(Surface dst, Surface src, Rectangle rect)
        {
            // Bounding box of the selection, used below to wrap sample rows and to keep sample
            // columns inside the right edge.
            Rectangle cliprect = this.EnvironmentParameters.GetSelection(src.Bounds).GetBoundsInt();

            // Overwritten by every sample taken in the inner loop.
            ColorBgra p = this.EnvironmentParameters.PrimaryColor;

            // Degrees to radians: 0.0174532... is pi/180, so 90 degrees becomes about 1.5708.
            double wawaangle = (0.017453292519943295 * this.iAngle);
            double magnitud = (2.0f);
            // Amplitude of the horizontal ripple; with DistortX from -100 to 100 it ranges from
            // -98 to 102 pixels.
            double wawaanchuraFormula = (2 + iDistortX);
            // Default Duration 100 gives 2, which the Formula fade multiplies by the reflection
            // line row.
            double ancho2 = (this.iDuration / 50);
            double alto = dst.Height;
            double alto2 = dst.Height;
            // Phase offset of the ripple; for an 800-pixel-wide image and WindX 0 it is 400.
            double centro = (dst.Width) * (50 - this.iWindX) / 100;
            // Reflection line row when Alpha is off: height 600 with Distance 50 puts it at row
            // 300.
            double iH = alto2 * this.iDistance / 100;
            double rubLine = 0;

            // Wavelength scale: height 600 with Scale 10 gives 60.
            double sin = dst.Height / this.iScale;
            for (int y = rect.Top; y < rect.Bottom; ++y)
            {
                // Vertical window of the averaging box, clamped to rows 0 through height-1.
                // Because y lies inside it and the column loop includes x, contador is at least 1
                // and the averages never divide by zero.
                int yu = y - iBlur;
                int yd = y + iBlur;

                if (yu < 0)
                    yu = 0;

                if (yd >= alto)
                    yd = (int)alto - 1;

                for (int x = rect.Left; x < rect.Right; ++x)
                {
                    // Alpha mode scans upward from y for the nearest opaque source row, stopping
                    // early once the scan reaches cliprect.Top. When y is 0 the loop does not run
                    // and rubLine stays 0.
                    if (this.iAlpha)
                    {
                        rubLine = 0;
                        for (int javi = y; javi > 0; javi--)
                        {
                            if (javi > cliprect.Top && src[x, javi].A == 0)
                                continue;
                            rubLine = javi;
                            break;
                        }
                    }
                    else rubLine = iH;
                    // FullH reflects every row; otherwise only rows below the line are reflected,
                    // and all rows at or above it keep the source pixel.
                    if (this.iFullH || y > rubLine)
                    {
                        // Column window is not clamped here; out-of-range columns are handled by
                        // the fold-back and the clamped sampler below.
                        int filterStart = x - iBlur;
                        int filterSize = x + iBlur;
                        int colorBlue = 0, colorGreen = 0, colorRed = 0, colorAlpha = 0, contador = 0;
                        for (int _y = yu; _y <= yd; _y++)
                        {
                            double wavelength = 0;
                            // Wavelength grows with distance from the line: sin 60, rubLine 300,
                            // _y 450 gives 60*150/300 = 30. Exactly on the line it would be 0, so
                            // a tiny value stands in to keep the divisions below finite.
                            wavelength = sin * (_y - rubLine) / rubLine;
                            if (wavelength == 0) wavelength = (0.00001f);
                            for (int _x = filterStart; _x <= filterSize; _x++)
                            {
                                float valor1 = 0;
                                float valor2 = 0;
                                // valor1 is the horizontal sine shift; valor2 adds a second wave
                                // driven by the angle and by WindX times the row.
                                valor1 = (float)(wawaanchuraFormula * Math.Sin((_x + centro) / wavelength));
                                valor2 = (float)(valor1 + wavelength * Math.Sin((wawaangle) + (this.iWindX * _y) / wavelength));
                                // Despite its name this is the source row: a mirror across the
                                // line plus the wave. With rubLine 300, _y 350 and valor2 0 it is
                                // 250, so 50 rows below the line samples 50 rows above.
                                float newX = (float)((magnitud * rubLine) - _y + valor2);

                                // Wraps once by cliprect.Bottom: -20 with Bottom 600 becomes 580,
                                // and 610 becomes 10.
                                if (newX < 0)
                                {
                                    newX = cliprect.Bottom + newX;
                                }
                                if (newX >= cliprect.Bottom)
                                {
                                    newX = newX - cliprect.Bottom;
                                }

                                // Source column; if the shift pushes it past the left or right
                                // edge, the shift is applied in the opposite direction instead.
                                float newXX = (float)(_x + valor1);
                                if (newXX < 0)
                                {
                                    newXX = (float)(_x - valor1);
                                }
                                if (newXX >= cliprect.Right) newXX = (float)(_x - valor1);
                                // Bilinear interpolation at fractional coordinates, with
                                // coordinates clamped to the surface.
                                p = src.GetBilinearSampleClamped(newXX, newX);
                                // Integer sums stay small: at most 255 times 121 samples (Blur 10)
                                // per channel.
                                colorBlue += p.B;
                                colorGreen += p.G;
                                colorRed += p.R;
                                colorAlpha += p.A;
                                ++contador;
                            }
                        }
                        // Alpha multiplier, 1 unless Formula is on. With ancho2 2, rubLine 300 and
                        // y 450 it is (600-450)/300 = 0.5. At y 600 it reaches 0, and below that
                        // it turns negative and the clamp yields alpha 0.
                        double durationPerLine = 1;
                        if (this.iFormula)
                        {
                            durationPerLine = (ancho2 * rubLine - y) / rubLine;
                        }
                        // Colour channels are averaged over contador samples; alpha is first
                        // scaled by the fade factor, then averaged, then clamped to 0 to 255.
                        dst[x, y] = ColorBgra.FromBgra(ColorMath.ToClampedByte((int)(colorBlue / contador + 0.5)), ColorMath.ToClampedByte((int)(colorGreen / contador + 0.5)), ColorMath.ToClampedByte((int)(colorRed / contador + 0.5)),
                                                    ColorMath.ToClampedByte((int)(colorAlpha * durationPerLine / contador)));
                    }
                    else dst[x, y] = src[x, y];
                }
            }
        }
    }
}

namespace Imaging
{
    /// <summary>
    /// Thin wrapper used by RenderRI to turn averaged channel values into bytes.
    /// </summary>
    public static class ColorMath
    {
        /// <summary>
        /// Values below 0 become 0 and values above 255 become 255; values in between pass through
        /// unchanged.
        /// </summary>
        public static byte ToClampedByte(int value)
        {
            return Utility.ClampToByte(value);
        }
    }
}
