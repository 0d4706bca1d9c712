/*
 * Converts a string to and from Base64 text with DES, using the default CBC mode and PKCS7 padding
 * with a fixed key and IV, so DESDeCode reverses DESEnCode on any machine.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Velnera.Utils
{
    /// <summary>
    /// 记住的密码在注册表中以 DES 加密保存
    /// </summary>
    public static class DataProtection
    {
        private static readonly byte[] Key = { 0x18, 0x75, 0x4A, 0xE5, 0x69, 0x8E, 0x2B, 0x95 };
        private static readonly byte[] IV = { 0x12, 0xA7, 0x5F, 0xC3, 0x08, 0x9E, 0x34, 0xE1 };

        /// <summary>
        /// A null text throws from GetBytes, while an empty text still yields one padded 8-byte
        /// block, which is 12 Base64 characters.
        /// </summary>
        public static string DESEnCode(string text)
        {
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), true));
        }

        /// <summary>
        /// Throws FormatException on text that is not Base64, and CryptographicException when the
        /// bytes are not whole 8-byte blocks or the padding does not check out.
        /// </summary>
        public static string DESDeCode(string text)
        {
            return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(text), false));
        }

        private static byte[] Transform(byte[] data, bool encrypt)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = encrypt ? des.CreateEncryptor(Key, IV) : des.CreateDecryptor(Key, IV))
            using (MemoryStream ms = new MemoryStream())
            {
                // Closing the CryptoStream writes the final padded block, so ToArray must come
                // after this block; ToArray still works after the close has also closed ms.
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                }
                return ms.ToArray();
            }
        }
    }
}
