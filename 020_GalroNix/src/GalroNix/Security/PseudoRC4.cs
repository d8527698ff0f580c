using System.Text;

namespace GalroNix.Security
{
    /// <summary>
    /// RC4 stream cipher over text: Init keys it, and each EncryptBytes/DecryptBytes call goes on
    /// with the key stream, so texts must be decrypted in the order they were encrypted. Cipher
    /// text is upper-case hex, which never holds the '-' that separates licence key groups.
    /// </summary>
    public class PseudoRC4
    {
        readonly byte[] state = new byte[256];
        int i, j;

        public void Init(string key)
        {
            byte[] k = Encoding.UTF8.GetBytes(key);
            for (int n = 0; n < 256; n++)
            {
                state[n] = (byte)n;
            }
            int m = 0;
            for (int n = 0; n < 256; n++)
            {
                m = (m + state[n] + k[n % k.Length]) & 0xFF;
                Swap(n, m);
            }
            i = 0;
            j = 0;
        }

        public string EncryptBytes(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            Apply(data);
            var sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        public string DecryptBytes(string cipherText)
        {
            byte[] data = new byte[cipherText.Length / 2];
            for (int n = 0; n < data.Length; n++)
            {
                data[n] = byte.Parse(cipherText.Substring(n * 2, 2), System.Globalization.NumberStyles.HexNumber);
            }
            Apply(data);
            return Encoding.UTF8.GetString(data);
        }

        void Apply(byte[] data)
        {
            for (int n = 0; n < data.Length; n++)
            {
                i = (i + 1) & 0xFF;
                j = (j + state[i]) & 0xFF;
                Swap(i, j);
                data[n] ^= state[(state[i] + state[j]) & 0xFF];
            }
        }

        void Swap(int a, int b)
        {
            byte t = state[a];
            state[a] = state[b];
            state[b] = t;
        }
    }
}
