/*
 * Converts text to and from Base64 under a named encoding and produces uppercase hex MD5 digests
 * of strings or byte arrays. Each method catches failures inside its try block and returns a
 * fallback value instead of throwing.
 */
using System;
using System.Text;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace melnonia
{
    internal class Cipher
    {
        public static string Base64De(string code_type, string code)
        {
            // The Base64 decode runs before the try, so malformed Base64 throws to the caller.
            // Only a bad encoding name or a decode failure falls back to returning the input
            // unchanged.
            byte[] bytes = Convert.FromBase64String(code);
            try
            {
                return System.Text.Encoding.GetEncoding(code_type).GetString(bytes);
            }
            catch
            {
                return code;
            }
        }
        
        public static string Base64En(string code_type, string code)
        {
            // Here the encoding lookup runs before the try, so an unknown code_type throws to the
            // caller. The try covers only the Base64 step.
            byte[] bytes = System.Text.Encoding.GetEncoding(code_type).GetBytes(code);
            try
            {
                return Convert.ToBase64String(bytes);
            }
            catch
            {
                return code;
            }
        }
        
        public static string Md5(string str)
        {
            try
            {
                // Empty input returns an empty string without hashing anything.
                if (str == "")
                {
                    return "";
                }
                // Encoding.Default depends on the platform, so the same text can give different
                // bytes, and a different digest, on different machines.
                byte[] md5Byte = System.Text.Encoding.Default.GetBytes(str);
                MD5 md5 = new MD5CryptoServiceProvider();
                // BitConverter yields dash-separated uppercase pairs, so removing the dashes turns
                // "0A-FF" into "0AFF" and a 16-byte digest into 32 characters.
                return BitConverter.ToString(md5.ComputeHash(md5Byte)).Replace("-", "");
            }
            catch
            {
                return "";
            }
        }

        public static string Md5hash(byte[] sByte)
        {
            try
            {
                byte[] md5Byte = sByte;
                MD5 md5 = new MD5CryptoServiceProvider();
                return BitConverter.ToString(md5.ComputeHash(md5Byte)).Replace("-", "");
            }
            catch
            {
                return "";
            }
        }
    }
}
