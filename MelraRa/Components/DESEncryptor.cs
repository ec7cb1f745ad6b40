/*
 * Encrypts and decrypts strings with DES. DesEncrypt and DesDecrypt read InputString and write
 * OutString, and both go through Transform. Transform takes the key's first 8 characters as both
 * key and IV and runs the input through a CryptoStream.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MelraRa.Components
{
    /// <summary>
    /// DES 加密/解密: the key's first 8 characters are both key and IV, the text is UTF-8 and the
    /// cipher text Base64. An empty input gives an empty output; input that does not decrypt leaves
    /// OutString null.
    /// </summary>
    public class DESEncryptor
    {
        public string InputString;
        public string OutString;
        public string EncryptKey;
        public string DecryptKey;

        /// <summary>
        /// With the default PKCS7 padding, 5 UTF-8 bytes become one 8-byte block, which is 12
        /// Base64 characters. 8 bytes become 16 bytes, because a whole padding block is added.
        /// </summary>
        public void DesEncrypt()
        {
            // OutString is cleared first, so any exception leaves it null rather than holding the
            // previous result.
            OutString = null;
            try
            {
                if (InputString == "") { OutString = ""; return; }
                byte[] input = Encoding.UTF8.GetBytes(InputString);
                OutString = Convert.ToBase64String(Transform(EncryptKey, input, true));
            }
            catch (Exception) { }
        }

        public void DesDecrypt()
        {
            OutString = null;
            try
            {
                if (InputString == "") { OutString = ""; return; }
                // Bad Base64, or a wrong key that breaks the padding check, throws here or in
                // FlushFinalBlock and is swallowed.
                byte[] input = Convert.FromBase64String(InputString);
                OutString = Encoding.UTF8.GetString(Transform(DecryptKey, input, false));
            }
            catch (Exception) { }
        }

        private static byte[] Transform(string key, byte[] input, bool encrypt)
        {
            // A key shorter than 8 characters throws here. So does one whose first 8 characters
            // are not exactly 8 UTF-8 bytes, because DES needs a key of that size.
            byte[] keyBytes = Encoding.UTF8.GetBytes(key.Substring(0, 8));
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                ICryptoTransform transform = encrypt ? des.CreateEncryptor(keyBytes, keyBytes) : des.CreateDecryptor(keyBytes, keyBytes);
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(input, 0, input.Length);
                    // FlushFinalBlock writes the padded last block, which ToArray must include.
                    // ToArray still works after the CryptoStream has closed the MemoryStream.
                    cs.FlushFinalBlock();
                }
                return ms.ToArray();
            }
        }
    }
}
