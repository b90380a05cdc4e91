/*
 * Provides an MD5 hex digest with a case-insensitive check, plus TripleDES encryption in ECB mode
 * with PKCS7 padding whose output is Base64 text. Encrypt and Decrypt derive the key the same way,
 * either as the MD5 of the key string or as its raw UTF-8 bytes. A value therefore decrypts only
 * with the same key and useHashing flag used to encrypt it. Decrypt reports failures through a
 * dialog and the logger rather than by throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace OBVIVAN
{
  internal class CMD5
  {
    /// <summary>
    /// Bytes come from Encoding.Default, so the digest of non-ASCII text depends on the platform's
    /// default encoding; the result is 32 lowercase hex characters, two per hash byte.
    /// </summary>
    public String getMD5Hash(String input)
    {
      using (MD5CryptoServiceProvider md5Hash = new MD5CryptoServiceProvider())
      {
        // Convert the input string to a byte array and compute the hash.
        byte[] data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));

        // Create a new Stringbuilder to collect the bytes
        // and create a string.
        StringBuilder sBuilder = new StringBuilder();

        // Loop through each byte of the hashed data 
        // and format each one as a hexadecimal string.
        for (int i = 0; i < data.Length; i++)
        {
          sBuilder.Append(data[i].ToString("x2"));
        }

        // Return the hexadecimal string.
        return sBuilder.ToString();
      }
    }

    // Verify a hash against a string.
    public bool verifyMD5Hash(String input, String hash)
    {
      // Hash the input.
      string hashOfInput = getMD5Hash(input);

      // Create a StringComparer an compare the hashes.
      StringComparer comparer = StringComparer.OrdinalIgnoreCase;

      // OrdinalIgnoreCase lets an uppercase stored digest match the lowercase one produced here.
      if (0 == comparer.Compare(hashOfInput, hash))
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    #region Encrypt and Decrypt Strings

    public static string Encrypt(string toEncrypt, bool useHashing, string key)
    {
      byte[] keyArray;
      byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

      // The MD5 digest is 16 bytes, a valid TripleDES key length; raw UTF-8 key bytes must total
      // 16 or 24, or assigning Key throws.
      if (useHashing)
      {
        MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
        keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
        hashmd5.Clear();
      }
      else
      {
        keyArray = UTF8Encoding.UTF8.GetBytes(key);
      }
      TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider
      {
        Key = keyArray,
        Mode = CipherMode.ECB,
        Padding = PaddingMode.PKCS7
      };

      ICryptoTransform cTransform = tdes.CreateEncryptor();
      byte[] finalByte = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
      tdes.Clear();

      // The Base64 text is what Decrypt expects as its cipherString.
      return System.Convert.ToBase64String(finalByte, 0, finalByte.Length);
    }

    public static string Decrypt(string cipherString, bool useHashing, string key)
    {
      byte[] keyArray;
      // Holds the Base64-decoded cipher bytes; a malformed string throws FormatException into the
      // outer catch.
      byte[] toEncryptArray = new byte[0];

      try
      {
        toEncryptArray = System.Convert.FromBase64String(cipherString);

        if (useHashing)
        {
          MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
          keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
          hashmd5.Clear();
        }
        else
        {
          keyArray = UTF8Encoding.UTF8.GetBytes(key);
        }
        TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
        tdes.Key = keyArray;
        tdes.Mode = CipherMode.ECB;
        tdes.Padding = PaddingMode.PKCS7;

        ICryptoTransform cTransform = tdes.CreateDecryptor();
        byte[] resultArray=new byte[0];
                try
                {
                   // A wrong key or damaged cipher text usually fails the padding check here.
                   // resultArray then stays empty, and after the dialog the method returns an
                   // empty string.
                   resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                }
                catch (CryptographicException ex)
                {
                    CPOSConfig.MessageBox("Invalid SQL Sever Name." + "\n" + ex.Message, DynaWindowButtons.Ok,
                                          DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    tdes.Clear();
                }
                return UTF8Encoding.UTF8.GetString(resultArray);
      }
      catch (Exception ex)
      {
        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
        CLogger.AddErrorLog(ex);
      }
    
    // Reached when Base64 decoding or key setup throws.
    return "";
    }

    #endregion
  }
}
