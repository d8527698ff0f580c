/*
 * Holds one account's screen name, access token and the protected form of its token secret. The
 * TokenSecret property encrypts and decrypts through StringProtectService with ScreenName as the
 * second argument, so ScreenName must be set first and left unchanged for decryption to receive
 * the same value.
 */
using GalroNix.Text;
using GalroNix.WeLive.PublishPlugins;
using System.Xml.Serialization;
namespace GalroNix.WeLive.Twitpic
{
    public class Account
    {
        string be;
        string bf;
        string bg;
        public string SecureTokenSecret
        {
            get
            {
                return be;
            }
            set
            {
                be = value;
            }
        }
        public string ScreenName
        {
            get
            {
                return bf;
            }
            set
            {
                bf = value;
            }
        }
        public string Token
        {
            get
            {
                return bg;
            }
            set
            {
                bg = value;
            }
        }
        public override string ToString()
        {
            return ScreenName;
        }
        /// <summary>
        /// XmlSerializer skips this property, so only the protected SecureTokenSecret is written
        /// when an Account is serialized.
        /// </summary>
        [XmlIgnore]
        public string TokenSecret { 
            get {
                return StringProtectService.DecryptString(SecureTokenSecret, ScreenName);
            }
            set {
                SecureTokenSecret = StringProtectService.EncryptString(value, ScreenName);
            }
        }
    }
}
