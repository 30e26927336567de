using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace Obledor.Security
{
    /// <summary>
    /// Static helper for AES string encryption. Key and IV are read from the Key and IV properties,
    /// falling back to the built-in defaults when they are null.
    /// </summary>
    public class AesEncrypter
    {
        public AesEncrypter()
        {
        }

        /// <summary>
        /// Returns null or empty input unchanged. Otherwise it returns Base64 ciphertext that only
        /// DecryptString can reverse, using the same Key and an IV with the same bytes.
        /// </summary>
        public static string EncryptString(string clearText)
        {
            if (string.IsNullOrEmpty(clearText))
                return clearText;

            // AesManaged defaults to CBC mode with PKCS7 padding, so the ciphertext length is
            // always a multiple of 16 bytes.
            var enclave = new AesManaged();

            try
            {
                // this is the stream to which the encrypted data will be written
                var ms = new MemoryStream();

                // string to byte array
                var cleartextBytes = Encoding.UTF8.GetBytes(clearText);
                // Encoding.ASCII gives one byte per character, so the IV string must be exactly 16
                // characters. Otherwise CreateEncryptor throws.
                var encryptIV = Encoding.ASCII.GetBytes(IV ?? mvarIV);
                // The key string must be 16, 24 or 32 characters, giving AES-128, 192 or 256. Any
                // other length throws.
                var encryptKey = Encoding.ASCII.GetBytes(Key ?? mvarKey);

                // crypto stream that will do the encryption and write to the underlying stream
                var cs = new CryptoStream(ms, enclave.CreateEncryptor(encryptKey, encryptIV), CryptoStreamMode.Write);

                // do the encryption
                cs.Write(cleartextBytes, 0, cleartextBytes.Length);
                cs.Close();

                // encoded / encrypted data;  final crypto buffer bytes might not be in the underlying memory stream yet if not closed
                return Convert.ToBase64String(ms.ToArray());
            }
            finally
            {
                if (enclave != null)
                    enclave.Dispose();
            }
        }

        /// <summary>
        /// Same as the overload above, but the caller supplies the IV bytes. The caller must keep
        /// them, because decryption needs the same IV.
        /// </summary>
        public static string EncryptString(string clearText, byte[] encryptIV)
        {
            if (string.IsNullOrEmpty(clearText))
                return clearText;

            var enclave = new AesManaged();

            try
            {
                // this is the stream to which the encrypted data will be written
                var ms = new MemoryStream();

                // string to byte array
                var cleartextBytes = Encoding.UTF8.GetBytes(clearText);
                // The IV property is ignored here; only the key comes from Key or the default.
                var encryptKey = Encoding.ASCII.GetBytes(Key ?? mvarKey);

                // crypto stream that will do the encryption and write to the underlying stream
                var cs = new CryptoStream(ms, enclave.CreateEncryptor(encryptKey, encryptIV), CryptoStreamMode.Write);

                // do the encryption
                cs.Write(cleartextBytes, 0, cleartextBytes.Length);
                cs.Close();

                // encoded / encrypted data;  final crypto buffer bytes might not be in the underlying memory stream yet if not closed
                return Convert.ToBase64String(ms.ToArray());
            }
            finally
            {
                if (enclave != null)
                    enclave.Dispose();
            }
        }

        /// <summary>
        /// When decryptIV is null, the IV comes from the IV property or the default, matching the
        /// single-argument EncryptString. A wrong key or IV usually makes Close throw on bad
        /// padding rather than return garbage.
        /// </summary>
        public static string DecryptString(string encryptedText, byte[] decryptIV = null)
        {
            if (string.IsNullOrEmpty(encryptedText))
                return encryptedText;

            var enclave = new AesManaged();

            try
            {
                // memory stream to write to
                var ms = new MemoryStream();

                // string to byte array convert
                var encryptedBytes = Convert.FromBase64String(encryptedText);
                // This must resolve to the same key bytes that were used to encrypt.
                var decryptKey = Encoding.ASCII.GetBytes(Key ?? mvarKey);
                if (decryptIV == null)
                    decryptIV = Encoding.ASCII.GetBytes(IV ?? mvarIV);

                // crypto stream that will do the decryption and write to the underlying stream
                var cs = new CryptoStream(ms, enclave.CreateDecryptor(decryptKey, decryptIV), CryptoStreamMode.Write);

                // do the decryption
                cs.Write(encryptedBytes, 0, encryptedBytes.Length);
                // Closing flushes the final block and strips the padding, so it must come before
                // ms.ToArray().
                cs.Close();

                // decoded back to clear text
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            finally
            {
                if (enclave != null)
                    enclave.Dispose();
            }
        }

        /// <summary>
        /// Default Initialization Vector
        /// </summary>
         static string mvarIV = "YOUR_IV_16_CHARS";

        public static string IV { get; set; }

        /// <summary>
        /// Returns a fresh random 16-byte IV, suitable for the EncryptString overload that takes an
        /// IV.
        /// </summary>
        public static byte[] GetAesIV()
        {
            using (System.Security.Cryptography.AesManaged enclave = new System.Security.Cryptography.AesManaged())
            {
                return enclave.IV;
            }
        }

        /// <summary>
        /// Default Secret Key
        /// </summary>
        static string mvarKey = "YOUR_SECRET_KEY_32_CHARACTERS_XX";

        /// <summary>
        /// Setting this overrides the default key for all callers in the process, because it is
        /// static.
        /// </summary>
        public static string Key { get; set; }

    }
}
