using GalroNix.Framework;
using GalroNix.Drawing;
using GalroNix.WeImageToPDF.Presentation;

namespace App.Layout
{
    /// <summary>
    /// 转换设置
    /// </summary>
    public class PageLayoutSettings
    {
        /// <summary>
        /// 纸张设置
        /// </summary>
        public PageSizeMode SizeMode;
        /// <summary>
        /// 图片大小
        /// </summary>
        public System.Drawing.Size ImageSize;
        /// <summary>
        /// 图片偏移量
        /// </summary>
        public System.Drawing.Point ImageOffset;
        /// <summary>
        /// 终止页面大小
        /// </summary>
        private PdfSharp.PageSize _FinalPageSize;
        /// <summary>
        /// 图片大小调整模式
        /// </summary>
        private PDFImageSizeMode _PDFImageSizeMode;
        /// <summary>
        /// 图片位置调整模式
        /// </summary>
        private PDFImagePositionMode _PDFImagePositionMode;

        /// <summary>
        /// 获取 终止页面大小
        /// </summary>
        public PdfSharp.PageSize GetPageSize()
        {
            // This setting is read for every image page through Settings.Layout, so a change
            // affects all pages added after it.
            return _FinalPageSize;
        }
        /// <summary>
        /// 设置 终止页面大小
        /// </summary>
        public void SetPageSize(PdfSharp.PageSize value)
        {
            _FinalPageSize = value;
        }
        /// <summary>
        /// 获取 图片大小调整模式
        /// </summary>
        public PDFImageSizeMode GetImageSizeMode()
        {
            return _PDFImageSizeMode;
        }
        /// <summary>
        /// 设置 图片大小调整模式
        /// </summary>
        public void SetImageSizeMode(PDFImageSizeMode value)
        {
            // No checks are made here. Any combination of size mode, position mode and page size
            // is accepted and stored as given.
            _PDFImageSizeMode = value;
        }
        /// <summary>
        /// 获取 图片位置调整模式
        /// </summary>
        public PDFImagePositionMode GetImagePositionMode()
        {
            return _PDFImagePositionMode;
        }
        /// <summary>
        /// 设置 图片位置调整模式
        /// </summary>
        public void SetImagePositionMode(PDFImagePositionMode value)
        {
            _PDFImagePositionMode = value;
        }
    }
}
