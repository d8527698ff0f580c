/*
 * Uploads a stream as a JPEG photo entry into a Picasa album feed. It uses the GData service's
 * asynchronous insert but blocks the calling thread until that insert completes. Service must be
 * assigned before any call. The overloads chain from a file path to a stream, and from an album
 * entry to its feed via GetAlbumFeed and QueryFeed, ending in the feed overload. An optional
 * callback receives progress percentages and cancels the upload by returning true.
 */
using System;
using Google.GData.Client;
using Google.GData.Extensions;
using Google.GData.Photos;
using System.IO;

namespace PicasaUpload
{
    public class PicasaUploader
    {
        public PicasaService Service;

        /// <summary>
        /// Returns null when the album entry has no FeedUri, and callers treat that as a load
        /// failure.
        /// </summary>
        public PicasaFeed GetAlbumFeed(PicasaEntry album)
        {
            string link = album.FeedUri;
            if (link != null)
                return QueryFeed(link, album.Title.Text);

            return null;
        }

        public PicasaFeed QueryFeed(string url, string title)
        {
            FeedQuery fquery = new FeedQuery(url);

            // The as-cast yields null if the query result is not a PicasaFeed.
            PicasaFeed feed = Service.Query(fquery) as PicasaFeed;
            return feed;
        }

        public void UploadFile(string file, PicasaFeed folder, Func<int, bool> progessCallback = null)
        {
            var fi = new FileInfo(file);
            using (var fs = fi.OpenRead())
            {
                // The full path passed in also becomes the uploaded entry's file name.
                UploadFile(fs, file, folder, progessCallback);
            }
        }

        public string UploadFile(Stream stream, string fileName, PicasaEntry folder, Func<int, bool> progessCallback = null)
        {
            PicasaFeed folderFeed = GetAlbumFeed(folder);
            if (folderFeed == null)
                throw new ApplicationException("Error loading folder: ");

            return UploadFile(stream, fileName, folderFeed, progessCallback);
        }

        public string UploadFile(Stream stream, string fileName, PicasaFeed folder, Func<int, bool> progessCallback = null)
        {
            // Create an entry for the photo.
            PicasaEntry newEntry = new PhotoEntry();

            // Handlers attach to the shared Service and see events from every operation on it, so
            // this token is what ties events to this upload.
            var token = new OperationToken();
            token.Type = OperationToken.OperationType.Upload;

            // The content type is fixed at image/jpeg whatever the file name is.
            MediaFileSource ms = new MediaFileSource(stream, fileName, "image/jpeg");
            newEntry.MediaSource = ms;

            AsyncOperationProgressEventHandler progressHandler = null;
            if (progessCallback != null)
            {
                progressHandler = (s, e) =>
                {
                    // A callback that returns true cancels this upload: for example, if
                    // callback(40) returns true, CancelAsync is called with this token.
                    if (e.UserState == token && progessCallback(e.ProgressPercentage))
                    {
                        Service.CancelAsync(e.UserState);
                    }
                };
                Service.AsyncOperationProgress += progressHandler;
            }

            using (var resetEvent = new System.Threading.AutoResetEvent(false))
            {
                string viewUrl = null;

                // Upload the photo.
                AsyncOperationCompletedEventHandler completeHandler =
                    (s, e) =>
                    {
                        if (e.UserState == token)
                        {
                            if (e.Entry != null && e.Entry.AlternateUri != null)
                                viewUrl = e.Entry.AlternateUri.ToString();
                            // Releases the WaitOne below; viewUrl stays null if the completed
                            // entry or its AlternateUri is missing.
                            resetEvent.Set();
                        }
                    };

                // Subscribed before InsertAsync so that a completion arriving quickly is not
                // missed.
                Service.AsyncOperationCompleted += completeHandler;

                Service.InsertAsync(new Uri(folder.Post), newEntry, token);

                // No timeout: this waits until a completed event carrying this token arrives.
                resetEvent.WaitOne();

                // Detached so the reused Service stops calling handlers that capture this call's
                // disposed event and token.
                Service.AsyncOperationCompleted -= completeHandler;
                if (progressHandler != null)
                    Service.AsyncOperationProgress -= progressHandler;
                return viewUrl;
            }
        }

    }
}
