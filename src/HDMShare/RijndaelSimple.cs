/*
 * Encrypts text to Base64 and back, rebuilding the key and IV from the parameters on every call.
 * Encrypt and Decrypt differ only in the direction of the transform and in the UTF-8 and Base64
 * conversions around TransformFinalBlock. Both sides must pass identical parameters; otherwise
 * Decrypt throws or returns other text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace HDMShare
{
    // Rijndael in CBC mode. The key is derived from the pass phrase and salt (PasswordDeriveBytes with
    // the given hash and iterations) to keySize bits; the IV is the init vector's characters.
    public static class RijndaelSimple
    {
        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            using (ICryptoTransform encryptor = CreateRijndael(passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize, true))
            {
                byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plainTextBytes, 0, plainTextBytes.Length));
            }
        }

        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            using (ICryptoTransform decryptor = CreateRijndael(passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize, false))
            {
                // Input that is not Base64, such as "alice" with its five characters, throws
                // FormatException here.
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
                // With the default PKCS7 padding, a wrong key or IV usually fails here with a
                // CryptographicException.
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherTextBytes, 0, cipherTextBytes.Length));
            }
        }

        private static ICryptoTransform CreateRijndael(string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize, bool encrypt)
        {
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, Encoding.ASCII.GetBytes(saltValue), hashAlgorithm, passwordIterations);
            // A keySize of 256 asks for 32 key bytes.
            byte[] keyBytes = password.GetBytes(keySize / 8);
            // The IV must match Rijndael's default 128-bit block, i.e. 16 ASCII characters; any
            // other length makes the create call throw.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            // Each call makes a single transform, which the caller's using statement disposes
            // after one TransformFinalBlock.
            return encrypt ? symmetricKey.CreateEncryptor(keyBytes, initVectorBytes) : symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
        }
    }
}
