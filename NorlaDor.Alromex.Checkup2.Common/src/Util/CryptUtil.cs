/*
 * Encrypts and decrypts strings with Rijndael, returning Base64 text. Both methods derive the same
 * 32-byte key and 16-byte IV from one fixed password and a salt built from that password's length,
 * so any ciphertext from EncryptString can be reversed by DecryptString. Encryption turns null or
 * empty input into an empty string. Decryption turns blank input into an empty string and any
 * failure into null after logging it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NorlaDor.Alromex.Checkup2.Common.Util
{
  public static class CryptUtil
  {
    /// <summary>
    /// Both the key and the salt derive from this value, so changing it makes every previously
    /// encrypted string undecryptable.
    /// </summary>
    private const string Password = "<encryption-password>";

    public static string EncryptString(string inputText)
    {
      // Returns an empty string, not null, so encrypting "" or null yields "".
      if (string.IsNullOrEmpty(inputText)) return string.Empty;

      var encryptor = new RijndaelManaged();
      // Uses UTF-16 (Encoding.Unicode), so each character becomes two bytes; for example, "AB"
      // becomes 4 bytes. DecryptString must use the same encoding.
      var plainBytes = Encoding.Unicode.GetBytes(inputText);
      // The salt is the ASCII digits of the password's length. For example, a 12-character
      // password gives the two bytes for "12".
      var passwordSalt = Encoding.ASCII.GetBytes(Password.Length.ToString());
      var secretKey = new PasswordDeriveBytes(Password, passwordSalt);
      // The key and IV come from one derived byte stream: the first 32 bytes become the key and
      // the next 16 the IV. DecryptString requests them in the same order; swapping the order
      // would produce a different key and IV.
      var aesKey = secretKey.GetBytes(32);
      var aesVector = secretKey.GetBytes(16);
      var transform = encryptor.CreateEncryptor(aesKey, aesVector);
      var ms = new MemoryStream();
      var cs = new CryptoStream(ms, transform, CryptoStreamMode.Write);
      cs.Write(plainBytes, 0, plainBytes.Length);
      // Writes the final padded block. Without this call, ms.ToArray would miss the last block.
      // Worked example: 4 plaintext bytes pad to one 16-byte block.
      cs.FlushFinalBlock();
      var encryptedBytes = ms.ToArray();
      ms.Close();
      cs.Close();

      // A 16-byte ciphertext becomes 24 Base64 characters, ending in "==".
      return Convert.ToBase64String(encryptedBytes);
    }

    public static string DecryptString(string inputText)
    {
      try
      {
        // Whitespace-only input is treated as blank here. EncryptString, by contrast, encrypts
        // whitespace.
        if (string.IsNullOrWhiteSpace(inputText)) return string.Empty;
        var decryptor = new RijndaelManaged();
        // Text that is not valid Base64 throws FormatException, which the catch block turns into
        // null.
        var encryptedData = Convert.FromBase64String(inputText);
        var passwordSalt = Encoding.ASCII.GetBytes(Password.Length.ToString());
        var secretKey = new PasswordDeriveBytes(Password, passwordSalt);
        var aesKey = secretKey.GetBytes(32);
        // Must match EncryptString's derivation order exactly, or the wrong padding surfaces as a
        // CryptographicException.
        var aesVector = secretKey.GetBytes(16);
        var transform = decryptor.CreateDecryptor(aesKey, aesVector);
        var ms = new MemoryStream(encryptedData);
        var cs = new CryptoStream(ms, transform, CryptoStreamMode.Read);
        // The ciphertext length is enough room because padding only ever adds bytes to the
        // plaintext.
        var plainBytes = new byte[encryptedData.Length];
        var nRet = cs.Read(plainBytes, 0, plainBytes.Length);
        ms.Close();
        cs.Close();
        // nRet limits decoding to the bytes actually read, which drops the unused tail of the
        // buffer.
        return Encoding.Unicode.GetString(plainBytes, 0, nRet);
      }
      catch (Exception e)
      {
        // Callers receive null on failure but an empty string for blank input, so the two cases
        // can be told apart.
        LogService.Instance.Error(e);
        return null;
      }
    }
  }
}
