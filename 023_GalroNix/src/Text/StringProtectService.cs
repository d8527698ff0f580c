/*
 * Encrypts strings with Rijndael into Base64 ciphertext and decrypts them back, using UTF-8 for
 * the text. Both directions derive the key and IV from the password in the same way, through
 * Rfc2898DeriveBytes with a constant salt and 1000 iterations, so the same password gives the same
 * key and IV on both sides.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace GalroNix.Text
{
    public static class StringProtectService
    {
        /// <summary>
        /// Rijndael解密密码明文
        /// </summary>
        /// <param name="sourceString">使用Base64编码的加密密文</param>
        /// <param name="password">密钥原文</param>
        /// <returns>解密后的密码明文</returns>
        public static string DecryptString(string sourceString, string password)
        {
            // Null or empty input returns an empty string, and EncryptString does the same, so
            // empty values round-trip as empty.
            if (string.IsNullOrEmpty(sourceString))
            {
                return string.Empty;
            }

            RijndaelManaged r = CreateRijndaelProtector(password);

            using (ICryptoTransform cyfTrans = r.CreateDecryptor())
            {
                // Input that is not valid Base64 throws FormatException here.
                byte[] datain = Convert.FromBase64String(sourceString);
                byte[] buffer = cyfTrans.TransformFinalBlock(datain, 0, datain.Length);
                return Encoding.UTF8.GetString(buffer);
            }
        }

        /// <summary>
        /// Rijndael加密密码明文
        /// </summary>
        /// <param name="sourceString">密码明文</param>
        /// <param name="password">密钥原文</param>
        /// <returns>明文加密后使用Base64编码的密文</returns>
        public static string EncryptString(string sourceString, string password)
        {
            if (string.IsNullOrEmpty(sourceString))
            {
                return string.Empty;
            }

            RijndaelManaged r = CreateRijndaelProtector(password);

            byte[] datain = Encoding.UTF8.GetBytes(sourceString);
            using (ICryptoTransform cyfTrans = r.CreateEncryptor())
            {
                byte[] buffer = cyfTrans.TransformFinalBlock(datain, 0, datain.Length);
                return Convert.ToBase64String(buffer);
            }            
        }

        private static RijndaelManaged CreateRijndaelProtector(string password)
        {
            RijndaelManaged r = new RijndaelManaged();
            byte[] bytekey = null;
            byte[] byteiv = null;

            // Sizes are in bits; RijndaelManaged defaults to a 256-bit key and a 128-bit block,
            // giving 32 key bytes and 16 IV bytes.
            GenerateKeyFromPassword(password, r.KeySize, ref bytekey, r.BlockSize, ref byteiv);

            r.Key = bytekey;
            r.IV = byteiv;
            return r;
        }

        private static void GenerateKeyFromPassword(string password, int keySize, ref byte[] key, int blockSize, ref byte[] iv)
        {
            byte[] salt = Encoding.UTF8.GetBytes("jalmeDorPasswordSalt");
            Rfc2898DeriveBytes r = new Rfc2898DeriveBytes(password, salt);
            r.IterationCount = 1000;

            // Key and IV come from one derived byte stream in this order, so swapping the two
            // calls or changing the salt, iteration count or sizes would change both and stop
            // existing ciphertext from decrypting.
            key = r.GetBytes(keySize / 8);
            iv = r.GetBytes(blockSize / 8);
        }
    }
}
