// Stand-in for the common library's argument encryption shared with the plugin programs
// (Zenvitor.CommUtilities): EncryptString is what the program sends, DecryptString what a plugin
// reads back. AES with a fixed key, as Base64 text.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Zenvitor.CommUtilities
{
    public static class StringExtensions
    {
        private static SymmetricAlgorithm CreateCipher()
        {
            Aes aes = Aes.Create();
            byte[] secret = Encoding.UTF8.GetBytes("Zenvitor.CommUtilities.Plugin");
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            {
                aes.Key = sha.ComputeHash(secret);
                aes.IV = md5.ComputeHash(secret);
            }
            return aes;
        }

        public static string EncryptString(this string text)
        {
            using (SymmetricAlgorithm aes = CreateCipher())
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string DecryptString(this string text)
        {
            using (SymmetricAlgorithm aes = CreateCipher())
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
