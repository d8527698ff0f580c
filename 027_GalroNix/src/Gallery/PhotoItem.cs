/*
 * Wraps one gallery photo given by a full-size URL and an optional thumbnail URL, each handled by
 * its own ImageLoader whose size, progress and completion callbacks point back at the protected
 * On* methods here. Those callbacks store totals, progress values and finished images, then raise
 * private events that callers reach only through the Add/Remove handler methods. Reading Image, or
 * calling EnsureLoaded or GetThumbnail, asks a loader to Run while the wanted image is not yet
 * held. Without a separate thumbnail URL, or when the original URL has the memory-key prefix, the
 * thumbnail is built from the full image and full-size progress also drives the thumbnail events.
 * Static helpers turn remote paths into file names, image formats and local temp files.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using App.Text;
using Events;
using o;
using s;

namespace Gallery
{
    class PhotoItem : IDisposable
    {
        #region Common Methods and Props

        /// <summary>
        /// The full-size loader is always created; the second loader exists only when thumbUrl is
        /// not null, so an empty string still gets one even though HasThumbImageUri will never use
        /// it.
        /// </summary>
        public PhotoItem(string url, string thumbUrl = null)
        {
            this.OriginalThumbUri = url;
            this.ThumbUri = thumbUrl;
            this.imgLoader = new ImageLoader(this.OriginalThumbUri, this.OnFullSizeTotalReported, this.OnFullSizeDownloaded, this.OnImageLoaded);
            if (thumbUrl != null)
            {
                this.imgLoader2 = new ImageLoader(this.ThumbUri, this.OnThumbnailTotalChanged, this.OnThumbnailDownloaded, this.OnThumbnailLoaded);
            }
        }

        /// <summary>
        /// Calls ReleaseResources with false, which clears nothing, and marks the object disposed
        /// so a later Dispose does nothing.
        /// </summary>
        ~PhotoItem()
        {
            if (!this._isDisposed)
            {
                this.ReleaseResources(false);
                this._isDisposed = true;
            }
        }

        public void Dispose()
        {
            if (!this._isDisposed)
            {
                // Suppressing finalization first keeps the finalizer from running ReleaseResources
                // a second time.
                GC.SuppressFinalize(this);
                this.ReleaseResources(true);
                this._isDisposed = true;
            }
        }

        /// <summary>
        /// Only drops the references to the full and thumbnail images, and only when disposing is
        /// true; it does not call Dispose on either image.
        /// </summary>
        protected virtual void ReleaseResources(bool disposing /* 对于终结器为 false */)
        {
            if (disposing)
            {
                this._orgImg = null;
                this._thmImg = null;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// 原图
        /// </summary>
        public Image Image
        {
            get
            {
                // Reading this property may start the full-size loader through EnsureLoaded, and
                // the value stays null until OnImageLoaded stores a result.
                EnsureLoaded();
                return this._orgImg;
            }
        }

        public string Title { get; set; }

        public string Id { get; set; }

        public Size Size { get; set; }

        public string Description { get; set; }

        public DateTime GetCreatedAt()
        {
            return this.createdAt;
        }

        public void SetCreatedAt(DateTime value)
        {
            this.createdAt = value;
        }

        public string GetOwnerName()
        {
            return this.ownerName;
        }

        public void SetOwnerName(string value)
        {
            this.ownerName = value;
        }

        public string GetDescriptionText()
        {
            return this.Description;
        }

        /// <summary>
        /// Checks the field directly, so unlike the Image property it never starts a load.
        /// </summary>
        public bool HasImage()
        {
            return this._orgImg != null;
        }

        /// <summary>
        /// Prefers the full image when it is already held or when no separate thumbnail is used;
        /// otherwise returns the thumbnail, which is null until one has been stored.
        /// </summary>
        public Image GetDisplayImage()
        {
            if (HasImage() || !HasThumbImageUri())
            {
                return this.Image;
            }
            return GetThumbnail();
        }

        /// <summary>
        /// 是否开始或已经完成加载原始图片
        /// </summary>
        public bool IsFullSizeAvailable()
        {
            return this.imgLoader.IsLoadingOrLoaded();
        }

        /// <summary>
        /// Reading Image here calls EnsureLoaded, so checking for a missing photo can itself start
        /// the full-size loader; the result is true only when no image is held and the loader
        /// reports neither loading nor loaded.
        /// </summary>
        public bool IsMissing()
        {
            return this.Image == null && !IsFullSizeAvailable();
        }

        /// <summary>
        /// Returns early once the full image is stored; otherwise every call reaches Run, including
        /// repeated calls made before the image arrives.
        /// </summary>
        public void EnsureLoaded()
        {
            if (this._orgImg != null)
            {
                return;
            }
            this.imgLoader.Run();
        }

        #endregion

        #region Url Identify
        /// <summary>
        /// Private events: outside code subscribes through the Add/Remove methods below, and the
        /// On* callbacks raise them.
        /// </summary>
        private event EventHandler<IndexEventArgs> FullSizeTotalChanged;
        private event EventHandler<DownloadProgressEventArgs> FullSizeProgressChanged;
        private event EventHandler ImageLoaded;
        private event EventHandler<IndexEventArgs> ThumbnailTotalChanged;
        private event EventHandler<DownloadProgressEventArgs> ThumbnailProgressChanged;
        private event EventHandler ThumbnailLoaded;
        private readonly ImageLoader imgLoader;
        private readonly ImageLoader imgLoader2;
        /// <summary>
        /// Progress values as last reported by the loaders through the callbacks; the percent
        /// methods divide downloaded by total.
        /// </summary>
        private int fullSizeDownloaded;
        private int fullSizeTotal;
        private int thumbnailTotal;
        private int thumbnailDownloaded;
        /// <summary>
        /// 初始缩略图显示大小
        /// </summary>
        private readonly Size thumbSize = new Size(100, 100);
        /// <summary>
        /// Set either by OnThumbnailLoaded from the thumbnail loader or by OnImageLoaded when the
        /// thumbnail is generated from the full image.
        /// </summary>
        private Image _thmImg;
        private DateTime createdAt;
        private string ownerName;

        public readonly String OriginalThumbUri;
        public readonly String ThumbUri;
        private Image _orgImg;
        private bool _isDisposed;

        public void AddFullSizeTotalHandler(EventHandler<IndexEventArgs> handler)
        {
            this.FullSizeTotalChanged += handler;
        }

        public void RemoveFullSizeTotalHandler(EventHandler<IndexEventArgs> handler)
        {
            this.FullSizeTotalChanged -= handler;
        }

        public void AddFullSizeProgressHandler(EventHandler<DownloadProgressEventArgs> handler)
        {
            this.FullSizeProgressChanged += handler;
        }

        public void RemoveFullSizeProgressHandler(EventHandler<DownloadProgressEventArgs> handler)
        {
            this.FullSizeProgressChanged -= handler;
        }

        public void AddImageLoadedHandler(EventHandler handler)
        {
            this.ImageLoaded += handler;
        }

        public void RemoveImageLoadedHandler(EventHandler handler)
        {
            this.ImageLoaded -= handler;
        }

        public void AddThumbnailProgressHandler(EventHandler<DownloadProgressEventArgs> handler)
        {
            this.ThumbnailProgressChanged += handler;
        }

        public void RemoveThumbnailProgressHandler(EventHandler<DownloadProgressEventArgs> handler)
        {
            this.ThumbnailProgressChanged -= handler;
        }

        public void AddThumbnailLoadedHandler(EventHandler handler)
        {
            this.ThumbnailLoaded += handler;
        }

        public void RemoveThumbnailLoadedHandler(EventHandler handler)
        {
            this.ThumbnailLoaded -= handler;
        }

        public void AddThumbnailTotalHandler(EventHandler<IndexEventArgs> handler)
        {
            this.ThumbnailTotalChanged += handler;
        }

        public void RemoveThumbnailTotalHandler(EventHandler<IndexEventArgs> handler)
        {
            this.ThumbnailTotalChanged -= handler;
        }

        protected int GetFullSizeDownloaded()
        {
            return this.fullSizeDownloaded;
        }

        protected int GetFullSizeTotal()
        {
            return this.fullSizeTotal;
        }

        /// <summary>
        /// A zero total, including before any total is reported, yields 0 instead of dividing by
        /// zero. Example: 512 of 2048 gives 0.25 × 100 = 25; Convert.ToInt32 rounds halves to even,
        /// so 1 of 8 (12.5) gives 12.
        /// </summary>
        public int GetFullSizePercent()
        {
            if (GetFullSizeTotal() == 0)
                return 0;
            return Convert.ToInt32(GetFullSizeDownloaded() * 1d / (GetFullSizeTotal() * 1d) * 100d);
        }

        protected int GetThumbnailTotal()
        {
            return this.thumbnailTotal;
        }

        protected int GetThumbnailDownloaded()
        {
            return this.thumbnailDownloaded;
        }

        /// <summary>
        /// Same rule as GetFullSizePercent, using the thumbnail counters.
        /// </summary>
        public int GetThumbnailPercent()
        {
            if (GetThumbnailTotal() == 0)
                return 0;
            return Convert.ToInt32(GetThumbnailDownloaded() * 1d / (GetThumbnailTotal() * 1d) * 100d);
        }

        /// <summary>
        /// Prefix test against a table string; a null imageUrl throws NullReferenceException
        /// because StartsWith is called on it.
        /// </summary>
        public static bool IsMemoryKey(string imageUrl)
        {
            return imageUrl.StartsWith(StringTable.GetString142());
        }

        /// <summary>
        /// Stores the total, then raises ThumbnailTotalChanged first when the original URL is a
        /// memory key, since such a photo never uses a separate thumbnail download and its
        /// full-size progress stands in for it.
        /// </summary>
        protected virtual void OnFullSizeTotalReported(int newVal)
        {
            this.fullSizeTotal = newVal;
            if (IsMemoryKey(this.OriginalThumbUri) && this.ThumbnailTotalChanged != null)
                this.ThumbnailTotalChanged(this, new IndexEventArgs(newVal));
            if (this.FullSizeTotalChanged != null)
                this.FullSizeTotalChanged(this, new IndexEventArgs(newVal));
        }

        /// <summary>
        /// Mirrors OnFullSizeTotalReported for progress: memory-key photos raise
        /// ThumbnailProgressChanged before FullSizeProgressChanged.
        /// </summary>
        protected virtual void OnFullSizeDownloaded(int newVal)
        {
            this.fullSizeDownloaded = newVal;
            if (IsMemoryKey(this.OriginalThumbUri) && this.ThumbnailProgressChanged != null)
                this.ThumbnailProgressChanged(this, new DownloadProgressEventArgs(newVal));
            if (this.FullSizeProgressChanged != null)
                this.FullSizeProgressChanged(this, new DownloadProgressEventArgs(newVal));
        }

        /// <summary>
        /// Stores the full image and, when no separate thumbnail is used, builds the thumbnail from
        /// it and raises ThumbnailLoaded even if the image is null and nothing was built;
        /// ImageLoaded is raised last in every case.
        /// </summary>
        protected virtual void OnImageLoaded(Image i)
        {
            this._orgImg = i;
            if (!HasThumbImageUri())
            {
                if (_orgImg != null)
                {
                    _thmImg = _CreateThumbnailBy(_orgImg, thumbSize);
                }
                if (ThumbnailLoaded != null)
                {
                    ThumbnailLoaded(this, EventArgs.Empty);
                }
            }
            if (this.ImageLoaded != null)
                this.ImageLoaded(this, EventArgs.Empty);
        }

        /// <summary>
        /// 是否有独立的缩略图
        /// </summary>
        private bool HasThumbImageUri()
        {
            // True only for a non-empty ThumbUri on a photo whose original URL is not a memory
            // key; a memory-key photo ignores its ThumbUri and uses the full-size loader for both
            // images.
            return !string.IsNullOrEmpty(this.ThumbUri) && !IsMemoryKey(this.OriginalThumbUri);
        }

        /// <summary>
        /// Asks whichever loader supplies the thumbnail under the HasThumbImageUri rule.
        /// </summary>
        public bool IsSourceReady()
        {
            if (!HasThumbImageUri())
                return this.imgLoader.IsLoadingOrLoaded();
            return this.imgLoader2.IsLoadingOrLoaded();
        }

        /// <summary>
        /// 根据传入的图片与目标大小，生成适应的新图片
        /// </summary>
        private static Image _CreateThumbnailBy(Image orgImg, Size thumbSize)
        {
            if (orgImg == null)
            {
                return null;
            }
            // Starts from the original size, which is kept when the image already fits the box; a
            // new Bitmap is made in either case.
            Size newSize = orgImg.Size;
            //如果原图大于目标大小，计算新图片应等比缩小的最大比例
            if (orgImg.Width > thumbSize.Width || orgImg.Height > thumbSize.Height)
            {
                //Get a thumbnail's size
                var m = (float)orgImg.Width / (float)thumbSize.Width;
                var n = (float)orgImg.Height / (float)thumbSize.Height;
                // Dividing both sides by the larger ratio makes both fit. Example: 400×200 into
                // 100×100 gives m = 4, n = 2, r = 4, so 100×50.
                var r = m > n ? m : n;
                newSize.Width = Convert.ToInt32(newSize.Width / r);
                newSize.Height = Convert.ToInt32(newSize.Height / r);
            }

            return new Bitmap(orgImg, newSize);
        }

        /// <summary>
        /// 强制创建缩略图，如果存在缩略图则返回缩略图
        /// </summary>
        public Image GetThumbnail()
        {
            // Only when no thumbnail is held does it ask a loader to Run: the thumbnail loader
            // when a separate URL is in use, otherwise the full-size loader, whose completion
            // builds the thumbnail in OnImageLoaded. The return value is whatever is held at that
            // moment, possibly null.
            if (this._thmImg == null)
            {
                if (HasThumbImageUri())
                {
                    this.imgLoader2.Run();
                }
                else if (this.imgLoader != null)
                {
                    this.imgLoader.Run();
                }
            }
            return this._thmImg;
        }

        /// <summary>
        /// Unlike the full-size callbacks, the thumbnail callbacks raise only thumbnail events.
        /// </summary>
        protected virtual void OnThumbnailDownloaded(int newVal)
        {
            this.thumbnailDownloaded = newVal;
            if (this.ThumbnailProgressChanged != null)
                this.ThumbnailProgressChanged(this, new DownloadProgressEventArgs(newVal));
        }

        protected virtual void OnThumbnailTotalChanged(int newVal)
        {
            this.thumbnailTotal = newVal;
            if (this.ThumbnailTotalChanged != null)
                this.ThumbnailTotalChanged(this, new IndexEventArgs(newVal));
        }

        #endregion

        /// <summary>
        /// 设置缩略图加载完成后的事件
        /// </summary>
        protected virtual void OnThumbnailLoaded(Image i)
        {
            // Stores the loader's image as it is, without scaling it to thumbSize.
            _thmImg = i;
            if (ThumbnailLoaded != null)
            {
                ThumbnailLoaded(this, EventArgs.Empty);
            }
        }



        public static string GetFileName(string remotePath)
        {
            // Looks for the last primary separator and falls back to the alternate one only when
            // none is found. Example: "a/b/c.jpg" with '/' as separator gives "c.jpg"; a path with
            // no separator, or ending in one, gives null.
            int index = remotePath.LastIndexOf(Path.DirectorySeparatorChar);
            if (index == -1)
                index = remotePath.LastIndexOf(Path.AltDirectorySeparatorChar);
            if (index != -1)
            {
                if ((index = index + 1) < remotePath.Length)
                    return remotePath.Substring(index);
            }
            return null; // Unknown file name
        }

        public static ImageFormat GetImageFormat(string path)
        {
            var ext = Path.GetExtension(path);
            var type = ImageFormat.Png; //默认项
            // The extension is lowercased and compared with table strings; one that matches none
            // of them, including an empty one, falls back to Png. A null path throws here, because
            // GetExtension returns null for it.
            var lowerExt = ext.ToLower();
            if (lowerExt == StringTable.GetString137() || lowerExt == StringTable.GetString138())
                type = ImageFormat.Jpeg;
            else if (lowerExt == StringTable.GetString139())
                type = ImageFormat.Png;
            else if (lowerExt == StringTable.GetString141())
                type = ImageFormat.Gif;
            else if (lowerExt == StringTable.GetString140())
                type = ImageFormat.Bmp;
            return type;
        }

        public static string GetLocalFilePath(string orgPath, Image img)
        {
            // For a memory key the text after the prefix is returned and img is not saved.
            if (IsMemoryKey(orgPath))
                return orgPath.Substring(StringTable.GetString142().Length);

            // Each call creates a fresh GUID-named folder under the temp directory, so files with
            // the same name do not overwrite each other; a null name from GetFileName makes
            // Path.Combine throw ArgumentNullException.
            var _tempImagePath = Path.Combine(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), GetFileName(orgPath));
            Directory.CreateDirectory(Path.GetDirectoryName(_tempImagePath));
            // The format comes from the temp file's extension, which is the one in orgPath.
            img.Save(_tempImagePath, GetImageFormat(_tempImagePath));
            return _tempImagePath;
        }
    }
}
