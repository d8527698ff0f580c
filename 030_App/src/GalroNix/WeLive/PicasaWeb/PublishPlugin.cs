/*
 * Lets the user pick a Picasa account and album in a dialog, then uploads each published item's
 * stream into that album. ShowConfigurationSettings has to run before PublishItem, because it
 * stores the chosen album and the dialog's PicasaService in fields that PublishItem reads. Account
 * settings are read from persistXml and written back to it as XML.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Google.GData.Photos;
using GalroNix.Framework;
using GalroNix.WeLive.PublishPlugins;
using GalroNix.WePaint.PublishPlugins;
using PicasaUpload;
using App.Views;

namespace GalroNix.WeLive.PicasaWeb
{
    public class PublishPlugin : SimplePublishPlugin
    {
        PicasaService service;

        #region Publish

        /// <summary>
        /// Returns false when the session XML has no info for the item, or when the callback
        /// reports cancellation. Otherwise it returns true, even if the upload gives back no view
        /// URL.
        /// </summary>
        public override bool PublishItem(IWin32Window parentWindow, string mediaObjectId, Stream stream,
            XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, System.Threading.EventWaitHandle cancelEvent)
        {
            PicasaUploader PicasaWeb = new PicasaUploader();
            PicasaWeb.Service = this.service;

            string mediaName, actualMediaObjectId, mediaType;
            if (!PublishUtils.SessionLoadItemInfo(sessionXml, mediaObjectId, out mediaName, out actualMediaObjectId, out mediaType))
                return false;

            string viewUrl;
            viewUrl = PicasaWeb.UploadFile(stream, mediaName, this.SelectedAlbum, PublishUtils.CreateProgressDelegate(callback));
            
            // This is checked only after UploadFile returns, and UploadFile blocks until the
            // service reports that the insert has completed.
            if (callback.Canceled())
                return false;

            return true;
        }

        #endregion

        #region ShowConfiguration

        Account SelectedAccount;
        PicasaEntry SelectedAlbum;
        /// <summary>
        /// Accounts are loaded from persistXml to seed the dialog. On OK, the album, account and
        /// service are kept for later PublishItem calls and persistXml is rewritten; on any other
        /// result the fields and persistXml stay unchanged.
        /// </summary>
        public override bool ShowConfigurationSettings(IWin32Window parentWindow, XmlDocument sessionXml, XmlDocument persistXml, IPublishProperties publishProperties)
        {
            PluginSettings settings = PluginSettings.Create(persistXml.InnerXml);

            var view = new AlbumPickerView();

            view.ViewModel.Accounts.AddRange(settings.Accounts);
            view.ViewModel.SelectedAccount = settings.SelectedAccount;

            if (view.ShowDialog() == DialogResult.OK)
            {
                SelectedAlbum = view.ViewModel.SelectedAlbum;
                SelectedAccount = view.ViewModel.SelectedAccount;

                service = view.ViewModel.PicasaService;

                settings.UpdateAccounts(view.ViewModel.Accounts);
                settings.SelectedAccount = SelectedAccount;
                persistXml.InnerXml = SerializeService.SaveInXml(settings);
                return true;
            }

            return false;
        }

        #endregion
    }
}
