/*
 * Encrypts and decrypts byte arrays with a password: each call derives a 32-byte key and 16-byte
 * IV from the password and fixed salt, then writes the data through a CryptoStream into memory.
 */
using System.IO;
using System.Security.Cryptography;

namespace CssInliner
{
    public static class Crypto
    {
        static readonly byte[] SALT = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public static byte[] Encrypt(byte[] plain, string password)
        {
            Rijndael aesAlg = Rijndael.Create();
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, SALT);
            aesAlg.Key = deriveBytes.GetBytes(32);
            // GetBytes continues one derived sequence, so the IV is the 16 bytes after the key;
            // both methods must ask in this order.
            aesAlg.IV = deriveBytes.GetBytes(16);

            MemoryStream msEncrypt = new MemoryStream();
            CryptoStream csEncrypt = new CryptoStream(msEncrypt, aesAlg.CreateEncryptor(), CryptoStreamMode.Write);
            csEncrypt.Write(plain, 0, plain.Length);
            csEncrypt.Close();

            return msEncrypt.ToArray();
        }

        public static byte[] Decrypt(byte[] cipher, string password)
        {
            Rijndael aesAlg = Rijndael.Create();
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, SALT);
            aesAlg.Key = deriveBytes.GetBytes(32);
            aesAlg.IV = deriveBytes.GetBytes(16);

            MemoryStream msDecrypt = new MemoryStream();
            CryptoStream csDecrypt = new CryptoStream(msDecrypt, aesAlg.CreateDecryptor(), CryptoStreamMode.Write);
            csDecrypt.Write(cipher, 0, cipher.Length);
            // Close flushes and strips the final padded block; a wrong password usually throws
            // here.
            csDecrypt.Close();

            return msDecrypt.ToArray();
        }

    }
}
