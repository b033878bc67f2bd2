using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace melnonia
{
    /// <summary>
    /// DES 加密/解密 (CBC, PKCS7) over System.Security.Cryptography, as the licence requests use
    /// it. The key is the first 8 characters of the key string; a key shorter than 8 throws, as
    /// the empty DataCommon.Soft.DESKey does, so no reply can be read or made with it. The IV is
    /// DataCommon.Soft.DESiv. The cipher text is written as upper-case hex, which fits a URL.
    /// </summary>
    internal class DES
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DESCryptoServiceProvider Provider(string key)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Encoding.ASCII.GetBytes(key.Substring(0, 8));
            des.IV = Encoding.ASCII.GetBytes(DataCommon.Soft.DESiv.Substring(0, 8));
            return des;
        }

        /// <summary>
        /// DES 加密
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DESEnCode(string text, string key)
        {
            byte[] input = Encoding.UTF8.GetBytes(text);
            using (DESCryptoServiceProvider des = Provider(key))
            using (ICryptoTransform enc = des.CreateEncryptor())
            {
                byte[] output = enc.TransformFinalBlock(input, 0, input.Length);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in output)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// DES 解密. Text that is not hex of whole blocks, or does not decrypt, throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DESDeCode(string code, string key)
        {
            byte[] input = new byte[code.Length / 2];
            for (int i = 0; i < input.Length; i++)
            {
                input[i] = Convert.ToByte(code.Substring(i * 2, 2), 16);
            }
            using (DESCryptoServiceProvider des = Provider(key))
            using (ICryptoTransform dec = des.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(input, 0, input.Length));
            }
        }
    }
}
