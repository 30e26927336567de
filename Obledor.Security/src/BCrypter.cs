/*
 * Hashes passwords with BCrypt.Net salts, and VerifyHash checks plain text against what GetHash
 * returned.
 */
namespace Obledor.Security
{
    public class BCrypter
    {
        public static string GetHash(string plainText)
        {
            // A fresh salt each call makes equal inputs hash differently, so compare them through
            // VerifyHash.
            return BCrypt.Net.BCrypt.HashPassword(plainText, BCrypt.Net.BCrypt.GenerateSalt());
        }

        public static bool VerifyHash(string plainText, string hash)
        {
            return BCrypt.Net.BCrypt.Verify(plainText, hash);
        }
    }
}
