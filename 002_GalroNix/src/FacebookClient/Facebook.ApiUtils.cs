namespace FacebookClient
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web;
    using System.Xml;
    using a;
    using Annotations;
    using b;
    using e;
    using m;
    using o;
    using People;
    using GalroNix.Net;
    using GalroNix.WeLive.Facebook;
    using GalroNix.WeLive.Facebook.Properties;

    /// <summary>
    /// Static wrapper over the service's signed REST calls. Every call builds a sorted parameter
    /// table, signs it with an MD5 digest over the sorted pairs plus a secret, posts it and parses
    /// the XML reply, throwing FacebookException when the reply carries an error.
    /// </summary>
    public static class FacebookApi
    {
        #region Constants

        /// <summary>
        /// Gets the application key.
        /// </summary>
        public static string ApiKey { get { return ApiConstants.ApiKey(); } }
        /// <summary>
        /// Gets the application secret.
        /// </summary>
        public static string ApiSecret { get { return ApiConstants.ApiSecret(); } }

        /// <summary>
        /// Maximum upload resolution of the photo can be.
        /// </summary>
        private const int VideoMaxResolution = 720;
        /// <summary>
        /// Initial number padding of the session, which will be added to user id without album or profile id in it to get corresponding album id.
        /// </summary>
        private const int InitialPadding = -3;

        #endregion // Constants

        #region PreferredWidth

        /// <summary>
        /// Gets the maximum upload resolution of the photo can be.
        /// </summary>
        /// <returns>Maximum upload resolution of the photo can be.</returns>
        public static int GetPreferredWidth()
        {
            return VideoMaxResolution;
        }

        #endregion // PreferredWidth

        #region Private methods

        /// <summary>
        /// Parses the response stream and gets the XML document from it. If some web exception occurs - uses it's Response property.
        /// </summary>
        /// <param name="context">The context of upload operation.</param>
        /// <returns>Response XML document.</returns>
        private static XmlDocument ParseResponseStream(UploadContext context)
        {
            HttpWebResponse response = null;
            try
            {
                // The request stream must be closed before GetResponse, or the multipart body is
                // not complete.
                context.RequestStream.Close();
                response = context.Request.GetResponse() as HttpWebResponse;
            }
            catch (WebException ex)
            {
                Trace.WriteLine(ApiConstants.TraceUploadWebException());
                Trace.Indent();
                Trace.WriteLine(ex);
                Trace.Unindent();
                // An HTTP error status still carries a response body with the service's error XML,
                // so that body is parsed instead of failing at once.
                response = ex.Response as HttpWebResponse;
            }
            if (response != null)
            {
                string responseString = null;
                Stream readStream = response.GetResponseStream();
                using (StreamReader readStreamReader = new StreamReader(readStream))
                {
                    StringBuilder sb = new StringBuilder();
                    // Reading stops at the first IOException, and whatever was read so far is kept
                    // as the response.
                    try // because stream may close at any moment.
                    {
                        while (!readStreamReader.EndOfStream)
                        {
                            // Reads one char at a time so a mid-stream failure still leaves the
                            // partial text in the builder.
                            sb.Append((char)readStreamReader.Read());
                        }
                    }
                    catch (IOException ex)
                    {
                        Trace.WriteLine(ApiConstants.TraceUploadIOException());
                        Trace.Indent();
                        Trace.WriteLine(ex);
                        Trace.Unindent();
                    }
                    responseString = sb.ToString();
                }
                readStream.Close();

                XmlDocument responseDoc = new XmlDocument();
                // Unlike RequestFromTableUsingKey, an XmlException here is not caught and passes
                // to the caller as is.
                responseDoc.LoadXml(responseString);
                return responseDoc;
            }
            // Reached only when no response exists at all, for example a network failure with no
            // HTTP reply.
            throw new FacebookException(Resources.FacebookResponseError);
        }

        /// <summary>
        /// Gets the current time in UTC standard.
        /// </summary>
        /// <returns>The current time, i.e. DateTime.UtcNow.</returns>
        private static string GetCurrentTime()
        {
            // The call time is sent as Unix seconds in invariant form, so the digits do not depend
            // on culture.
            return ApiParser.ToUnixTimestamp(DateTime.UtcNow).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Makes the request based on all parameters, that should be in table already.
        /// </summary>
        /// <param name="parameters">The key-value table of all parameters.</param>
        /// <returns>The Xml Document, representing the Response.</returns>
        private static XmlDocument RequestFromTable(SortedDictionary<string, string> parameters)
        {
            return RequestFromTableUsingKey(parameters, ApiConstants.ApiSecret());
        }

        /// <summary>
        /// Makes the request based on all parameters, that should be in table already.
        /// </summary>
        /// <param name="parameters">The key-value table of all parameters.</param>
        /// <param name="key">The special key for concrete session.</param>
        /// <returns>The Xml Document, representing the Response.</returns>
        private static XmlDocument RequestFromTableUsingKey(SortedDictionary<string, string> parameters, string key)
        {
            string urlParameters = CreateRequestString(parameters, key);

            HttpWebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ApiConstants.ApiUrl());
                request.Method = ApiConstants.PostMethod();
                request.ContentType = ApiConstants.PostContentType();
                StreamWriter writer = new StreamWriter(request.GetRequestStream());
                writer.Write(urlParameters);
                writer.Close();
                response = request.GetResponse() as HttpWebResponse;
            }
            catch (WebException ex)
            {
                Trace.WriteLine(ApiConstants.TraceWebException());
                Trace.Indent();
                Trace.WriteLine(ex);
                Trace.Unindent();
                // A response taken from an HTTP error still carries an XML error body that
                // CheckResponse can read.
                response = ex.Response as HttpWebResponse;
                Trace.WriteIf(response != null, ApiConstants.TraceWebResponse());
            }
            if (response != null)
            {
                string responseString = null;
                Stream readStream = response.GetResponseStream();
                using (StreamReader readStreamReader = new StreamReader(readStream))
                {
                    StringBuilder sb = new StringBuilder();
                    try // because stream may close at any moment.
                    {
                        while (!readStreamReader.EndOfStream)
                        {
                            sb.Append((char)readStreamReader.Read());
                        }
                    }
                    catch (IOException ex)
                    {
                        Trace.WriteLine(ApiConstants.TraceIOException());
                        Trace.Indent();
                        Trace.WriteLine(ex);
                        Trace.Unindent();
                    }
                    responseString = sb.ToString();
                }
                readStream.Close();

                XmlDocument responseDoc = new XmlDocument();
                try
                {
                    responseDoc.LoadXml(responseString);
                }
                catch (XmlException ex)
                {
                    Trace.WriteLine(ApiConstants.TraceXmlCouldNotBeLoaded());
                    Trace.Indent();
                    Trace.WriteLine(responseString);
                    Trace.Unindent();
                    Trace.WriteLine(ApiConstants.TraceXmlExceptionMessage());
                    Trace.Indent();
                    Trace.WriteLine(ex);
                    Trace.Unindent();
                    // Unparsable text is written to trace in full before being replaced with a
                    // generic error.
                    throw new FacebookException(Resources.FacebookGenericError);
                }
                return responseDoc;
            }
            throw new FacebookException(Resources.FacebookResponseError);
        }

        /// <summary>
        /// Creates the request string by concatenating all parameters.
        /// </summary>
        /// <param name="parameters">The key-value table of all parameters.</param>
        /// <param name="secret">The API secret.</param>
        /// <returns>The concatenated string of all request parameters.</returns>
        private static string CreateRequestString(SortedDictionary<string, string> parameters, string secret)
        {
            parameters.Add(ApiConstants.KeyParameter(), ApiConstants.ApiKey());
            parameters.Add(ApiConstants.VersionParameter(), ApiConstants.ApiVersion());
            // The signature is added last, so it covers the key and version added just above. The
            // sorted dictionary keeps the signature and the body in the same key order. Add throws
            // if the caller's table already holds any of these three keys, and because the table
            // is changed in place, the same table cannot be sent twice.
            parameters.Add(ApiConstants.SigParameter(), CreateRequestSignature(parameters, secret));

            StringBuilder requestString = new StringBuilder();
            foreach (KeyValuePair<string, string> parameter in parameters)
            {
                requestString.Append(HttpUtility.UrlEncode(parameter.Key));
                requestString.Append('=');
                requestString.Append(HttpUtility.UrlEncode(parameter.Value));
                requestString.Append('&');
            }
            // Drops the trailing '&'. This assumes at least one pair, which always holds because
            // three pairs are added above.
            requestString.Remove(requestString.Length - 1, 1); // remove last character.
            return requestString.ToString();
        }

        /// <summary>
        /// Creates the request signature.
        /// </summary>
        /// <param name="parameters">The parameters. Should be sorted, in order to give correct results.</param>
        /// <param name="secretKey">The secret key.</param>
        /// <returns>The request signature.</returns>
        private static string CreateRequestSignature(SortedDictionary<string, string> parameters, string secretKey)
        {
            // Pairs are joined with no separator between them and hashed unencoded, while the body
            // is URL-encoded. The digest depends on key order, and the SortedDictionary provides
            // that order.
            StringBuilder requestString = new StringBuilder();
            foreach (KeyValuePair<string, string> parameter in parameters)
            {
                requestString.Append(parameter.Key);
                requestString.Append('=');
                requestString.Append(parameter.Value);
            }
            requestString.Append(secretKey);
            MD5 hash = MD5.Create();
            byte[] data = hash.ComputeHash(Encoding.UTF8.GetBytes(requestString.ToString()));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sb.Append(data[i].ToString(ApiConstants.HexByteFormat(), CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        #endregion // Private methods

        #region Session

        /// <summary>
        /// Gets the authentication token from the service.
        /// </summary>
        /// <returns>The authentication token.</returns>
        public static string GetAuthToken()
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.GetLoggedInUserMethod());
            XmlDocument responseDoc = RequestFromTable(parameters);
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }
            XmlElement responseElement = responseDoc.DocumentElement;
            return ApiParser.ParseLoggedInUser(responseElement);
        }

        /// <summary>
        /// Gets URL of the login page.
        /// </summary>
        /// <param name="auth_token">The authentication token.</param>
        /// <returns>URL of the login page.</returns>
        public static string BuildLoginUrl(string auth_token)
        {
            string format = ApiConstants.LoginUrlFormat();
            return string.Format(format, ApiConstants.ApiKey(), ApiConstants.ApiVersion(), auth_token);
        }

        #region Login Methods

        /// <summary>
        /// Gets the Facebook session for the application, stating which auth_token should be used.
        /// </summary>
        /// <param name="auth_token">Authentication token, created earlier.</param>
        /// <returns>Session for the application.</returns>
        public static AuthSession GetSession(string auth_token)
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.GetSessionMethod());
            parameters.Add(ApiConstants.AuthTokenParameter(), auth_token);
            XmlDocument responseDoc = RequestFromTable(parameters);
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }
            XmlElement responseElement = responseDoc.DocumentElement;
            return ApiParser.ParseSession(responseElement);
        }

        /// <summary>
        /// Gets URL of the primary page.
        /// </summary>
        /// <returns>URL of the page.</returns>
        public static string BuildPrimaryPageUrl()
        {
            string format = ApiConstants.PageUrlFormat();
            return string.Format(format, ApiConstants.ApiKey(), ApiConstants.ApiVersion());
        }

        /// <summary>
        /// Gets URL of the secondary page.
        /// </summary>
        /// <returns>URL of the page.</returns>
        public static string BuildSecondaryPageUrl()
        {
            string format = ApiConstants.PageUrlFormat();
            return string.Format(format, ApiConstants.ApiKey(), ApiConstants.ApiVersion());
        }

        /// <summary>
        /// Gets URL of the default page.
        /// </summary>
        /// <returns>URL of the page.</returns>
        public static string BuildDefaultPageUrl()
        {
            string format = ApiConstants.DefaultPageUrlFormat();
            return string.Format(format, ApiConstants.ApiKey(), ApiConstants.ApiVersion());
        }

        /// <summary>
        /// Gets the account object by Session information.
        /// </summary>
        /// <param name="session">Account's session information.</param>
        /// <returns>Account object.</returns>
        public static Account LoadAccount(AuthSession session)
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.GetInfoMethod());
            parameters.Add(ApiConstants.SessionKeyParameter(), session.Key);
            parameters.Add(ApiConstants.TimeParameter(), GetCurrentTime());
            parameters.Add(ApiConstants.FieldsParameter(),
                ApiConstants.AccountFieldsPrefix() + session.GetUserId());

            XmlDocument responseDoc = RequestFromTableUsingKey(parameters, session.GetSecret());
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }
            Account account = new Account(session.GetUserId(), session);
            // get a name
            XmlNodeList firstNames = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.FirstNameElementName());
            // A missing name element gives null, which is handled like an empty name below.
            string firstName = firstNames.Count > 0 ? firstNames[0].InnerText : null;
            XmlNodeList lastNames = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.LastNameElementName());
            string lastName = lastNames.Count > 0 ? lastNames[0].InnerText : null;
            // Falls back to a placeholder when both parts are empty, and uses whichever part
            // exists when only one does.
            string name = Resources.NoNameUser;
            if (!string.IsNullOrEmpty(firstName) && !string.IsNullOrEmpty(lastName))
            {
                name = firstName + ApiConstants.NameSeparator() + lastName;
            }
            else if (!string.IsNullOrEmpty(firstName))
            {
                name = firstName;
            }
            else if (!string.IsNullOrEmpty(lastName))
            {
                name = lastName;
            }
            account.Name = name;

            // account's network.
            XmlNodeList networks = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.NetworkElementName());
            account.SetLocation(networks.Count > 0 ? networks[0].InnerText : null);

            // fetch albums here.
            account.Albums = GetAlbums(account);

            // The account name must be set before this line, because GetFriends adds the current
            // user under account.Name.
            account.SetFriends(GetFriends(account));

            // get Permissions
            account.Permissions = GetAccountPermissions(account);

            account.SetQuotaInformation(GetQuota(account));

            XmlNodeList profiles = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.ProfileElementName());
            if (profiles.Count > 0)
            {
                // Only the first profile element is looked at, and the last matching child wins.
                foreach (XmlNode profile in profiles[0].ChildNodes)
                {
                    if (profile.Name == ApiConstants.NameKey())
                    {
                        account.Network = profile.InnerText;
                    }
                }
            }
            return account;
        }

        #endregion // Login Methods

        #endregion // Session

        #region Albums

        /// <summary>
        /// Gets the list of albums for specified account.
        /// </summary>
        /// <param name="account">Account, to which albums belong.</param>
        /// <returns>List of albums.</returns>
        public static List<Album> GetAlbums(Account account)
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.GetAlbumsMethod());
            parameters.Add(ApiConstants.SessionKeyParameter(), account.Session.Key);
            parameters.Add(ApiConstants.TimeParameter(), GetCurrentTime());
            parameters.Add(ApiConstants.UidParameter(), account.Id);
            XmlDocument responseDoc = RequestFromTableUsingKey(parameters, account.Session.GetSecret());
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }
            List<Album> albums = new List<Album>();
            XmlNodeList albumList = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.AlbumElementName());
            Album nextAlbum = null;
            foreach (XmlElement albumElement in albumList)
            {
                nextAlbum = ApiParser.ParseAlbum(albumElement);
                // Profile albums are dropped before cover lookup, so their covers are never
                // fetched.
                if (!IsProfileAlbum(account, nextAlbum)) // do not insert 'profile album' by the moment.
                {
                    albums.Add(nextAlbum); // add an album.
                }
            }
            // Albums without a usable cover PID are left out of the batch request, so an empty
            // batch never triggers a call.
            List<Album> filteredAlbums = albums.FindAll(HasCoverPhoto);
            if (filteredAlbums.Count > 0)
            {
                List<Photo> coverPhotos = GetAlbumPhotos(account, filteredAlbums);
                foreach (Photo cover in coverPhotos)
                {
                    // Find returns null if the service sends back a photo whose ID matches no
                    // cover PID, and SetCoverPhoto would then throw. When several albums share one
                    // cover, only the first album gets the photo.
                    Album toInclude = albums.Find(album => album.GetCoverPid() == cover.Id);
                    toInclude.SetCoverPhoto(cover);
                }
            }

            return albums;
        }

        /// <summary>
        /// Checks whether specified album can be a 'profile album', which contains only reserved photos, such as... Profile Pictures.
        /// </summary>
        /// <param name="account">An account to check against.</param>
        /// <param name="album">An album to be checked.</param>
        /// <returns>Whether the album is the profile-like album or not.</returns>
        private static bool IsProfileAlbum(Account account, Album album)
        {
            if (album.Id.Contains(ApiConstants.ProfileAlbumSuffix()))
            {
                // A string ID containing the suffix counts as the profile album only when the
                // suffix is followed by the padding, so an ID ending in the suffix plus "-3"
                // matches and any other number after the suffix does not.
                return album.Id.EndsWith(ApiConstants.ProfileAlbumSuffix() + InitialPadding); // does the ID end with -3?
            }
            else
            {
                ulong uaid = 0, fakeUaid = 0;
                ulong albumNumericalId = 0;
                if (ulong.TryParse(account.Id, out uaid))
                {
                    // A numeric album ID packs the user ID into the high 32 bits and the padding,
                    // reinterpreted as an unsigned 32-bit value, into the low bits. For example,
                    // user 5 gives (5 << 32) + 0xFFFFFFFD = 25769803773. User IDs above 32 bits
                    // lose their high bits in the shift.
                    fakeUaid = (uaid << 32) + unchecked((uint)InitialPadding);
                    if (ulong.TryParse(album.Id, out albumNumericalId))
                    {
                        return albumNumericalId == fakeUaid;
                    }
                }
                // Any ID that does not parse as a number, whether the account's or the album's, is
                // treated as not being a profile album.
                return false;
            }
        }

        /// <summary>
        /// Checks whether specified album has a cover photo.
        /// </summary>
        /// <param name="album">An album to be checked.</param>
        /// <returns>Whether the album has a cover photo.</returns>
        private static bool HasCoverPhoto(Album album)
        {
            return !string.IsNullOrEmpty(album.GetCoverPid()) && album.GetCoverPid() != ApiConstants.DefaultNumber();
        }

        /// <summary>
        /// Gets the list of cover photos of specified albums.
        /// </summary>
        /// <param name="account">Account, to which photos belong.</param>
        /// <param name="albums">List of albums, which cover photos are to be defined.</param>
        /// <returns>List of cover photos for the specified albums.</returns>
        public static List<Photo> GetAlbumPhotos(Account account, List<Album> albums)
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.GetPhotosMethod());
            parameters.Add(ApiConstants.SessionKeyParameter(), account.Session.Key);
            parameters.Add(ApiConstants.TimeParameter(), GetCurrentTime());
            // Each cover PID is sent in one delimited list, which makes a single request cover
            // every album.
            string[] camIds = new string[albums.Count];
            for (int i = 0; i < albums.Count; i++)
            {
                camIds[i] = albums[i].GetCoverPid();
            }
            parameters.Add(ApiConstants.CoverIdsParameter(), string.Join(ApiConstants.ListDelimiter(), camIds));
            XmlDocument responseDoc = RequestFromTableUsingKey(parameters, account.Session.GetSecret());
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }
            List<Photo> photos = new List<Photo>();
            XmlNodeList photosInResponse = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.PhotoElementName());
            foreach (XmlElement photoElement in photosInResponse)
            {
                photos.Add(ApiParser.ParsePhoto(photoElement));
            }
            return photos;
        }

        /// <summary>
        /// Creates album with specified parameters.
        /// </summary>
        /// <param name="account">Account, to which albums belong.</param>
        /// <param name="album">Album, which is to be created.</param>
        /// <returns>The created album.</returns>
        public static Album CreateAlbum(Account account, Album album)
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.CreateAlbumMethod());
            parameters.Add(ApiConstants.SessionKeyParameter(), account.Session.Key);
            parameters.Add(ApiConstants.TimeParameter(), GetCurrentTime());
            parameters.Add(ApiConstants.NameKey(), album.Name);
            // Empty strings leave out the optional field. A null is not equal to string.Empty, so
            // it is still added.
            if (album.Location != string.Empty)
            {
                parameters.Add(ApiConstants.LocationParameter(), album.Location);
            }
            if (album.Description != string.Empty)
            {
                parameters.Add(ApiConstants.DescriptionParameter(), album.Description);
            }
            if (album.Visible != string.Empty)
            {
                parameters.Add(ApiConstants.VisibleParameter(), album.Visible);
            }
            XmlDocument responseDoc = RequestFromTableUsingKey(parameters, account.Session.GetSecret());
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }
            XmlElement responseElement = responseDoc.DocumentElement;
            return ApiParser.ParseAlbum(responseElement);
        }

        #endregion // Albums

        #region Photo Uploader

        /// <summary>
        /// Prepares the upload to the specified album.
        /// </summary>
        /// <param name="account">Account, in the album belongs to.</param>
        /// <param name="album_id">Album ID, to which the photo should be uploaded.</param>
        /// <param name="data">The image data.</param>
        /// <param name="item">The photo item.</param>
        /// <returns>The UploadContext with parameters already set.</returns>
        public static UploadContext PrepareUpload(Account account, string album_id, System.IO.Stream data, Item item)
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();

            if (item.PerceivedType == ApiConstants.VideoType()) // video
            {
                // Parameter table
                parameters.Add(ApiConstants.MethodParameter(), ApiConstants.VideoUploadMethod());
                // For video, the album and title are optional. For photos, the file name is always
                // sent, even when it is empty.
                if (album_id != string.Empty)
                {
                    parameters.Add(ApiConstants.AlbumIdParameter(), album_id);
                }
                if (item.Title != string.Empty)
                {
                    parameters.Add(ApiConstants.TitleParameter(), item.Title);
                }
            }
            else
            {
                // Parameter table
                parameters.Add(ApiConstants.MethodParameter(), ApiConstants.PhotoUploadMethod());
                parameters.Add(ApiConstants.FileNameParameter(), item.Title);
                if (!string.IsNullOrEmpty(item.Description))
                {
                    parameters.Add(ApiConstants.DescriptionParameter(), item.Description);
                }
            }
            // Key and version are added by hand here, since this path does not go through
            // CreateRequestString.
            parameters.Add(ApiConstants.KeyParameter(), ApiConstants.ApiKey());
            parameters.Add(ApiConstants.SessionKeyParameter(), account.Session.Key);
            parameters.Add(ApiConstants.TimeParameter(), GetCurrentTime());
            parameters.Add(ApiConstants.VersionParameter(), ApiConstants.ApiVersion());
            // The signature is computed here, not in CreateRequestString, because the upload is
            // sent as multipart form data and not through RequestFromTableUsingKey. It must stay
            // the last parameter added so that it covers every field above.
            parameters.Add(ApiConstants.SigParameter(), CreateRequestSignature(parameters, account.Session.GetSecret()));
            // A new GUID is used as the multipart boundary on every upload.
            string boundary = Guid.NewGuid().ToString();
            UploadContext context;
            if (item.PerceivedType == ApiConstants.VideoType())
            {
                context = new UploadContext(ApiConstants.ApiUrl());
            }
            else
            {
                context = new UploadContext(ApiConstants.PhotoUploadUrl());
            }
            StringBuilder header = new StringBuilder();
            foreach (KeyValuePair<string, string> parameter in parameters)
            {
                header.AppendFormat(ApiConstants.HeaderBoundaryTemplate(), boundary);
                header.AppendFormat(ApiConstants.HeaderParameterTemplate(), parameter.Key);
                header.AppendFormat(ApiConstants.HeaderValueTemplate(), parameter.Value);
            }
            // The closing boundary before the file part. The footer closes the body after the
            // data.
            header.AppendFormat(ApiConstants.HeaderBoundaryTemplate(), boundary);
            header.AppendFormat(ApiConstants.HeaderFileTemplate(), item.OriginalFileName);
            if (item.PerceivedType == ApiConstants.VideoType())
            {
                header.AppendLine(ApiConstants.HeaderVideoEnd());
            }
            else
            {
                header.AppendLine(ApiConstants.HeaderPhotoEnd());
            }
            context.Header = Encoding.UTF8.GetBytes(header.ToString());
            context.DataStream = data;
            context.Footer = Encoding.UTF8.GetBytes(string.Format(ApiConstants.FooterTemplate(), boundary));
            context.Request.ContentType = string.Format(ApiConstants.ContentTypeTemplate(), boundary);
            context.Request.Headers.Add(ApiConstants.VersionHeaderName(), ApiConstants.ApiVersion());
            // Must come after the header, data, footer and content type are all set on the
            // context.
            context.EndPrepare();
            return context;
        }

        /// <summary>
        /// Uploads the photo to the specified album.
        /// </summary>
        /// <param name="context">Context with upload already prepared.</param>
        /// <returns>The uploaded photo.</returns>
        public static Photo GetUploadedPhoto(UploadContext context)
        {
            // Blocks until the server answers the upload.
            XmlDocument responseDoc = ParseResponseStream(context);
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }

            XmlElement responseElement = responseDoc.DocumentElement;
            return ApiParser.ParsePhoto(responseElement);
        }

        /// <summary>
        /// Finishes the upload and gets its result.
        /// </summary>
        /// <param name="context">Context with upload already prepared.</param>
        /// <returns>The upload result.</returns>
        public static UploadResult GetUploadResult(UploadContext context)
        {
            XmlDocument responseDoc = ParseResponseStream(context);
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }

            XmlElement responseElement = responseDoc.DocumentElement;
            return ApiParser.ParseUploadResult(responseElement);
        }

        #endregion // Photo Uploader

        #region Photo

        /// <summary>
        /// Tags specified photos with a name
        /// </summary>
        /// <param name="account">Account, in the album belongs to.</param>
        /// <param name="tags">The collection of photo tags</param>
        public static void TagPhotos(Account account, List<PhotoTag> tags)
        {
            // Build a parameter list
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.TagPhotosMethod());
            parameters.Add(ApiConstants.SessionKeyParameter(), account.Session.Key);
            parameters.Add(ApiConstants.TimeParameter(), GetCurrentTime());

            bool initialized = false;

            StringBuilder tagList = new StringBuilder();
            // All tags go into one delimited list wrapped in header and footer.
            tagList.Append(ApiConstants.TagListHeader());

            // Run a loop through a collection of tags
            foreach (PhotoTag tag in tags)
            {
                if (initialized)
                {
                    tagList.Append(ApiConstants.ListDelimiter());
                }
                else
                {
                    // Only the first tag's photo ID is sent, so every tag in the list is applied
                    // to that one photo. An empty list sends no photo ID and an empty tag list.
                    parameters.Add(ApiConstants.PidParameter(), tag.PhotoId);
                    initialized = true;
                }

                // Setting label values
                if (!string.IsNullOrEmpty(tag.GetLabel()))
                {
                    // A label takes precedence over the free text. Invariant culture keeps the
                    // decimal separator in the coordinates fixed.
                    tagList.AppendFormat(CultureInfo.InvariantCulture, ApiConstants.TagWithLabelTemplate(), tag.X, tag.Y, tag.GetLabel());
                }
                //Setting text values
                else
                {
                    tagList.AppendFormat(CultureInfo.InvariantCulture, ApiConstants.TagWithTextTemplate(), tag.X, tag.Y, tag.Text);
                }
            }

            tagList.Append(ApiConstants.TagListFooter());
            parameters.Add(ApiConstants.TagsParameter(), tagList.ToString());
            XmlDocument responseDoc = RequestFromTableUsingKey(parameters, account.Session.GetSecret());
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }
        }

        #endregion // Photo

        #region Friends

        /// <summary>
        /// Gets the names of all friends of the specified account
        /// </summary>
        /// <param name="account">The specified account</param>
        /// <returns>List of friends available to the specified account</returns>
        public static List<PersonName> GetFriends(Account account)
        {
            // Set up the parameter list
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.GetInfoMethod());
            parameters.Add(ApiConstants.SessionKeyParameter(), account.Session.Key);
            parameters.Add(ApiConstants.TimeParameter(), GetCurrentTime());
            parameters.Add(ApiConstants.FieldsParameter(),
                ApiConstants.FriendFieldsPrefix() + account.Session.GetUserId() + ApiConstants.FriendFieldsSuffix());

            // Get the response
            XmlDocument responseDoc = RequestFromTableUsingKey(parameters, account.Session.GetSecret());
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }

            List<PersonName> friends = new List<PersonName>();
            // Parse the friend elements
            XmlNodeList friendNodes = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.FriendElementName());
            foreach (XmlElement nameElement in friendNodes)
            {
                friends.Add(ApiParser.ParsePersonName(nameElement));
            }
            // Add current user to a list
            PersonName currentUser = new PersonName(account.Name, account.Id, account.GetProfileImage());
            // The current user is appended so the user can tag themselves. Sort relies on how
            // PersonName compares.
            friends.Add(currentUser);

            friends.Sort();
            return friends;
        }

        #endregion // Friends

        #region Misc. methods

        /// <summary>
        /// Gets the permissions by the account object.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <returns>Account Permissions.</returns>
        /// <exception cref="FacebookException">Occurs when response from Facebook signals an error.</exception>
        private static Permissions GetAccountPermissions(Account account)
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.GetInfoMethod());
            parameters.Add(ApiConstants.SessionKeyParameter(), account.Session.Key);
            parameters.Add(ApiConstants.TimeParameter(), GetCurrentTime());
            parameters.Add(ApiConstants.FieldsParameter(),
                ApiConstants.PermissionFieldsPrefix() + account.Session.GetUserId());

            XmlDocument responseDoc = RequestFromTableUsingKey(parameters, account.Session.GetSecret());
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }
            Permissions perms = null;
            XmlNodeList profiles = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.UserElementName());
            // When there are several user elements, the last one wins. With none, the result is
            // null.
            foreach (XmlElement profile in profiles)
            {
                perms = ApiParser.ParsePermissions(profile);
            }
            return perms;
        }

        /// <summary>
        /// Gets the quota for photos and videos together with their current values.
        /// </summary>
        /// <param name="account">Account on whose behalf the quota should be retrieved.</param>
        /// <returns>Quota fetched from Facebook.</returns>
        /// <exception cref="FacebookException">Occurs when response from Facebook signals an error.</exception>
        public static QuotaInfo GetQuota(Account account)
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>();
            parameters.Add(ApiConstants.MethodParameter(), ApiConstants.GetQuotaMethod());
            parameters.Add(ApiConstants.SessionKeyParameter(), account.Session.Key);
            parameters.Add(ApiConstants.TimeParameter(), GetCurrentTime());

            XmlDocument responseDoc = RequestFromTableUsingKey(parameters, account.Session.GetSecret());
            if (!ApiParser.CheckResponse(responseDoc))
            {
                throw new FacebookException(ApiParser.GetErrorMessage(responseDoc));
            }

            // current used space
            XmlNodeList xmlUsedSpace = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.UsedSpaceElementName());
            string usedSpace = xmlUsedSpace.Count > 0 ? xmlUsedSpace[0].InnerText : ApiConstants.DefaultNumber();
            double doubleUsedSpace = 0.0;
            // A missing or non-integer value leaves 0, because TryParse failure is ignored. Only
            // integer digits are accepted.
            double.TryParse(usedSpace, NumberStyles.Integer, CultureInfo.InvariantCulture, out doubleUsedSpace);

            // max quota for size
            XmlNodeList xmlQuota = responseDoc.DocumentElement.GetElementsByTagName(ApiConstants.QuotaElementName());
            string quota = xmlQuota.Count > 0 ? xmlQuota[0].InnerText : ApiConstants.DefaultNumber();
            double doubleQuota = 0.0;
            double.TryParse(quota, NumberStyles.Integer, CultureInfo.InvariantCulture, out doubleQuota);

            return new QuotaInfo(doubleUsedSpace, doubleQuota);
        }

        #endregion // Misc. methods
    }
}
