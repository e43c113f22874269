/*
 * Encrypts strings to Base64 and decrypts them back with Rijndael in CBC mode. The 32-byte key
 * comes from the password through PasswordDeriveBytes without a salt, and the IV comes from a
 * fixed resource string. A round trip needs the same password on both sides.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

internal sealed class StringCipher
{
    public StringCipher()
    {
    }

    public static string Encrypt(string text, string password)
    {
        MemoryStream memoryStream;
        CryptoStream cryptoStream;
        byte[] plainBytes;
        RijndaelManaged rijndael;
        // RijndaelManaged uses a 128-bit block by default, so these bytes must come to exactly 16
        // or CreateEncryptor throws.
        byte[] ivBytes = System.Text.Encoding.UTF8.GetBytes(ResourceStrings.bt(536566327));
        plainBytes = System.Text.Encoding.UTF8.GetBytes(text);
        PasswordDeriveBytes keyDerivation = new PasswordDeriveBytes(password, null);
        // No salt is given, so the same password always yields the same 256-bit key.
        byte[] keyBytes = keyDerivation.GetBytes(32);

        rijndael = new RijndaelManaged();
        rijndael.Mode = CipherMode.CBC;

        ICryptoTransform encryptor = rijndael.CreateEncryptor(keyBytes, ivBytes);

        memoryStream = new MemoryStream();
        cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
        // This writes the final block with PKCS7 padding. For example, 5 plaintext bytes become
        // one 16-byte block, which is 24 Base64 characters.
        cryptoStream.FlushFinalBlock();
        byte[] cipherBytes = memoryStream.ToArray();

        memoryStream.Close();
        cryptoStream.Close();

        return Convert.ToBase64String(cipherBytes);
    }

    public static string Decrypt(string text, string password)
    {
        byte[] plainBytes;
        byte[] cipherBytes;
        byte[] ivBytes = System.Text.Encoding.ASCII.GetBytes(ResourceStrings.bt(536566327));
        // Input that is not valid Base64 throws a FormatException here.
        cipherBytes = Convert.FromBase64String(text);
        PasswordDeriveBytes keyDerivation = new PasswordDeriveBytes(password, null);
        byte[] keyBytes = keyDerivation.GetBytes(32);

        RijndaelManaged rijndael = new RijndaelManaged();
        rijndael.Mode = CipherMode.CBC;

        ICryptoTransform decryptor = rijndael.CreateDecryptor(keyBytes, ivBytes);
        MemoryStream memoryStream = new MemoryStream(cipherBytes);
        CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
        // The ciphertext length is never less than the unpadded plaintext, so it serves as the
        // buffer size; only the first bytesRead bytes are decoded.
        plainBytes = new byte[cipherBytes.Length];
        int bytesRead = cryptoStream.Read(plainBytes, 0, plainBytes.Length);
        memoryStream.Close();
        cryptoStream.Close();

        return System.Text.Encoding.UTF8.GetString(plainBytes, 0, bytesRead);
    }
}
