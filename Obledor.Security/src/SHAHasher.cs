using System;
using System.Text;
using System.Security.Cryptography;

namespace Obledor.Security
{
    /// <summary>
    /// Output layout is hash bytes followed by salt bytes. VerifyHash depends on this order and on
    /// the fixed hash sizes.
    /// </summary>
    public static class SHAHasher
    {
        /// <summary>
        /// Generates a hash string for a given plain text value using a 
        /// specified hash algorithm.
        /// </summary>
        /// <param name="plainText">Plain text value to be hashed.</param>
        /// <param name="algorithm">Algorithm used to hash the plain text value.</param>
        /// <param name="saltBytes">(Optional) bytes of a salt value to be added to the hash</param>
        /// <returns>Hash value formatted as a base64-encoded string.</returns>
        public static string GetHashString(string plainText, AlgorithmID algorithm, byte[] saltBytes = null)
        {
            string hashString;
            GetHash(plainText, algorithm, out hashString, saltBytes);
            return hashString;
        }

        /// <summary>
        /// Generates a hash byte array for a given plain text value using a specified salt and specified hash algorithm.
        /// </summary>
        /// <param name="plainText">Plain text value to be hashed.</param>
        /// <param name="algorithm">Algorithm used to hash the plain text value.</param>
        /// <param name="saltBytes">(Optional) bytes of a salt value to be added to the hash</param>
        /// <returns>Hash value as a byte array</returns>
        public static byte[] GetHashBytes(string plainText, AlgorithmID algorithm, byte[] saltBytes = null)
        {
            string blank = null;
            return GetHash(plainText, algorithm, out blank, saltBytes);
        }

        /// <summary>
        /// Hashes UTF-8(plainText) followed by the salt. It returns hash followed by salt, and
        /// outputs the same bytes as Base64. For example, SHA256 with a 6-byte salt gives 32 + 6 =
        /// 38 bytes, which is 52 Base64 characters.
        /// </summary>
        private static byte[] GetHash(string plainText, AlgorithmID algorithm, out string hashString, byte[] saltBytes = null)
        {
            // If salt isn't specified, generate a salt.
            if (saltBytes == null)
            {
                const int minSaltSize = 4;
                const int maxSaltSize = 8;

                var random = new Random();
                // The upper bound of Next is exclusive, so the salt is 4 to 7 bytes.
                var saltSize = random.Next(minSaltSize, maxSaltSize);

                saltBytes = new byte[saltSize];

                var rng = new RNGCryptoServiceProvider();
                // Salt bytes are never zero when generated here.
                rng.GetNonZeroBytes(saltBytes);
            }

            // Convert plain text into a byte array.
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            // Allocate array, which will hold plain text and salt.
            var plainTextWithSaltBytes = new byte[plainTextBytes.Length + saltBytes.Length];

            for (int i = 0; i < plainTextBytes.Length; i++)
                plainTextWithSaltBytes[i] = plainTextBytes[i];

            for (int i = 0; i < saltBytes.Length; i++)
                plainTextWithSaltBytes[plainTextBytes.Length + i] = saltBytes[i];

            HashAlgorithm hash;

            switch (algorithm)
            {
                case AlgorithmID.SHA1:
                    hash = new SHA1Managed();
                    break;
                case AlgorithmID.SHA256:
                    hash = new SHA256Managed();
                    break;
                case AlgorithmID.SHA384:
                    hash = new SHA384Managed();
                    break;
                // Any value not matched above falls to SHA512. VerifyHash's switch must map the
                // same values to the same output sizes.
                default:
                    hash = new SHA512Managed();
                    break;
            }

            var hashBytes = hash.ComputeHash(plainTextWithSaltBytes);

            // Allocate array to hold hash value and salt.
            // We must store salt because we will need it during verification process.
            var hashWithSaltBytes = new byte[hashBytes.Length + saltBytes.Length];

            for (int i = 0; i < hashBytes.Length; i++)
                hashWithSaltBytes[i] = hashBytes[i];

            for (int i = 0; i < saltBytes.Length; i++)
                hashWithSaltBytes[hashBytes.Length + i] = saltBytes[i];

            hashString = Convert.ToBase64String(hashWithSaltBytes);
            return hashWithSaltBytes;
        }

        /// <summary>
        /// Verifies if specified hashValue matches the hash of a specified plain text value.
        /// </summary>
        /// <param name="plainText">Plain text to be verified against the specified hash value.</param>
        /// <param name="algorithm">Algorithm that was used to hash the plain text value.</param>
        /// <param name="hashStringWithSalt">Hash value formatted as a base64-encoded string.</param>
        /// <returns>True if hash value is the hash of the specified plain text value or false otherwise.</returns>
        public static bool VerifyHashString(string plainText, AlgorithmID algorithm, string hashStringWithSalt)
        {
            // Throws FormatException when the input is not valid Base64.
            var hashBytes = Convert.FromBase64String(hashStringWithSalt);
            return VerifyHash(plainText, algorithm, hashBytes);
        }

        /// <summary>
        /// Verifies if specified hashValue matches the hash of a specified plain text value.
        /// </summary>
        /// <param name="plainText">Plain text to be verified against the specified hash value.</param>
        /// <param name="algorithm">Algorithm that was used to hash the plain text value.</param>
        /// <param name="hashString">Hash value formatted as a base64-encoded string</param>
        /// <param name="saltString">Salt value formatted as a base64-encoded string</param>
        /// <returns>True if hash value is the hash of the specified plain text value or false otherwise.</returns>
        public static bool VerifyHashString(string plainText, AlgorithmID algorithm, string hashString, string saltString)
        {
            // Convert base64-encoded hash and salt values into byte arrays.
            var hashBytes = Convert.FromBase64String(hashString ?? string.Empty);
            // Null hash or salt becomes an empty array. An empty salt is still hashed as "no
            // salt", not replaced by a random one.
            var saltBytes = Convert.FromBase64String(saltString ?? string.Empty);
            return VerifyHashBytes(plainText, algorithm, hashBytes, saltBytes);
        }

        /// <summary>
        /// Verifies if specified hashValue matches the hash of a specified plain text value.
        /// </summary>
        /// <param name="plainText">Plain text to be verified against the specified hash value.</param>
        /// <param name="algorithm">Algorithm that was used to hash the plain text value.</param>
        /// <param name="hashBytesWithSalt">Hash value with salt as a byte array</param>
        /// <returns>True if hash value is the hash of the specified plain text value or false otherwise.</returns>
        public static bool VerifyHashBytes(string plainText, AlgorithmID algorithm, byte[] hashBytesWithSalt)
        {
            return VerifyHash(plainText, algorithm, hashBytesWithSalt);
        }

        /// <summary>
        /// Verifies if specified hashValue matches the hash of a specified plain text value.
        /// </summary>
        /// <param name="plainText">Plain text to be verified against the specified hash value.</param>
        /// <param name="algorithm">Algorithm that was used to hash the plain text value.</param>
        /// <param name="hashBytes">Hash value as a byte array</param>
        /// <param name="saltBytes">Salt value as a byte array</param>
        /// <returns>True if hash value is the hash of the specified plain text value or false otherwise.</returns>
        public static bool VerifyHashBytes(string plainText, AlgorithmID algorithm, byte[] hashBytes, byte[] saltBytes)
        {
            // Rebuilds the hash-then-salt layout that GetHash produces, so separately stored parts
            // can be verified.
            var hashBytesWithSalt = new byte[hashBytes.Length + saltBytes.Length];
            for (var i = 0; i < hashBytes.Length; i++)
                hashBytesWithSalt[i] = hashBytes[i];
            
            for (var i = hashBytes.Length; i < hashBytes.Length + saltBytes.Length; i++)
                hashBytesWithSalt[i] = saltBytes[i - hashBytes.Length];
            
            return VerifyHash(plainText, algorithm, hashBytesWithSalt);
        }

        /// <summary>
        /// Verifies if specified hashValue matches the hash of a specified plain text value.
        /// </summary>
        /// <param name="plainText">Plain text to be verified against the specified hash value.</param>
        /// <param name="algorithm">Algorithm that was used to hash the plain text value.</param>
        /// <param name="hashBytesWithSalt">Hash value with salt as a byte array</param>
        /// <returns>True if hash value is the hash of the specified plain text value or false otherwise.</returns>
        private static bool VerifyHash(string plainText, AlgorithmID algorithm, byte[] hashBytesWithSalt)
        {
            // Determine hash size.
            int hashSize;

            switch (algorithm)
            {
                case AlgorithmID.SHA1:
                    // These sizes must equal the digest lengths of the algorithms chosen in
                    // GetHash. A mismatch would split hash and salt at the wrong byte.
                    hashSize = 20; // size in bytes; multiply by 8 to get size in bits
                    break;
                case AlgorithmID.SHA256:
                    hashSize = 32;
                    break;
                case AlgorithmID.SHA384:
                    hashSize = 48;
                    break;
                default:
                    hashSize = 64;
                    break;
            }

            // Make sure that the specified hashValue is long enough.
            if (hashBytesWithSalt.Length < hashSize)
                return false;

            // Allocate array to hold original salt bytes retrieved from hash.
            var saltBytes = new byte[hashBytesWithSalt.Length - hashSize];

            // Copy salt from the end of the hash to the new array.
            for (var i = 0; i < saltBytes.Length; i++)
                saltBytes[i] = hashBytesWithSalt[hashSize + i];

            // Compute a new hash string.
            string expectedHashString;
            // The recomputed value reuses the stored salt, so it matches only if the plain text
            // and algorithm are the same.
            GetHash(plainText, algorithm, out expectedHashString, saltBytes);

            // If the computed hash matches the specified hash, the plain text value must be correct.

            var hashWithSaltString = Convert.ToBase64String(hashBytesWithSalt);
            // The Base64 strings of equal byte arrays are equal, so this compares the full hash
            // and salt.
            return hashWithSaltString == expectedHashString;
        }

        public enum AlgorithmID
        {
            SHA1,
            SHA256,
            SHA384,
            SHA512
        }
    }
}
