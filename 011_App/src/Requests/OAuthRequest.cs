/*
 * Carries everything needed to sign and send one OAuth call: consumer, access token, URL,
 * callback, method, parameters, retry settings, proxy and the signed authorization header. Values
 * are set through internal setters that RequestExtensions only ever uses on a fresh copy from
 * Clone. The parameters are held twice: as a mutable list that the extensions edit, and as a
 * read-only wrapper over that list that signing and sending read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using Authentication;
using Consumers;
using Parameters;
using Resources;
using App.Messaging;
using OAuthAccess;

namespace Requests
{
    public class OAuthRequest : IOAuthRequest, IAuthorizationHeaderProvider
    {
        private ConsumerCredentials _consumer;
        private AccessToken _accessToken;
        private string _url;
        private string _callbackUrl;
        private HttpMethodType _httpMethodType;
        /// <summary>
        /// Read-only wrapper over _configParameters rather than a copy, so changes to that list
        /// show up here.
        /// </summary>
        private ReadOnlyCollection<QueryParameter> _parameters;
        private List<QueryParameter> _configParameters = new List<QueryParameter>();
        /// <summary>
        /// Holds the maximum retry count, not the number of attempts already made.
        /// </summary>
        private int _iteratedCount;
        /// <summary>
        /// Decides from an HTTP status code whether Send retries; null disables retrying.
        /// </summary>
        private Predicate<int> _iteratedConditionDelegate;
        /// <summary>
        /// Set only by Build, or copied by Clone; it stays null until then.
        /// </summary>
        private string _authorizationHeader;
        private WebProxy _proxy;

        private OAuthRequest(ConsumerCredentials consumer, AccessToken accessToken)
        {
            // The wrapper has to be created over the same list object the field initializer made,
            // which is why this happens in the constructor.
            SetParameters(new ReadOnlyCollection<QueryParameter>(_configParameters));
            SetConsumer(consumer);
            SetAccessToken(accessToken);
        }

        public static IOAuthRequest Create(ConsumerCredentials consumer, AccessToken accessToken)
        {
            // Create is the only public way to make a request. Both credentials are required here,
            // while the URL and method are checked later in Build.
            if (consumer == null || accessToken == null)
                throw new ArgumentException(ResourceStrings.GetResourceString09());

            return new OAuthRequest(consumer, accessToken);
        }

        public ConsumerCredentials GetConsumer()
        {
            return _consumer;
        }

        private void SetConsumer(ConsumerCredentials consumer)
        {
            _consumer = consumer;
        }

        public AccessToken GetAccessToken()
        {
            return _accessToken;
        }

        private void SetAccessToken(AccessToken accessToken)
        {
            _accessToken = accessToken;
        }

        public string GetRequestUrl()
        {
            return _url;
        }

        internal void SetRequestUrl(string url)
        {
            _url = url;
        }

        public string GetCallbackUrl()
        {
            return _callbackUrl;
        }

        internal void SetCallbackUrl(string callbackUrl)
        {
            _callbackUrl = callbackUrl;
        }

        public HttpMethodType GetHttpMethod()
        {
            return _httpMethodType;
        }

        internal void SetHttpMethod(HttpMethodType httpMethodType)
        {
            _httpMethodType = httpMethodType;
        }

        /// <summary>
        /// Callers cannot change the list through this view; edits go through
        /// GetAdditionalParameters.
        /// </summary>
        public ReadOnlyCollection<QueryParameter> GetParameters()
        {
            return _parameters;
        }

        private void SetParameters(ReadOnlyCollection<QueryParameter> parameters)
        {
            _parameters = parameters;
        }

        internal List<QueryParameter> GetAdditionalParameters()
        {
            return _configParameters;
        }

        internal void SetAdditionalParameters(List<QueryParameter> configParameters)
        {
            _configParameters = configParameters;
        }

        public int GetMaxRetries()
        {
            return _iteratedCount;
        }

        internal void SetMaxRetries(int iteratedCount)
        {
            _iteratedCount = iteratedCount;
        }

        public Predicate<int> GetRetryOnStatus()
        {
            return _iteratedConditionDelegate;
        }

        internal void SetRetryOnStatus(Predicate<int> iteratedConditionDelegate)
        {
            _iteratedConditionDelegate = iteratedConditionDelegate;
        }

        public string AuthorizationHeader
        {
            get
            {
                return _authorizationHeader;
            }
        }

        internal void SetAuthorizationHeader(string authorizationHeader)
        {
            _authorizationHeader = authorizationHeader;
        }

        public WebProxy GetProxy()
        {
            return _proxy;
        }

        internal void SetProxy(WebProxy proxy)
        {
            _proxy = proxy;
        }

        internal OAuthRequest Clone()
        {
            OAuthRequest request = new OAuthRequest(GetConsumer(), GetAccessToken());
            request.SetRequestUrl(GetRequestUrl());
            request.SetHttpMethod(GetHttpMethod());
            request.SetCallbackUrl(GetCallbackUrl());
            // The new request gets its own list, but the QueryParameter objects are shared, so
            // changing a Key or Value through one copy changes both.
            foreach (QueryParameter parameter in GetParameters())
            {
                request.GetAdditionalParameters().Add(parameter);
            }
            request.SetMaxRetries(GetMaxRetries());
            request.SetRetryOnStatus(GetRetryOnStatus());
            request.SetProxy(GetProxy());
            // The signed header is copied too, so a clone of a built request can still be sent
            // without another Build.
            request.SetAuthorizationHeader(AuthorizationHeader);

            return request;
        }

    }
}
