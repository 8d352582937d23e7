/*
 * Groups cryptographic helpers: a signer-certificate check for signed files, MD5 and SHA-512 hex
 * digests, TripleDES string encryption keyed by a password blended into KValue, Rijndael file
 * encryption keyed by an ASCII string, and two DPAPI wrappers that keep per-user protected values
 * in the registry. Encrypt and Decrypt must receive the same password and share ECB mode with
 * PKCS7 padding. The file readers log to the console and return null on failure, while
 * WriteEncryptedFile logs and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using App.Core;
using App.Text;

namespace App
{
  public class CryptoHelper
  {
    /// <summary>
    /// проверка подписи файла <paramref name="filename"/>
    /// </summary>
    /// <param name="filename"></param>
    /// <returns></returns>
    public static bool IsTrustedSignedFile(string filename)
    {
      // Returns true only when the file carries a signer certificate, its subject contains the
      // GetText369 text and a chain can be built for it; any exception, such as the one an
      // unsigned file raises, yields false.
      try
      {
        X509Certificate cer = X509Certificate.CreateFromSignedFile(filename);
        if (cer == null)
          return false;

        X509Certificate2 cer2 = new X509Certificate2(cer);
        // A plain, case-sensitive substring test on the subject name.
        if (!cer2.Subject.Contains(StringTable.GetText369()))
          return false;

        X509Chain chain = new X509Chain();
        // Отключаем проверку отзыва, т.к. отзыв можно было осуществить только осознанными действиями.
        chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
        // Apart from revocation, Build uses the default policy, so the certificate must chain to a
        // root trusted on this machine and be within its validity period.
        return chain.Build(cer2);
      }
      catch
      {
        return false;
      }
    }
    /// <summary>
    /// Base string that DeriveKey overwrites with password characters; private protected limits it
    /// to this class and subclasses in the same assembly.
    /// </summary>
    private protected static string KValue { get; set; } = StringTable.GetText375();
    public static string ComputeMd5(string str)
    {
      MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
      // Encoding.ASCII turns each non-ASCII character into '?', so such inputs hash as if they
      // held question marks.
      byte[] bs = Encoding.ASCII.GetBytes(str);
      // BitConverter.ToString yields uppercase hex pairs joined by hyphens; GetText19 is replaced
      // before lowercasing.
      return BitConverter.ToString(x.ComputeHash(bs)).Replace(StringTable.GetText19(), StringTable.GetText5()).ToLower();
    }
    public static string ComputeSha512(string str)
    {
      SHA512CryptoServiceProvider x = new SHA512CryptoServiceProvider();
      // Same steps as ComputeMd5, over a 64-byte SHA-512 digest.
      byte[] bs = Encoding.ASCII.GetBytes(str);
      return BitConverter.ToString(x.ComputeHash(bs)).Replace(StringTable.GetText19(), StringTable.GetText5()).ToLower();
    }

    /// <summary>
    /// The uppercased password's characters overwrite KValue at odd positions 1, 3, 5 up to 13, and
    /// the MD5 of the result gives 16 bytes, a key length TripleDES accepts. Example: "abc" becomes
    /// "ABC", replacing positions 1, 3 and 5. Passwords differing only in case, or only after their
    /// seventh character, give the same key.
    /// </summary>
    private static byte[] DeriveKey(string password)
    {
      string currentPassword = password?.ToUpper() ?? StringTable.GetText5();
      string k1 = KValue;

      // Replace chars in key
      if (!string.IsNullOrEmpty(currentPassword))
      {
        int index = 1;
        foreach (var chr in currentPassword)
        {
          // The length test keeps Remove and Insert in range when KValue is shorter than 15
          // characters.
          if (index >= 15 || index >= k1.Length)
            break;
          k1 = k1.Remove(index, 1);
          k1 = k1.Insert(index, chr.ToString());
          index += 2;
        }
      }
      using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
      {
        return md5.ComputeHash(Encoding.UTF8.GetBytes(k1));
      }
    }
    /// <summary>
    /// шифрование пароля
    /// </summary>
    /// <remarks>https://stackoverflow.com/questions/202011/encrypt-and-decrypt-a-string/202060#202060</remarks>
    /// <param name="textToEncrypt"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static string Encrypt(string textToEncrypt, string password = "")
    {
      // Empty input is swapped for the GetText370 marker, which Decrypt maps back to GetText5, so
      // an empty value still produces ciphertext.
      if (ValueConverter.IsEmpty(textToEncrypt, false))
        textToEncrypt = StringTable.GetText370();

      using (var sec3d = new TripleDESCryptoServiceProvider())
      {
        // ECB mode uses no IV, so the derived key, mode and padding are all that must match
        // Decrypt.
        sec3d.Key = DeriveKey(password);
        sec3d.Mode = CipherMode.ECB;
        sec3d.Padding = PaddingMode.PKCS7;
        var textBytes = Encoding.UTF8.GetBytes(textToEncrypt);
        using (var cryptoTransform = sec3d.CreateEncryptor())
        {
          var result = cryptoTransform.TransformFinalBlock(textBytes, 0, textBytes.Length);
          // The ciphertext bytes are returned as Base64 text.
          return Convert.ToBase64String(result);
        }
      }
    }
    /// <summary>
    /// дешифрование пароля
    /// </summary>
    /// <remarks>https://stackoverflow.com/questions/202011/encrypt-and-decrypt-a-string/202060#202060</remarks>
    /// <param name="encryptedText"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static string Decrypt(string encryptedText, string password = "")
    {
      // Null and empty input come back unchanged without deriving a key.
      if (String.IsNullOrEmpty(encryptedText))
        return encryptedText;

      // GetText16 is replaced by GetText371 before decoding. Invalid Base64 throws FormatException
      // and a wrong password typically fails the padding check with CryptographicException;
      // neither is caught here, and TenantDataSet.init catches both by storing an empty string.
      encryptedText = encryptedText.Replace(StringTable.GetText16(), StringTable.GetText371());
      var encryptedBytes = Convert.FromBase64String(encryptedText);
      using (var sec3d = new TripleDESCryptoServiceProvider())
      {
        sec3d.Key = DeriveKey(password);
        sec3d.Mode = CipherMode.ECB;
        sec3d.Padding = PaddingMode.PKCS7;
        using (var cryptoTransform = sec3d.CreateDecryptor())
        {
          var plainBytes = cryptoTransform.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
          var result = Encoding.UTF8.GetString(plainBytes);
          return result == StringTable.GetText370() ? StringTable.GetText5() : result;
        }
      }
    }
    
    /// <summary>
    /// Запись текста в файл
    /// </summary>
    /// <param name="text">текст который нужно внести в файл</param>
    /// <param name="filename">имя файла </param>
    /// <param name="key">ключ.</param>
    internal static void WriteEncryptedFile(string text, string filename, string key = "PLACEHOLDER_KEY!")
    {
      // The ASCII bytes of key serve as both key and IV; Rijndael.Create uses a 16-byte block, so
      // the IV setter throws CryptographicException unless key is exactly 16 ASCII characters.
      byte[] IV = Encoding.ASCII.GetBytes(key);
      byte[] Key = Encoding.ASCII.GetBytes(key);

      FileStream fs = null;
      CryptoStream cs = null;
      StreamWriter sw = null;
      // Every exception is written to the console with a message chosen by its type and then
      // rethrown.
      try
      {
        // FileMode.Create truncates an existing file or creates a new one.
        fs = File.Open(filename, FileMode.Create);
        Rijndael rijndel = Rijndael.Create();
        rijndel.IV = IV;
        rijndel.Key = Key;
        cs = new CryptoStream(fs, rijndel.CreateEncryptor(IV, Key), CryptoStreamMode.Write);
        sw = new StreamWriter(cs);     
        // WriteLine appends a line terminator, which ReadEncryptedFile reads back as the end of a
        // line.
        try { sw.WriteLine(text); }
        catch (Exception e) { Console.WriteLine(StringTable.GetText372(), e.Message); throw; }
      }
      catch (CryptographicException e) { Console.WriteLine(StringTable.GetText373(), e.Message); throw; }
      catch (UnauthorizedAccessException e) { Console.WriteLine(StringTable.GetText374(), e.Message); throw; }
      catch (Exception e) { Console.WriteLine(StringTable.GetText372(), e.Message); throw; }
      finally
      {if (sw != null) { sw.Close(); }
        // Closing the writer first flushes it into the CryptoStream, which writes the final padded
        // block; because closing the writer also closes the streams beneath it, these later calls
        // have no further effect.
        if (cs != null) { cs.Close(); }
        if (fs != null) { fs.Close(); }
      }
    }

    /// <summary>
    /// Чтение файла
    /// </summary>
    /// <param name="filename"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    internal static string ReadEncryptedFile(string filename, string key = "PLACEHOLDER_KEY!")
    {
      // Needs the same 16-character key that WriteEncryptedFile used.
      byte[] IV = Encoding.ASCII.GetBytes(key);
      byte[] Key = Encoding.ASCII.GetBytes(key);
      try
      {
        // Starts as null, so an empty file returns null; otherwise each line is followed by
        // GetText238, so a single line "abc" yields "abc" plus that separator.
        String line = null;
        using (FileStream fs = File.Open(filename, FileMode.Open))
        {
          Rijndael rijndel = Rijndael.Create();
          rijndel.IV = IV;
          rijndel.Key = Key;
          CryptoStream cs = new CryptoStream(fs, rijndel.CreateDecryptor(IV, Key), CryptoStreamMode.Read);
          StreamReader sw = new StreamReader(cs);
          // A read or decryption failure, including the padding error a wrong key typically
          // raises, is logged and returns null; the finally closes the reader and CryptoStream
          // before the using closes the file.
          try
          {
            while (!sw.EndOfStream)
            {
              line += sw.ReadLine() + StringTable.GetText238();
            }
          }
          catch (Exception e) { Console.WriteLine(StringTable.GetText372(), e.Message); return null; }
          finally { sw.Close(); cs.Close(); }
        }
        return line;        
      }
      catch (CryptographicException e) { Console.WriteLine(StringTable.GetText373(), e.Message); return null; }
      catch (UnauthorizedAccessException e) { Console.WriteLine(StringTable.GetText374(), e.Message); return null; }
      catch (Exception e) { Console.WriteLine(StringTable.GetText372(), e.Message); return null; }      
    }
    /// <summary>
    /// Decrypts the whole file into memory. After CopyTo the MemoryStream's Position is at its end,
    /// so callers must reset it to 0 before reading. Failures are logged and return null.
    /// </summary>
    internal static System.IO.MemoryStream ReadEncryptedStream(string filename, bool F, string key = "PLACEHOLDER_KEY!")
    {
      byte[] IV = Encoding.ASCII.GetBytes(key);
      byte[] Key = Encoding.ASCII.GetBytes(key);
      try
      {
        using (FileStream fs = File.Open(filename, FileMode.Open))
        {
          Rijndael rijndel = Rijndael.Create();
          rijndel.IV = IV;
          rijndel.Key = Key;
          CryptoStream cs = new CryptoStream(fs, rijndel.CreateDecryptor(IV, Key), CryptoStreamMode.Read);
          MemoryStream ms = new System.IO.MemoryStream();
          cs.CopyTo(ms);
          return ms;
        }
      }
      catch (CryptographicException e) { Console.WriteLine(StringTable.GetText373(), e.Message); return null; }
      catch (UnauthorizedAccessException e) { Console.WriteLine(StringTable.GetText374(), e.Message); return null; }
      catch (Exception e) { Console.WriteLine(StringTable.GetText372(), e.Message); return null; }
    }
    #region LastQuestion
    /// <summary>
    /// Keeps values encrypted by DPAPI for the current Windows user as binary registry values under
    /// RegistryStore.GlobalRegPath plus InKey, so only that user can read them back.
    /// </summary>
    public static class RegistryProtector
    {
      public static void StoreProtected(string InKey, string Name, string VAlue)
      {
        byte[] data = Encoding.UTF8.GetBytes(VAlue);
        byte[] encryptedData = System.Security.Cryptography.ProtectedData.Protect(data, null, System.Security.Cryptography.DataProtectionScope.CurrentUser);
        Microsoft.Win32.Registry.SetValue(RegistryStore.GlobalRegPath + InKey, Name, encryptedData, Microsoft.Win32.RegistryValueKind.Binary);
      }
      /// <summary>
      /// Returns null when the value is missing, is not binary, or cannot be unprotected, as when
      /// another user wrote it.
      /// </summary>
      public static string LoadProtected(string InKey, string Name)
      {
        try
        {
          object value = Microsoft.Win32.Registry.GetValue(RegistryStore.GlobalRegPath + InKey, Name, null);
          if (value == null)
          {
            return null;
          }
          byte[] encryptedData = value as byte[];
          if (encryptedData == null)
          {
            return null;
          }
          byte[] data = System.Security.Cryptography.ProtectedData.Unprotect(encryptedData, null, System.Security.Cryptography.DataProtectionScope.CurrentUser);
          string resultstr = Encoding.UTF8.GetString(data);
          return resultstr;
        }
        catch 
        {
          return null;
        }
      }
    }
    #endregion

  }

  /// <summary>
  /// Like RegistryProtector, but stores the protected bytes as Base64 text through RegistryStore,
  /// passing GetText376 as the third argument.
  /// </summary>
  public static class DpapiProtector
  {
    /// <summary>
    /// With no initializer this stays null, and Protect and Unprotect both receive it, so the
    /// entropy matches on both sides.
    /// </summary>
    private static readonly byte[] OptionalEntropy;

    public static string SaveProtected(string name, string value)
    {
      // Null is stored as an empty string.
      if (value == null)
        value = string.Empty;
      string result;
      try
      {
        byte[] data = Encoding.UTF8.GetBytes(value);
        byte[] encryptedData = ProtectedData.Protect(data, OptionalEntropy, DataProtectionScope.CurrentUser);
        string encoded = Convert.ToBase64String(encryptedData);
        // Returns what RegistryStore.WriteValue returns; if protecting or writing throws, the
        // unprotected value is returned instead.
        result = RegistryStore.WriteValue(name, encoded, StringTable.GetText376());
      }
      catch (Exception)
      {
        result = value;
      }
      return result;
    }

    public static string LoadProtected(string name, string defaultValue = "")
    {
      try
      {
        string stored = RegistryStore.ReadValue(name, defaultValue, StringTable.GetText376());
        // A blank stored value yields defaultValue, as do invalid Base64 and data the current user
        // cannot unprotect.
        if (string.IsNullOrWhiteSpace(stored))
          return defaultValue;
        byte[] encryptedData = Convert.FromBase64String(stored);
        byte[] data = ProtectedData.Unprotect(encryptedData, OptionalEntropy, DataProtectionScope.CurrentUser);
        return Encoding.UTF8.GetString(data);
      }
      catch (Exception)
      {
        return defaultValue;
      }
    }
  }
}
