/*
 * Hashing and reversible encryption helpers for strings. MD5 digests are written as 32 uppercase
 * hex characters and compared without regard to case. AES encryption turns UTF-8 text into Base64
 * using the fixed key and vector below, and the private decryptor reverses that with the same
 * pair.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Obvobex.Altrix.Core.Security
{
    /// <summary>
    /// Define valores constantes para realizar la encriptación de la información
    /// </summary>
    [Serializable]
    public static class AltrixEncryption
    {
    	/// <summary>
    	/// These 32 bytes give a 256-bit Rijndael key; encryption and decryption must use the same
    	/// key and vector, or decryption fails.
    	/// </summary>
    	static readonly byte[] clave = new byte[] 
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,   0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,  0x00, 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,   0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,  0x00
        };
        static readonly byte[] vector = new byte[] 
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,  0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        /// <summary>
        /// Crea un código cifrado en MD5
        /// </summary>
        /// <param name="valor">Valor a verificar</param>
        /// <param name="key">Valor cifrado en MD5</param>
        /// <returns></returns>
        public static bool EncryptedSameMD5(String valor, String key) 
        { 
            // Throws if key is null; if valor is null or empty, EncryptedMD5 returns null and the
            // comparison is false.
            return key.Equals(EncryptedMD5(valor),StringComparison.InvariantCultureIgnoreCase); 
        }

        public static bool IsMD5(string input)
        {                       
            if (String.IsNullOrEmpty(input)) return false;
            // Matches exactly 32 hex digits in either case, which is the length of a 16-byte MD5
            // digest written as hex.
            return Regex.IsMatch(input, "^[0-9a-fA-F]{32}$", RegexOptions.Compiled);
        }
        
        
        /// <summary>
        /// Crea un código cifrado en MD5
        /// </summary>
        /// <param name="key">Valor codificado en MD5</param>
        /// <returns></returns>
        public static String EncryptedMD5(String key)
        {
            if (String.IsNullOrEmpty(key))
                return null;
            
            MD5 md5 = MD5.Create();
            StringBuilder keyMD5 = new StringBuilder();

            // Encoding.ASCII turns every non-ASCII character into '?', so inputs that differ only
            // in such characters hash alike.
            byte[] keyData = Encoding.ASCII.GetBytes(key);
            byte[] md5Encrypted = md5.ComputeHash(keyData);

            for (int i = 0; i < md5Encrypted.Length; i++)
                keyMD5.Append(md5Encrypted[i].ToString("X2"));

            return keyMD5.ToString();
        }

        /// <summary>
        /// Devuelve un texto cifrado en AES256
        /// </summary>
        /// <param name="key">texto a cifrar en AES</param>
        /// <returns></returns>
        public static string EncryptedAES(string key)
        {
            try
            {
                Rijndael aes = Rijndael.Create();

                MemoryStream memoryStream = new MemoryStream();

                CryptoStream cryptoStream = new CryptoStream(memoryStream, 
                 aes.CreateEncryptor(clave, vector), CryptoStreamMode.Write);

                byte[] keyData = Encoding.UTF8.GetBytes(key);
                cryptoStream.Write(keyData, 0, keyData.Length);
                // FlushFinalBlock writes the padded last block; without it memoryStream would lack
                // the tail of the ciphertext.
                cryptoStream.FlushFinalBlock();

                byte[] encryptedData = memoryStream.ToArray();
                memoryStream.Close();
                cryptoStream.Close();
                return Convert.ToBase64String(encryptedData);
            }
            catch (Exception exception)
            {
                // Any failure, including a null input, reaches the caller as an ArgumentException
                // with the original exception as its inner exception.
                throw new ArgumentException("Problemas al cifrar el valor",exception);
            }
        }
        /// <summary>
        /// Decifra un string que se cifro con AES256
        /// </summary>
        /// <param name="key">Dato a ser decifrado</param>
        /// <returns></returns>
        private static string DecryptedAES(string key)
        {
            try
            {
                byte[] encryptedData = Convert.FromBase64String(key);

                // Padded ciphertext is never shorter than its plaintext, so a buffer of the
                // ciphertext's length can hold the result.
                byte[] key2 = new byte[encryptedData.Length];

                Rijndael aes = Rijndael.Create();
                MemoryStream memoryStream = new MemoryStream(encryptedData);

                CryptoStream cryptoStream = new CryptoStream(memoryStream, 
                 aes.CreateDecryptor(clave, vector), CryptoStreamMode.Read);

                int length = cryptoStream.Read(key2, 0, key2.Length);

                memoryStream.Close();
                cryptoStream.Close();

                return Encoding.UTF8.GetString(key2, 0, length);
            }
            catch (FormatException)
            {
                // Input that is not Base64 is returned unchanged and treated as never having been
                // encrypted.
                return key;
            }
            catch (CryptographicException exception)
            {
                // Empty input is returned as it is; any other text that cannot be decrypted raises
                // an ArgumentException.
                if (key != string.Empty) throw new ArgumentException("La clave origen esta corrupta", exception);
                else return key;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
