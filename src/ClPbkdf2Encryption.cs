/*
 * Derives a Base64 string from a password with PBKDF2 through Rfc2898DeriveBytes, which uses
 * HMAC-SHA1 with this constructor. The one-argument overload supplies a built-in salt, 10000
 * iterations and a 32-byte length, and passes them to the full overload.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace RalteNia
{
    public class ClPbkdf2Encryption
    {
        public ClPbkdf2Encryption()
        {
        }
        public static string GetEncryptedPassword(string password)
        {
            var saltBytes = Encoding.UTF8.GetBytes("salt");
            // The salt is Base64-encoded only because the full overload takes it in Base64 and
            // decodes it back to the same bytes.
            var salt = Convert.ToBase64String(saltBytes);
            var iterations = 10000;
            var hashByteSize = 32;
            return GetEncryptedPassword(password, salt, iterations, hashByteSize);
        }
        public static string GetEncryptedPassword(string password, string salt, int iterations,
            int hashByteSize)
        {
            var saltBytes = Convert.FromBase64String(salt);
            var rfc2898DeriveBytes = new Rfc2898DeriveBytes(password, saltBytes, iterations);
            var passwordBytes = rfc2898DeriveBytes.GetBytes(hashByteSize);
            // With the default 32 bytes this gives a 44-character string ending in one '='.
            return Convert.ToBase64String(passwordBytes);
        }
    }
}
