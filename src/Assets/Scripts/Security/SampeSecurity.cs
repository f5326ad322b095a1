using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Linq;
using UnityEngine.UI;
using UnityEngine;

namespace Assets.Scripts.Security
{
    /// <summary>
    /// Output is a 32-byte salt, a 32-byte IV and then the ciphertext, all in Base64. With 256-bit
    /// blocks and PKCS7, a 3-byte plaintext pads to 32 bytes, so 96 bytes become 128 Base64
    /// characters.
    /// </summary>
    public static class StringCipher
    {
        // This constant is used to determine the keysize of the encryption algorithm in bits.
        // We divide this by 8 within the code below to get the equivalent number of bytes.
        private const int Keysize = 256;

        // This constant determines the number of iterations for the password bytes generation function.
        private const int DerivationIterations = 1000;

        public static string Encrypt(string plainText, string passPhrase)
        {
            // Salt and IV is randomly generated each time, but is preprended to encrypted cipher text
            // so that the same Salt and IV values can be used when decrypting.  
            var saltStringBytes = Generate256BitsOfRandomEntropy();
            var ivStringBytes = Generate256BitsOfRandomEntropy();
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            // A fresh salt gives a fresh key on every call, so encrypting the same text twice
            // gives different output.
            var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations);
            var keyBytes = password.GetBytes(Keysize / 8);
            using (var symmetricKey = new RijndaelManaged())
            {
                // A 256-bit block is Rijndael, not AES, which fixes blocks at 128 bits. The IV
                // must therefore be 32 bytes, and any other decryptor must use the same block
                // size.
                symmetricKey.BlockSize = Keysize;
                symmetricKey.Mode = CipherMode.CBC;
                symmetricKey.Padding = PaddingMode.PKCS7;
                using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, ivStringBytes))
                {
                    using (var memoryStream = new MemoryStream())
                    {
                        using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                            cryptoStream.FlushFinalBlock();
                            // Create the final bytes as a concatenation of the random salt bytes, the random iv bytes and the cipher bytes.
                            var cipherTextBytes = saltStringBytes;
                            cipherTextBytes = cipherTextBytes.Concat(ivStringBytes).ToArray();
                            cipherTextBytes = cipherTextBytes.Concat(memoryStream.ToArray()).ToArray();
                            memoryStream.Close();
                            cryptoStream.Close();
                            return Convert.ToBase64String(cipherTextBytes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expects output of Encrypt. Input that is not Base64 throws FormatException.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            // Get the complete stream of bytes that represent:
            // [32 bytes of Salt] + [32 bytes of IV] + [n bytes of CipherText]
            var cipherTextBytesWithSaltAndIv = Convert.FromBase64String(cipherText);
            // Get the saltbytes by extracting the first 32 bytes from the supplied cipherText bytes.
            var saltStringBytes = cipherTextBytesWithSaltAndIv.Take(Keysize / 8).ToArray();
            // Get the IV bytes by extracting the next 32 bytes from the supplied cipherText bytes.
            var ivStringBytes = cipherTextBytesWithSaltAndIv.Skip(Keysize / 8).Take(Keysize / 8).ToArray();
            // Get the actual cipher text bytes by removing the first 64 bytes from the cipherText string.
            var cipherTextBytes = cipherTextBytesWithSaltAndIv.Skip((Keysize / 8) * 2).Take(cipherTextBytesWithSaltAndIv.Length - ((Keysize / 8) * 2)).ToArray();

            // Must match Encrypt exactly: the same pass phrase, 1000 iterations, and the salt read
            // from the input.
            var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations);
            var keyBytes = password.GetBytes(Keysize / 8);
            using (var symmetricKey = new RijndaelManaged())
            {
                symmetricKey.BlockSize = Keysize;
                symmetricKey.Mode = CipherMode.CBC;
                symmetricKey.Padding = PaddingMode.PKCS7;
                using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes))
                {
                    using (var memoryStream = new MemoryStream(cipherTextBytes))
                    {
                        using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                        {
                            // Plaintext is never longer than its ciphertext, so this buffer is
                            // large enough. Only decryptedByteCount bytes are decoded.
                            var plainTextBytes = new byte[cipherTextBytes.Length];
                            var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                            memoryStream.Close();
                            cryptoStream.Close();
                            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// These 32 bytes serve both as salt and as IV, and the IV must match the 256-bit block
        /// size.
        /// </summary>
        private static byte[] Generate256BitsOfRandomEntropy()
        {
            var randomBytes = new byte[32]; // 32 Bytes will give us 256 bits.
            var rngCsp = new RNGCryptoServiceProvider();
            // Fill the array with cryptographically secure random bytes.
            rngCsp.GetBytes(randomBytes);
            return randomBytes;
        }
    }

    /// <summary>
    /// Both methods share one pass phrase. Changing it leaves text encrypted earlier undecryptable
    /// here.
    /// </summary>
    public static class ProxySecurity
    {
        static string _passPhrase = "YOUR_PASS_PHRASE";

        public static string Encrypt(string data)
        {
            return StringCipher.Encrypt(data, _passPhrase);
        }

        public static string Decrypt(string data)
        {
            return StringCipher.Decrypt(data, _passPhrase);
        }
    }

    /// <summary>
    /// Round-trip form: Input1 is encrypted into Input2, and Input2 is decrypted into Input3.
    /// </summary>
    public class SampeSecurity : MonoBehaviour
    {

        public InputField Input1;
        public InputField Input2;
        public InputField Input3;

        public Button Button1;
        public Button Button2;

        private string _passPhrase = "YOUR_PASS_PHRASE";

        // Use this for initialization
        void Start()
        {

        }

        public void Sifrele()
        {
            Input2.text = StringCipher.Encrypt(Input1.text, _passPhrase);
        }

        /// <summary>
        /// Decrypts whatever Input2 holds, so text edited by hand there can throw.
        /// </summary>
        public void Coz()
        {
            Input3.text = StringCipher.Decrypt(Input2.text, _passPhrase);
        }
    }
}
