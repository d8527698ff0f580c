/*
 * Shows an image size dialog and applies the chosen width, height, units and resolution to the
 * current workspace through TryResize. The dialog starts at the current surface size, or at the
 * clipboard bitmap's size when one is available, and takes its units and aspect-ratio choice from
 * saved settings. After a successful resize the zoom is reset and those settings are written back.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using dw;
using hn;
using kf;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.Properties;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace ImageActions
{
    internal sealed class NewImageAction
        : ActionBase
    {
        public override void PerformAction(WorkspaceHost appWorkspace)
        {
            using (ImageSizeDialog dlg = new ImageSizeDialog())
            {
                System.Drawing.Size size = appWorkspace.ViewModel.SourceSurfaceSize;

                if (Utility.IsClipboardImageAvailable())
                {
                    try
                    {
                        Utility.GCFullCollect();
                        System.Windows.Forms.IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();

                        using (System.Drawing.Image im = (System.Drawing.Image)data.GetData(System.Windows.Forms.DataFormats.Bitmap))
                        {
                            int width = im.Width;
                            int height = im.Height;

                            size = new System.Drawing.Size(width, height);
                        }
                    }
                    catch (Exception outOfMemory)
                    {
                        // A null data object or a missing bitmap shows up as a
                        // NullReferenceException at GetData or im.Width; that, out-of-memory and
                        // ExternalException leave size at the surface size, and any other
                        // exception is rethrown.
                        if (!(outOfMemory is OutOfMemoryException) &&
                            !(outOfMemory is ExternalException) &&
                            !(outOfMemory is NullReferenceException))
                        {
                            throw;
                        }
                    }
                }

                dlg.ImageSize = new System.Drawing.Size(size.Width, size.Height);
                MeasurementUnit unit = Settings.Default.LastNonPixelUnits;
                dlg.ImageWidthUnit = unit;
                // The resolution is the default dots-per-unit for the remembered unit, and the
                // same unit and resolution are copied into Units and Resolution so both dialog
                // fields start consistent.
                dlg.ResolutionX = MeasureUtils.GetDefaultDpu(dlg.ImageWidthUnit);
                dlg.Units = dlg.ImageWidthUnit;
                dlg.Resolution = dlg.ResolutionX;
                dlg.MaintainAspectRatio = Settings.Default.LastMaintainAspectRatioNF;

                // Cancel leaves the image and the saved settings untouched.
                if (dlg.ShowDialog(appWorkspace) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                else
                {
                    bool success = appWorkspace.ViewModel.TryResize(
                        new System.Drawing.Size(
                            dlg.ImageWidth,
                            dlg.ImageHeight),
                        dlg.Units,
                        dlg.Resolution,
                        false);

                    if (!success)
                    {
                        return;
                    }
                    else
                    {
                        // Reset zoom to fit-to-view since we resized.
                        appWorkspace.ActiveDocumentWorkspace.ZoomBasis = ZoomBasis.FitToWindow;
                        // Save state for next time
                        Settings.Default.LastMaintainAspectRatioNF = dlg.MaintainAspectRatio;

                        // Only non-pixel units are remembered, so this code never stores Pixel in
                        // LastNonPixelUnits.
                        if (dlg.Units != MeasurementUnit.Pixel)
                        {
                            Settings.Default.LastNonPixelUnits = dlg.Units;
                        }

                        // The view model's units follow the dialog only when they are not already
                        // pixels; a workspace in pixels stays in pixels.
                        if (appWorkspace.ViewModel.Units != MeasurementUnit.Pixel)
                        {
                            appWorkspace.ViewModel.Units = dlg.Units;
                        }
                    }
                }
            }
        }
    }
}
