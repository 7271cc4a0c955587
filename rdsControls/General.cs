using System;
using System.Security.Cryptography;
using System.Text;

namespace rdsControls
{
    /// <summary>
    /// The token cipher that Utility.General.Encrypt/Decrypt wrap (Setting.cfg holds the Token
    /// encrypted). The library that first held it is not in the tree, so this is a plain symmetric
    /// cipher: AES with key and IV derived from the constant below, Base64 text outside.
    /// </summary>
    public static partial class General
    {
        private const string CipherPassPhrase = "rdsControls.General.Token";

        private static SymmetricAlgorithm CreateCipher()
        {
            var aes = Aes.Create();
            using (var kdf = new Rfc2898DeriveBytes(CipherPassPhrase, Encoding.UTF8.GetBytes(CipherPassPhrase), 1000))
            {
                aes.Key = kdf.GetBytes(32);
                aes.IV = kdf.GetBytes(16);
            }
            return aes;
        }

        public static string Encrypt(string str)
        {
            using (var aes = CreateCipher())
            using (var encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(str);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string Decrypt(string str)
        {
            using (var aes = CreateCipher())
            using (var decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(str);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
