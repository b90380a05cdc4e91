using System;
using System.Security.Cryptography;

namespace OBVIVAN
{
    /// <summary>
    /// Password generator based on a cryptographic random number source.
    /// </summary>
    public class CPasswordGenerator
    {
        /// <summary>
        /// Exactly 62 characters, so each character is picked by one random byte reduced modulo 62.
        /// </summary>
        private const string AlphaNumericCharacters =
            "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        /// <summary>
        /// Generates a random alphanumeric password.
        /// </summary>
        /// <param name="length">Number of characters to generate (default 8).</param>
        /// <returns>Randomly generated alphanumeric password.</returns>
        public string GeneratePassword(int length = 8)
        {
            // Zero or negative lengths are rejected before any array is allocated.
            if (length < 1)
            {
                throw new ArgumentException("Password length must be at least 1", nameof(length));
            }

            char[] password = new char[length];
            byte[] randomBytes = new byte[length];

            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomBytes);
            }

            for (int i = 0; i < length; i++)
            {
                // 256 is not a multiple of 62, so byte values 248 to 255 wrap to the first eight
                // characters, making those slightly more likely than the rest.
                password[i] = AlphaNumericCharacters[randomBytes[i] % AlphaNumericCharacters.Length];
            }

            return new string(password);
        }
    }
}
