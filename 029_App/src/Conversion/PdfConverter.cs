/*
 * Turns image files into PDF output in one of two modes, read from the conversion settings on
 * every Convert call. In all-to-one mode, each source image is appended to one PdfDocument held in
 * a field, and the target path is ignored. FinishDocument then saves that document under the
 * configured output file name, or ClearDocument discards it. In one-to-one mode, each file is
 * converted straight to its target. The callers must end an all-to-one batch with FinishDocument
 * or ClearDocument so the next batch starts with a fresh document.
 */
using System;
using PdfSharp.Pdf;
using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.WeConvert.Presentation;
using GalroNix.WeImageToPDF.Presentation;
using Localization;

namespace Conversion
{
    /// <summary>
    /// 画像ファイルをPDFファイルに変換する装置
    /// </summary>
    public class PdfConverter : WeConvertTransform
    {
        /// <summary>
        /// The document being built in all-to-one mode; it is null until the first Convert call in
        /// that mode and again after ClearDocument or FinishDocument.
        /// </summary>
        private PdfDocument document;
        private Filter filter;

        public PdfConverter()
        {
            // Built once from localized resources; the Filter property returns this same instance
            // every time.
            filter = new Filter(
                StringResources.GetString158(),
                new string[]
                {
                    StringResources.GetString159(),
                    StringResources.GetString160(),
                    StringResources.GetString161(),
                    StringResources.GetString162(),
                    StringResources.GetString163(),
                    StringResources.GetString164(),
                    StringResources.GetString165(),
                    StringResources.GetString166(),
                    StringResources.GetString167()
                });
        }

        public override void Convert(string source, string target)
        {
            if (App.Conversion.PdfConverter.Settings.OutputMode == PDFOutputMode.AllToOne)
            {
                // Created lazily, so the first image after a reset starts a new document and later
                // images are appended to it.
                if (document == null)
                {
                    document = new PdfDocument();
                }
                DefaultObject<App.Conversion.PdfConverter>.Default.AddImageFile(source, document);
                // Returning here skips per-file conversion, so the target argument has no effect
                // in this mode.
                return;
            }
            DefaultObject<App.Conversion.PdfConverter>.Default.ConvertFile(source, target);
        }

        /// <summary>
        /// 出力ファイルをひとつのファイルにまとめる時に
        /// これまでつくっていたPDFを捨てる
        /// </summary>
        public void ClearDocument()
        {
            document = null;
        }

        /// <summary>
        /// PDFにして保存
        /// </summary>
        public void FinishDocument()
        {
            // The document is reset after saving, so a later Convert call begins a new document
            // instead of appending to the saved one.
            DefaultObject<App.Conversion.PdfConverter>.Default.SaveDocument(document, App.Conversion.PdfConverter.Settings.OutputFileName);
            document = null;
        }

        public override Filter Filter
        {
            get { return this.filter; }
        }
    }
}
