using System;
using System.Security.Cryptography;
using System.Text;

namespace MiteVel.Encryption
{
    /// <summary>
    /// Encrypts and decrypts text with Rijndael (AES, CBC): the 256-bit key is derived from the pass
    /// phrase with PBKDF2, salted with the vector; the 16-byte block vector is the vector's first 16
    /// bytes. Cipher text is Base64.
    /// </summary>
    public class RijndaelEnhanced
    {
        private readonly byte[] _key;
        private readonly byte[] _iv = new byte[16];

        public RijndaelEnhanced(string passPhrase, string initVector)
        {
            byte[] vector = Encoding.UTF8.GetBytes(initVector);
            _key = new Rfc2898DeriveBytes(passPhrase, vector, 1000).GetBytes(32);
            Array.Copy(vector, _iv, Math.Min(vector.Length, _iv.Length));
        }

        public string Encrypt(string plainText)
        {
            return Convert.ToBase64String(Transform(true, Encoding.UTF8.GetBytes(plainText)));
        }

        /// <summary>
        /// Throws FormatException or CryptographicException when the text is not cipher text of
        /// this key.
        /// </summary>
        public string Decrypt(string cipherText)
        {
            return Encoding.UTF8.GetString(Transform(false, Convert.FromBase64String(cipherText)));
        }

        private byte[] Transform(bool encrypt, byte[] data)
        {
            using (RijndaelManaged rijndael = new RijndaelManaged())
            using (ICryptoTransform transform = encrypt
                ? rijndael.CreateEncryptor(_key, _iv) : rijndael.CreateDecryptor(_key, _iv))
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }
}
