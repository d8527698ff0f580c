/*
 * Describes one file to share by its full path; the title, name and extension are worked out from
 * that path each time they are read, and are never stored.
 */
using System.IO;
using GalroNix.WeLive.PublishPlugins;
using Mono.Addins;
using System.Windows.Forms;
using GalroNix.WePaint.PublishPlugins;
using System.Drawing;
using GalroNix.WePaint;
using GalroNix.Framework.ComponentModel;
using GalroNix.WeLive.Share.Properties;
using GalroNix.Framework;
using System.Drawing.Imaging;
using GalroNix.Windows.Forms;
using App.Strings;

namespace GalroNix.WeLive.Share
{
    public class DocItem
    {
       public string Id;
       public string FullFilePath;     
       public Size DocSize;

       public string Title
       {
           get
           {
               // Only the last extension is removed, so a path ending in report.final.png gives
               // report.final.
               return Path.GetFileNameWithoutExtension(FullFilePath);
           }
       }
       /// <summary>
       /// The length is read from disk on every access, so this throws if the file is missing or
       /// the path is bad, and it shows any later change in size.
       /// </summary>
       public long FileSize
       {
           get
           {
               FileInfo info = new FileInfo(FullFilePath);
               return info.Length;
           }
       }

       public string PerceivedType = StringTable.GetString76();

       public DocItem(string fileName)
       {
           FullFilePath = fileName;          
       }

       public string OriginalFileName
       {
           get { return Path.GetFileName(FullFilePath); }
       }

       public string OriginalFileExtension
       {
           get
           {
               return Path.GetExtension(FullFilePath);
           }
       }
    }
}
