/*
 * Builds and checks license keys made of random characters from a fixed alphabet followed by one
 * check group, derived from those characters and an MD5 hash of a pass code. GenerateKey draws the
 * random part, appends the check group from CalculateInfoSegment and splits the result into groups
 * with Combine. Optional parameters are encrypted with a PseudoRC4 keyed by that grouped key and
 * placed in front of it. ValidateKey reverses this: it strips the prefix, splits off and decrypts
 * any leading parameter groups, then recomputes the check group from the remaining characters and
 * compares it with the last group.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using GalroNix.Security;
using GalroNix.Framework;

namespace GalroNix.AppFramework.License
{
    /// <summary>
    /// Extra data for GenerateKey and ValidateKey. LicenseKeyService reads only Parameters: it is
    /// the plaintext input when generating and the list that decrypted values are appended to when
    /// validating.
    /// </summary>
    public class LicenseKeyInfo
    {
        /// <summary>
        /// 인증키 문자열의 한 섹션의 문자 갯수(4를 지정하는 것이 버전관리에 유리하다)
        /// </summary>
        public int SegmentLength = 4;

        /// <summary>
        /// 인증키 문자열의 섹션 갯수(기본값으로 권장)
        /// </summary>
        public int SegmentCount = 5;

        /// <summary>
        /// Encripting되는 Param 목록
        /// </summary>
        public List<string> Parameters = new List<string>();
    }

    public static class LicenseKeyService
    {
        private const string DefaultPassCode = "PassCode";

        /// <summary>
        /// The alphabet has 31 characters and leaves out I, O, Q, 0 and 1. GetChar and
        /// GenerateRandomChars both index it modulo its length, so changing it makes existing keys
        /// fail validation.
        /// </summary>
        static readonly char[] alphabet = "ABCDEFGHJKLMNPRSTUVWXYZ23456789".ToCharArray();

        static readonly RandomNumberGenerator rand = new RNGCryptoServiceProvider();

        /// <summary>
        /// 해당 형식으로 된 인증코드(Key)를 생성합니다
        /// </summary>
        /// <returns>[패스코드+난수] 형식의 인증키</returns>
        public static string GenerateKey(string passCode = LicenseKeyService.DefaultPassCode, string prefix = "", LicenseKeyInfo info = null)
        {
            // The layout is fixed at 4 characters by 5 groups with '-', which matches the five
            // groups ValidateKey assumes. The SegmentLength and SegmentCount fields of info are
            // not consulted.
            return GenerateKey(passCode, 4, 5, '-', prefix, info);
        }

        /// <summary>
        /// 해당 형식으로 된 인증 코드(Key)를 생성합니다
        /// <param name="passCode">인증 key에 넣을 인증 코드</param>
        /// <param name="segmentLength">각 세그먼트의 문자 크기</param>
        /// <param name="segmentCount">세그먼트 갯수</param>
        /// <param name="seperator">separator로 사용할 문자</param>
        /// <param name="info">인증키에 넣을 부가 정보</param>
        /// <returns>[패스코드+난수] 형식의 인증 key</returns>
        public static string GenerateKey(string passCode, int segmentLength, int segmentCount,
            char seperator = '-', string prefix = "", LicenseKeyInfo info = null)
        {
            //.Generate Key.
            var codeLength = segmentLength * (segmentCount - 1);
            // Every group except the last is random. With 4 and 5 that is 4 × 4 = 16 random
            // characters, and the fifth group is the check computed from them.
            var baseKeyChars = GenerateBaseKey(codeLength);//가변 암호 생성 - codeLength
            // segmentLength must not exceed 16, the MD5 length, because CalculateInfoSegment reads
            // one hash byte per check character.
            var validateInfoChars = CalculateInfoSegment(passCode, baseKeyChars, segmentLength);//검증키 생성 - segmentLength개수 만큼

            var combineChars = new char[baseKeyChars.Length + validateInfoChars.Length];

            Array.Copy(baseKeyChars, combineChars, baseKeyChars.Length);
            Array.Copy(validateInfoChars, 0, combineChars, baseKeyChars.Length, validateInfoChars.Length);

            // Combine puts a separator after every segmentLength characters, so 20 characters
            // become 24: XXXX-XXXX-XXXX-XXXX-XXXX.
            var result = LicenseKeyService.Combine(combineChars, seperator, segmentLength);

            if (info != null && info.Parameters != null)
            {
                // The cipher key is the grouped key without prefix or parameters, the same string
                // that ValidateKey rebuilds before decrypting.
                var cipher = new PseudoRC4();
                cipher.Init(result);

                var parameters = new string[info.Parameters.Count];

                for (var i = 0; i < info.Parameters.Count; i++)
                {
                    var value = info.Parameters[i];
                    value = cipher.EncryptBytes(value);
                    parameters[i] = value;
                }

                // An empty Parameters list adds no groups, so the key looks the same as one
                // generated without info.
                if (parameters.Length > 0)
                {
                    // Each encrypted parameter becomes its own leading group, as in
                    // P1-P2-XXXX-.... ValidateKey finds where they end by counting groups beyond
                    // five, so the encrypted text must not contain the separator.
                    result = string.Join(seperator.ToString(), parameters) + seperator + result;
                }
            }

            return prefix + result;
        }

        public static bool ValidateKey(string key, string passCode, string prefix = "", bool validatePrefix = true, LicenseKeyInfo info = null)
        {
            // An empty prefix skips this check. A missing prefix fails only when validatePrefix is
            // true; otherwise the whole string is checked as it stands.
            if (!string.IsNullOrEmpty(prefix))
            {
                if (key.StartsWith(prefix) == false)
                {
                    if (validatePrefix)
                    {
                        return false;
                    }
                }
                else
                {
                    key = key.Substring(prefix.Length);
                }
            }


            try
            {
                var sep = '-';

                var paramCount = 5;

                if (info != null)
                {
                    // words is used as the group count, and any groups beyond five are treated as
                    // parameters; for example, seven groups means two parameters.
                    var words = StringUtility.CountWords(key, sep.ToString()) + 1;
                    if (info.Parameters != null && words > paramCount)
                    {
                        //have parameters.
                        var index = StringUtility.IndexOf(key, sep.ToString(), 0, words - paramCount);
                        // index is the separator after the last parameter group. The text before
                        // it holds the parameters, and the rest is the plain key, which also keys
                        // the cipher.
                        var stringParmeters = key.Substring(0, index);
                        key = key.Substring(index + 1);

                        var cipher = new PseudoRC4();
                        cipher.Init(key);

                        var parameters = stringParmeters.Split(sep);

                        for (var i = 0; i < parameters.Length; i++)
                        {
                            parameters[i] = cipher.DecryptBytes(parameters[i]);
                        }

                        // Decrypted values are appended after any entries already in
                        // info.Parameters.
                        info.Parameters.AddRange(parameters);
                    }
                }

                // The last group is the check group, and the rest, with separators removed, is the
                // random part. A key with no separator makes Substring throw, and the catch turns
                // that into false.
                var index2 = key.LastIndexOf(sep);
                var sumText = key.Substring(index2 + 1);
                var pureText = key.Substring(0, index2);
                pureText = pureText.Replace(sep.ToString(), "");
                // The check length comes from the key's own last group, so keys generated with
                // other group sizes still pass when the pass code matches.
                var calculatedInfo = CalculateInfoSegment(passCode, pureText.ToCharArray(), sumText.Length);
                return String.Compare(sumText, new String(calculatedInfo), false) == 0;
            }
            catch (Exception)
            {
                // Any failure while parsing or decrypting is reported as an invalid key instead of
                // being thrown.
                return false;
            }
        }

        #region inner

        private static char[] GenerateBaseKey(int codeLength)
        {
            var chars = GenerateRandomChars(codeLength);
            return chars;
        }

        /// <summary>
        /// Each random character's code is added into bucket i mod segmentLength, then the matching
        /// hash byte is added and the sum is mapped into the alphabet. Example with 4 buckets:
        /// characters 0, 4, 8 and 12 all 'A' give 4 × 65 = 260; with a hash byte of 10 that is 270,
        /// and 270 mod 31 = 22, which is 'Z'.
        /// </summary>
        private static char[] CalculateInfoSegment(string passCode, char[] baseKey, int segmentLength)
        {
            var factor = CalculateFactor(text: passCode, length: segmentLength);
            var results = new int[segmentLength];
            for (int i = 0; i < baseKey.Length; i++)
            {
                var item = baseKey[i];
                results[i % segmentLength] += item;
            }

            var resultChars = new char[segmentLength];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] += factor[i];
                resultChars[i] = GetChar(results[i]);
            }
            return resultChars;
        }

        private static char GetChar(int i)
        {
            return alphabet[i % alphabet.Length];
        }

        private static byte[] CalculateFactor(string text, int length)
        {
            var cipher = new MD5CryptoServiceProvider();
            var factor = cipher.ComputeHash(Encoding.Unicode.GetBytes(text));
            return factor;
        }

        private static string GetNext(int codeLength, char separatorChar, int segmentLength)
        {
            var randChars = GenerateRandomChars(codeLength);
            return LicenseKeyService.Combine(randChars, separatorChar, segmentLength);
        }

        /// <summary>
        /// randChars.Length must be a multiple of segmentLength, because the size len +
        /// len/segmentLength − 1 allows exactly one separator between neighbouring groups; for
        /// example, 20 and 4 give 24. separatorCount shifts each later character right past the
        /// separators already written.
        /// </summary>
        private static string Combine(char[] randChars, char separatorChar, int segmentLength)
        {
            var len1 = randChars.Length;
            var chars2 = new char[len1 + len1 / segmentLength - 1];
            var separatorCount = 0;

            for (int i = 0; i < randChars.Length; i++)
            {
                if (i % segmentLength == 0 && i != 0)
                {
                    chars2[i + (separatorCount++)] = separatorChar;
                }
                chars2[i + separatorCount] = randChars[i];
            }
            return new string(chars2);
        }

        /// <summary>
        /// Each character uses four fresh random bytes, read as an unsigned integer and reduced
        /// modulo the alphabet length.
        /// </summary>
        private static char[] GenerateRandomChars(int length)
        {
            var chars = new char[length];
            var bytes = new byte[4];
            for (int i = 0; i < length; i++)
            {
                rand.GetBytes(bytes);
                chars[i] = alphabet[BitConverter.ToUInt32(bytes, 0) % (uint)alphabet.Length];
            }
            return chars;
        }
        #endregion
    }
}
