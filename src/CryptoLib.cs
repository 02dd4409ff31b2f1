/*
 * Provides symmetric string encryption and an MD5 hex digest. Encrypt turns UTF-8 text into Triple
 * DES ciphertext returned as Base64, and HashDecrypt takes that Base64 back to UTF-8 text. Both
 * build the key the same way from the same fixed string, so a round trip works only when both
 * calls pass the same useHashing flag.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Configuration;

namespace Galnovo
{
    class CryptoLib
    {
        public static class Encryptor
        {
            /// <summary>
            /// Returns the digest as 32 lowercase hex characters, two for each of the 16 MD5 bytes;
            /// for example, a byte of 0x0A becomes "0a".
            /// </summary>
            public static string MD5Hash(string text)
            {
                MD5 md5 = new MD5CryptoServiceProvider();

                //compute hash from the bytes of text
                md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(text));

                //get hash result after compute it
                byte[] result = md5.Hash;

                StringBuilder strBuilder = new StringBuilder();
                for (int i = 0; i < result.Length; i++)
                {
                    //change it into 2 hexadecimal digits
                    //for each byte
                    strBuilder.Append(result[i].ToString("x2"));
                }

                return strBuilder.ToString();
            }
        }

        public static string HashDecrypt(string cipherString, bool useHashing)
        {
            byte[] keyArray;
            // Throws FormatException if the input is not valid Base64, before any key is derived.
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);

            string key = "ENCRYPTION_KEY_PLACEHOLDER";
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                // Hashing the key yields exactly 16 bytes, which Triple DES accepts as a two-part
                // key; without hashing, the raw UTF-8 bytes of the string are used as given.
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
            {
                keyArray = UTF8Encoding.UTF8.GetBytes(key);
            }

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            // Mode and padding must match those set in Encrypt, or unpadding the final block fails
            // or yields different text.
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();
            // One call processes the whole buffer and strips the PKCS7 padding; a mismatched key
            // usually surfaces here as a CryptographicException.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return UTF8Encoding.UTF8.GetString(resultArray);
        }

        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] keyArray;
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            string key = "ENCRYPTION_KEY_PLACEHOLDER";

            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            // PKCS7 always adds padding, so the output is the input length rounded up to the next
            // multiple of 8; for example, 5 bytes become 8 and 8 bytes become 16.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
    }
}
