/*
 * Builds PDF documents from image files with PdfSharp, placing each image, or each frame of a
 * multi-frame image, on its own page using the layout in the static Settings. Before saving, an
 * unlicensed application stamps a watermark, then security and document-info values from Settings
 * are copied onto the document. ConvertFiles drives the whole path: pages first, then
 * SaveDocument, which applies these output settings, writes and closes the document. Settings is
 * shared by every instance and must be assigned before any conversion, since both page insertion
 * and metadata read from it.
 */
using System.Collections.Generic;
using GalroNix.AppFramework;
using GalroNix.Drawing;
using App.Layout;
using App.Settings2;
using ImageFrameTools;
using ImageToPdf;
using Localization;

namespace App.Conversion
{
    /// <summary>
    /// 图片到PDF转换
    /// </summary>
    public class PdfConverter : GalroNix.Framework.DefaultObject<PdfConverter>
    {
        /// <summary>
        /// 转换设置
        /// </summary>
        public static ConversionSettings Settings;

        /// <summary>
        /// 创建PDF
        /// </summary>
        /// <param name="imagefilelist">图片文件列表</param>
        /// <param name="OutputPDFPath">输出的PDF文件目录</param>
        public void ConvertFiles(IEnumerable<string> imagefilelist, string OutputPDFPath)
        {
            // One document collects pages from every file in order, so a two-file list yields one
            // PDF whose pages follow the list order.
            PdfSharp.Pdf.PdfDocument pdf = new PdfSharp.Pdf.PdfDocument();
            foreach (var imagefile in imagefilelist)
            {
                AddImageFile(imagefile, pdf);
            }
            this.SaveDocument(pdf, OutputPDFPath);
        }

        /// <summary>
        /// 保存PDF
        /// </summary>
        /// <param name="pdf">PDF文件</param>
        /// <param name="OutputPDFPath">输出的PDF文件目录</param>
        public void SaveDocument(PdfSharp.Pdf.PdfDocument pdf, string OutputPDFPath)
        {
            // Output settings come before Save so the watermark and passwords are in the written
            // file; Close afterwards means the document cannot be reused.
            ApplyOutputSettings(pdf);
            pdf.Save(OutputPDFPath);
            pdf.Close();
        }

        /// <summary>
        /// 创建PDF
        /// </summary>
        /// <param name="imagefile">图片文件路径</param>
        /// <param name="OutputPDFPath">输出的PDF文件目录</param>
        public void ConvertFile(string imagefile, string OutputPDFPath)
        {
            this.ConvertFiles(new string[] { imagefile }, OutputPDFPath);
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="image"></param>
        /// <param name="pdf"> </param>
        private void InsertImageToPDF(System.Drawing.Image image, PdfSharp.Pdf.PdfDocument pdf)
        {
            // Page size, image sizing and position come from Settings.Layout, so a null Settings
            // or Layout fails here.
            PdfImageTools.AddImagePage(image, pdf, Settings.Layout);
        }

        /// <summary>
        /// 保存PDF设置
        /// </summary>
        /// <param name="pdf"></param>
        private void SavePDFSetting(PdfSharp.Pdf.PdfDocument pdf)
        {
            ConversionSettings curglobal = Settings;
            if (curglobal.GetEnableSecurity())
            {
                // Encryption is applied only if at least one password is non-empty; both are then
                // assigned, even when one is empty.
                if ((!string.IsNullOrEmpty(curglobal.GetOwnerPassword())) || (!string.IsNullOrEmpty(curglobal.GetUserPassword())))
                {
                    PdfSharp.Pdf.Security.PdfSecuritySettings securitySettings = pdf.SecuritySettings;
                    securitySettings.UserPassword = curglobal.GetUserPassword();
                    securitySettings.OwnerPassword = curglobal.GetOwnerPassword();
                }
            }

            if (curglobal.GetApplyDocumentInfo())
            {
                pdf.Info.Author = curglobal.GetAuthor();
                // Title is read through a property, while the other fields use getter methods.
                pdf.Info.Title = curglobal.Title;
                pdf.Info.Subject = curglobal.GetSubject();
                pdf.Info.Keywords = curglobal.GetKeywords();
            }
            // Creator is written on every save, even when document info is turned off.
            pdf.Info.Creator = StringResources.GetString109();
        }

        /// <summary>
        /// 保存PDF
        /// </summary>
        /// <param name="pdfpath"></param>
        public void ProcessExistingPdf(string pdfpath)
        {
            // Modify mode is needed so the opened file can be changed and saved back over the same
            // path.
            PdfSharp.Pdf.PdfDocument pdf = PdfSharp.Pdf.IO.PdfReader.Open(pdfpath, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify);
            this.ApplyOutputSettings(pdf);
            pdf.Save(pdfpath);
        }

        /// <summary>
        /// 预处理PDF
        /// </summary>
        /// <param name="pdf"></param>
        public void ApplyOutputSettings(PdfSharp.Pdf.PdfDocument pdf)
        {
            if (!AppContextBase.Current.IsLicensed)
            {
                // The watermark is drawn before the metadata step and only when the application
                // reports no license.
                PdfImageTools.DrawWatermark(pdf, StringResources.GetString110());
            }
            this.SavePDFSetting(pdf);
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="imagepath"></param>
        /// <param name="pdf"> </param>
        public void AddImageFile(string imagepath, PdfSharp.Pdf.PdfDocument pdf)
        {
            System.Drawing.Image image = System.Drawing.Image.FromFile(imagepath);
            // Exact, case-sensitive comparison of the extension against four resource strings
            // decides whether the file is split into frames.
            if (System.IO.Path.GetExtension(imagepath) == StringResources.GetString111() || System.IO.Path.GetExtension(imagepath) == StringResources.GetString112() ||
                System.IO.Path.GetExtension(imagepath) == StringResources.GetString113() || System.IO.Path.GetExtension(imagepath) == StringResources.GetString114())
            {
                int framecount = ImageFrameHelper.GetFrameCount(imagepath);
                int i = 0;
                // Each frame becomes one page; a frame count of zero adds no pages for this file.
                while (i < framecount)
                {
                    System.Drawing.Image frameimage = ImageFrameHelper.GetFrameFromFile(imagepath, i);
                    this.InsertImageToPDF(frameimage, pdf);
                    i++;
                }
            }
            else
            {
                // Other files become a single page from the image loaded above.
                this.InsertImageToPDF(image, pdf);
            }
        }
    }
}
