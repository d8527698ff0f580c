/*
 * Recent-file entry whose thumbnail is either supplied directly or loaded from ImagePath on first
 * access.
 */
using System;
using System.Drawing;
using GalroNix.Framework;

namespace GalroNix.Windows.RecentItemManagement
{
    public class RecentImageItem
    {
        public RecentImageItem(string fileName, string imagePath=null) {
            this.fileName = fileName;
            this.ImagePath = imagePath;
        }

        public RecentImageItem(string fileName, System.Drawing.Image thumb)
        {
            this.fileName = fileName;
            this.thumb.Value = thumb;

        } 
        string fileName;
        public string FileName {
            get { return fileName; }
        }
        SimpleLazy<System.Drawing.Image> thumb = new SimpleLazy<System.Drawing.Image>();
        public string ImagePath { get; set; }

        public System.Drawing.Image  Thumb
        {
	          get { 
                // Every read goes through LoadImage, and BeginLoad decides whether a load still
                // has to happen.
                LoadImage();
                return thumb.Value; 
            }
        }

        public void LoadImage() {
            try {
                if (thumb.BeginLoad()) {
                    // An empty path or a missing file leaves the thumbnail unset instead of
                    // failing.
                    if (string.IsNullOrEmpty(ImagePath) == false) {
                        if (System.IO.File.Exists(ImagePath)) {
                            // Any error here is swallowed below, so reading Thumb never throws
                            // because of a failed load.
                            thumb.Value = GalroNix.Drawing.ImageUtils.LoadImageWithoutLock(ImagePath);
                        }
                    }
                }
            }
            catch (Exception ex) {
                GalroNix.Framework.Services.ExceptionService.Swallow(ex);
            }

        }
    }
}
