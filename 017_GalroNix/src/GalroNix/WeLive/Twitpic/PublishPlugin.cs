/*
 * Uploads a picture to an OAuth-protected service and then posts a message that carries the
 * returned photo id. ShowConfigurationSettings runs first: it loads saved accounts and the last
 * selected token from persistXml, shows PostEditorForm over the session's local image file, keeps
 * the chosen account and message in instance fields, and rewrites persistXml from the form's
 * account list. PublishItem later reads those fields, builds the OAuth consumer and access token,
 * and calls Upload. Upload sends a signed multipart request, reads the photo id from the XML
 * reply, and then makes up to three attempts at a signed POST of the message.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using App.Resources2;
using App.Views;
using OAuthAccess;
using GalroNix.Framework.ComponentModel;
using GalroNix.Net;
using GalroNix.Text;
using GalroNix.Windows;
using GalroNix.WePaint.PublishPlugins;
using GalroNix.WeLive.PublishPlugins;
using System.Collections.Generic;
namespace GalroNix.WeLive.Twitpic
{
    public class PublishPlugin : SimplePublishPlugin
    {
        /// <summary>
        /// The message and SelectedAccount fields are filled by ShowConfigurationSettings and read
        /// by PublishItem, so publishing depends on the configuration dialog having completed first
        /// on this same instance.
        /// </summary>
        string message;
        Account SelectedAccount;
        public override bool PublishItem(IWin32Window parentWindow, string mediaObjectId, Stream stream, XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, EventWaitHandle cancelEvent)
        {
            // Reading account.TokenSecret below decrypts SecureTokenSecret using the account's
            // ScreenName.
            Account account = SelectedAccount;
            AccessToken accessToken = new AccessToken(account.Token, account.TokenSecret);
            OAuthConsumer consumer = new OAuthConsumer(StringTable.GetEntry34(), StringTable.GetEntry35());
            var result = Upload(stream, accessToken, consumer, message, callback);
            // Upload returns null when the user cancels, when the upload reply is empty, or when
            // no photo id is found, and each of these makes the publish report failure.
            if (string.IsNullOrEmpty(result))
                return false;
            // viewUrl receives the bare photo id that Upload returned, not a full address.
            viewUrl = result;
            return true;
        }
        public override bool ShowConfigurationSettings(IWin32Window parentWindow, XmlDocument sessionXml, XmlDocument persistXml, IPublishProperties publishProperties)
        {
            string localFilename = null, uri = null, filename = null;
            var f = new PostEditorForm();
            // Saved accounts are restored only when the persisted document has a root element;
            // otherwise the form opens with an empty list.
            if (persistXml != null && persistXml.DocumentElement != null) {
                var accountNodes = persistXml.DocumentElement.SelectNodes(StringTable.GetEntry48());
                var accounts = new List<Account>();
                foreach (XmlElement accountNode in accountNodes) {
                    var account = new Account();
                    account.ScreenName = accountNode.GetAttribute(StringTable.GetEntry49());
                    account.Token = accountNode.GetAttribute(StringTable.GetEntry50());
                    account.SecureTokenSecret = accountNode.GetAttribute(StringTable.GetEntry51());
                    accounts.Add(account);
                }
                string token = null;
                // The token is empty when nothing was stored, and SelectAccountByToken then falls
                // back to the first account through EnsureSelection.
                PersistLoadSelectedUser(persistXml, out token);
                f.ViewModel.Accounts.AddRange(accounts);
                f.ViewModel.SelectAccountByToken(token);
            }
            // When the session has no item information, the method returns false before any dialog
            // is shown and persistXml is left untouched.
            if (!PublishUtils.SessionLoadItemInfo(sessionXml, null, ref uri, ref localFilename, ref filename))
                return false;
            // Image.FromStream needs its stream to stay open while the image is in use, so the
            // dialog runs inside the using block and the image is disposed before the file is
            // closed.
            using (FileStream fs = new FileStream(localFilename, FileMode.Open, FileAccess.Read)) {
                f.ViewModel.Image = Image.FromStream(fs);
                try {
                    if (f.ShowDialog(parentWindow) != DialogResult.OK)
                        return false;
                }
                finally {
                    f.ViewModel.Image.Dispose();
                    f.ViewModel.Image = null;
                    fs.Close();
                }
            }
            // SelectedAccount can be null when the list is empty, and the method then returns
            // false below after still saving the list.
            SelectedAccount = f.ViewModel.SelectedAccount;
            message = f.ViewModel.Text;
            if (persistXml != null) {
                // The document is wiped and rebuilt, so the saved list always matches the form's
                // list, including any accounts added or removed in the dialog.
                PersistInitializeDocument(persistXml);
                if (SelectedAccount != null)
                    PersistStoreSelectedUser(persistXml, SelectedAccount.Token);
                var root = persistXml.DocumentElement;
                XmlElement node;
                foreach (Account account in f.ViewModel.Accounts) {
                    node = persistXml.CreateElement(StringTable.GetEntry48());
                    root.AppendChild(node);
                    node.SetAttribute(StringTable.GetEntry49(), account.ScreenName);
                    node.SetAttribute(StringTable.GetEntry50(), account.Token);
                    // Only the protected secret is written, so the decrypted TokenSecret never
                    // reaches persistXml.
                    node.SetAttribute(StringTable.GetEntry51(), account.SecureTokenSecret);
                }
            }
            return SelectedAccount != null;
        }
        /// <summary>
        /// Finds the account element whose identifier matches nsid inside the accounts container,
        /// creates and appends it when none exists, and then overwrites its token and user name
        /// attributes.
        /// </summary>
        public static void PersistUpdateUser(XmlDocument persistXml, string token, string nsid, string username)
        {
            var accountsNode = persistXml.SelectSingleNode(StringTable.GetEntry52());
            var accountNode = accountsNode.SelectSingleNode(string.Format(StringTable.GetEntry53(), nsid)) as XmlElement;
            if (accountNode == null) {
                accountNode = persistXml.CreateElement(StringTable.GetEntry54());
                accountsNode.AppendChild(accountNode);
                accountNode.SetAttribute(StringTable.GetEntry55(), nsid);
            }
            accountNode.SetAttribute(StringTable.GetEntry50(), token);
            accountNode.SetAttribute(StringTable.GetEntry56(), username);
        }
        public static void PersistLoadSelectedUser(XmlDocument persistXml, out string token)
        {
            // The token defaults to string.Empty, so callers get an empty value rather than null
            // when the attribute is missing.
            token = string.Empty;
            var optionsNode = persistXml.SelectSingleNode(StringTable.GetEntry57()) as XmlElement;
            if (optionsNode.HasAttribute(StringTable.GetEntry50()))
                token = optionsNode.GetAttribute(StringTable.GetEntry50());
        }
        public static void PersistStoreSelectedUser(XmlDocument persistXml, string token)
        {
            var optionsNode = persistXml.SelectSingleNode(StringTable.GetEntry57()) as XmlElement;
            // A null or empty token removes the attribute, so a later PersistLoadSelectedUser
            // returns an empty token.
            if (string.IsNullOrEmpty(token))
                optionsNode.RemoveAttribute(StringTable.GetEntry50());
            else
                optionsNode.SetAttribute(StringTable.GetEntry50(), token);
        }
        public static void PersistInitializeDocument(XmlDocument persistXml)
        {
            // RemoveAll discards every existing node, so this must run before the selected user
            // and account elements are written.
            persistXml.RemoveAll();
            persistXml.AppendChild(persistXml.CreateProcessingInstruction(StringTable.GetEntry58(), StringTable.GetEntry59()));
            var root = persistXml.CreateElement(StringTable.GetEntry60());
            persistXml.AppendChild(root);
            root.AppendChild(persistXml.CreateElement(StringTable.GetEntry61()));
        }
        string Upload(Stream photoStream, AccessToken accessToken, OAuthConsumer consumer, string message, IPublishProgressCallback callback)
        {
            string photoId = null;
            using (var uc = new UploadContext(StringTable.GetEntry62())) {
                // With Expect100Continue turned off, the request body is sent without waiting for
                // a 100-Continue reply from the server.
                uc.Request.ServicePoint.Expect100Continue = false;
                var postdata = new Dictionary<string, string>();
                postdata[StringTable.GetEntry63()] = StringTable.GetEntry64();
                postdata[StringTable.GetEntry65()] = message ?? string.Empty;
                //prepare post data for mime upload
                HttpWebRequest request = uc.Request;

                // The signature is computed for a GET on the entry-66 URL with a realm, not for
                // the multipart request itself; its Authorization header value and that same URL
                // are then attached as headers of the upload request.
                var twitpicOauthSign = RequestBuilder.Sign(RequestBuilder.WithRealm(RequestBuilder.WithMethod(RequestBuilder.ForUrl(OAuthRequestFactory.Create(consumer, accessToken), StringTable.GetEntry66()), HttpMethodType.Get), StringTable.GetEntry67()));
                //preset header
                request.Headers[StringTable.GetEntry68()] = twitpicOauthSign.AuthorizationHeader;
                request.Headers[StringTable.GetEntry69()] = StringTable.GetEntry66(); 
                uc.PrepareMultipart(StringTable.GetEntry70(), photoStream, postdata, StringTable.GetEntry71(), StringTable.GetEntry72());

                while (uc.UploadChunk()) {
                    // Upload progress is mapped onto 0–80 of the overall bar using integer math,
                    // so 50 percent uploaded shows as 40.
                    var percent = uc.PercentComplete * 80 / 100;
                    callback.SetPublishProgress(percent);
                    // On cancel the method returns null before any response is read, and
                    // PublishItem then reports failure.
                    if (callback.Canceled())
                        return null;
                }
                var txt = uc.GetResponseString(null);
                callback.SetPublishProgress(90);
                if (string.IsNullOrEmpty(txt))
                    return null;
                // The photo id is the value of a named child element under the reply's root
                // element.
                photoId = XElement.Parse(txt).Element(StringTable.GetEntry73()).Value.ToString();
            }
            // Up to three attempts are made, and any exception from an attempt is ignored before
            // the next one. If all three fail, photoId is still returned and the publish counts as
            // a success.
            for (var i = 0; i <= 2; i++) {
                try {
                    // When message differs from entry 40, the text is the message, then a
                    // separator, then the id; otherwise it is entry 40 followed by the id.
                    var updateMessage = ((message != StringTable.GetEntry40()) ? message + StringTable.GetEntry74() : StringTable.GetEntry40()) + photoId;
                    if (updateMessage.Length > 140)
                        updateMessage = message.Substring(0, 140 - photoId.Length - 4) + StringTable.GetEntry75() + photoId;

                    var postdata = new NameValueEntry[] { new NameValueEntry { Key = StringTable.GetEntry76(), Value = updateMessage } };
                    // This is a signed POST to the entry-77 URL that carries the composed text as
                    // its single parameter.
                    var twitterOauthSign = RequestBuilder.Sign(RequestBuilder.WithParameters(RequestBuilder.WithMode(RequestBuilder.ForUrl(RequestBuilder.WithMethod(OAuthRequestFactory.Create(consumer, accessToken), HttpMethodType.Post), StringTable.GetEntry77()), 3), postdata));
                    RequestSender.Send(twitterOauthSign);
                    // Progress reaches 100 only after a successful send.
                    callback.SetPublishProgress(100);
                    break;
                }
                catch (WebException) {
                }
                catch (Exception) {
                }
            }
            return photoId;
        }
    }
}
