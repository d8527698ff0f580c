/*
 * Generates and checks grouped pass codes whose final block is a checksum derived from the other
 * characters and a key. BuildCode draws random characters from a string-table alphabet using a
 * cryptographic generator. It then computes the checksum block with GetValueCode from those
 * characters plus the key's MD5 hash and joins everything into separator-delimited blocks.
 * VerifyCode strips the prefix and separators, recomputes the checksum over the leading characters
 * and compares it with the last block.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using App.Text;

namespace PassCodes
{
    public static class PassCodeGenerator
    {
        /// <summary>
        /// Internet valid character collection.
        /// </summary>
        static readonly char[] passwordCharacters =
            StringTable.GetString213().ToCharArray();

        /// <summary>
        /// Random number provider.
        /// </summary>
        static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();
        
        const string defaultKeyString = "PassCode";

        public static string GeneratePassCode(string key = defaultKeyString,
            string prefix="")
        {
            // The defaults give 4 blocks of 4 random characters plus one 4-character checksum
            // block. For example, 16 + 4 = 20 characters are shown as 24 with four '-' separators.
            return BuildCode(key, 4, 5, '-', prefix);
        }

        public static string BuildCode(string key, int blockLength, int blockCount, char spereator = '-', string prefix = "")
        {
            //Calculate starting pass code.
            int timeStampBlockLength = blockLength * (blockCount - 1);
            // All blocks but the last are random: blockLength 4 and blockCount 5 give 4 × 4 = 16
            // random characters.
            char[] startCode = GetStartCode(timeStampBlockLength);
            char[] valueCode = GetValueCode(key, startCode, blockLength);
            var firstCode = new char[startCode.Length + valueCode.Length];
            Array.Copy(startCode, firstCode, startCode.Length);
            Array.Copy(valueCode, 0, firstCode, startCode.Length, valueCode.Length);
            // The prefix is prepended after grouping, so it is not part of the checksum.
            return prefix + GetPassCode(firstCode, spereator, blockLength);
        }

        public static bool VerifyCode(string code, string key, string prefix = "", bool prefixCaseSensitive = true)
        {
            // A present prefix is cut off. If it is missing, case-sensitive mode rejects the code
            // at once, while case-insensitive mode goes on checking the full string unchanged.
            if (!string.IsNullOrEmpty(prefix))
            {
                if (!code.StartsWith(prefix))
                {
                    if (prefixCaseSensitive)
                    {
                        return false;
                    }
                }
                else
                    code = code.Substring(prefix.Length);
            }
            try
            {
                var seperator = '-';
                // The text after the last '-' is the checksum. With no separator, LastIndexOf
                // gives -1, Substring(0, -1) throws and the catch returns false.
                int indexOfLastSeperator = code.LastIndexOf(seperator);
                string check = code.Substring(indexOfLastSeperator + 1);
                string first = code.Substring(0, indexOfLastSeperator);
                // Separators are replaced by a string-table entry before the checksum is
                // recomputed over the remaining characters.
                first = first.Replace(seperator.ToString(), StringTable.GetString16());
                // The checksum length is taken from the last block itself rather than fixed at 4.
                var valueCode = GetValueCode(key, first.ToCharArray(), check.Length);

                // Case-sensitive comparison under the current culture.
                return string.Compare(check, new string(valueCode), false) == 0;
            }
            catch (Exception)
            {
                
                return false;
            }
        }

        static char[] GetStartCode(int targetLength)
        {
            return GetCodeString(targetLength);
        }

        /// <summary>
        /// Get Valid Password Code.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="firstCode"></param>
        /// <param name="blockLength"></param>
        /// <returns></returns>
        static char[] GetValueCode(string key, char[] firstCode, int blockLength)
        {
            //中部密码
            var keys = GetKeyCode(key, blockLength);
            // Character codes are summed into blockLength buckets by position modulo blockLength.
            // With 16 characters and blockLength 4, bucket 0 gets characters 0, 4, 8 and 12.
            var formatStart = new int[blockLength];

            for (int i = 0; i < firstCode.Length; i++)
            {
                var c = firstCode[i];
                formatStart[i % blockLength] += c;
            }

            var lastResult = new char[blockLength];



            for (int i = 0; i < formatStart.Length; i++)
            {
                // Each bucket adds the matching byte of the key's MD5 hash. The hash has 16 bytes,
                // so blockLength must not exceed 16 or the index runs past it and throws.
                formatStart[i] += keys[i];           
                lastResult[i] = GetLetter(formatStart[i]);
            }

            return lastResult;
        }

        /// <summary>
        /// Get character according to specified value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        static char GetLetter(int value)
        {
            // The modulo maps any non-negative sum onto the alphabet.
            return passwordCharacters[value%(passwordCharacters.Length)];
        }

        static byte[] GetKeyCode(string key, int codeLength)
        {
            // The key is hashed as UTF-16 bytes, so the same key always gives the same 16 bytes,
            // which lets VerifyCode reproduce the checksum.
            var md5 = new MD5CryptoServiceProvider();
            var md5String = md5.ComputeHash(Encoding.Unicode.GetBytes(key));

            return md5String;
        }

        static string GetCodeString(int codeLength,
            char seperator, int bloackMaxSize)
        {
            var chars = GetCodeString(codeLength);
            return GetPassCode(chars, seperator, bloackMaxSize);
        }

        static string GetPassCode(char[] chars, char seperator, int bloackMaxSize)
        {
            int length = chars.Length;
            // Output room is the characters plus one separator per block boundary. For example, 20
            // characters in blocks of 4 need 20 + 5 - 1 = 24 slots, which fits exactly when the
            // length is a multiple of the block size.
            var newList = new char[length + length / bloackMaxSize - 1];

            int offset = 0;
            for (int i = 0; i < chars.Length; i++)
            {
                // A separator goes before every block but the first, and offset shifts later
                // characters right by the number of separators written so far.
                if (i % bloackMaxSize == 0 && i != 0)
                    newList[i + offset++] = seperator;
                newList[i + offset] = chars[i];
            }
            return new string(newList);
        }

        static char[] GetCodeString(int codeLength)
        {
            var chars = new char[codeLength];
            var bytes = new byte[4];
            for (int i = 0; i < codeLength; i++)
            {
                // Four fresh random bytes per character are read as a uint and taken modulo the
                // alphabet length.
                random.GetBytes(bytes);
                chars[i] = passwordCharacters[
                    (int)(BitConverter.ToUInt32(bytes, 0) % (uint)passwordCharacters.Length)];
            }
            return chars;
        }
    }
}
