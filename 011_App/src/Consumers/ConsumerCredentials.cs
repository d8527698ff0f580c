/*
 * Holds an OAuth consumer key and secret; both are set once in the constructor and the setters are
 * private, so the values never change afterwards.
 */
namespace Consumers
{
    public class ConsumerCredentials
    {
        private string _key;

        private string _secret;

        /// <summary>
        /// Neither value is checked for null; OAuthRequest.Create only rejects a null
        /// ConsumerCredentials object.
        /// </summary>
        public ConsumerCredentials(string key, string secret)
        { 
            SetConsumerKey(key);
            SetConsumerSecret(secret);
        }

        public string GetConsumerKey()
        {
            return _key;
        }

        private void SetConsumerKey(string key)
        {
            _key = key;
        }

        public string GetConsumerSecret()
        {
            return _secret;
        }

        private void SetConsumerSecret(string secret)
        {
            _secret = secret;
        }
    }
}
