/*
 * Encrypts and decrypts strings with TripleDES in ECB mode with PKCS7 padding, where the key is
 * the MD5 hash of a fixed passphrase written into both methods. Criptografar turns UTF-8 text into
 * Base64 ciphertext and Descriptografar reverses it, so values only round-trip while both methods
 * keep the same passphrase, mode and padding.
 */
using System.Security.Cryptography;
using System.Text;

namespace LibUpdateCenter.Base
{
    /// <summary>
    /// Classe com os métodos de criptografia
    /// </summary>
    public class Cripta
    {
        /// <summary>
        /// Criptografa os dados
        /// </summary>
        /// <param name="palavra"></param>
        /// <returns></returns>
        public static string Criptografar(string palavra)
        {
            string hashDoTroller = "CHAVE_PLACEHOLDER";
            byte[] resultado;

            UTF8Encoding UTF8 = new UTF8Encoding();

            MD5CryptoServiceProvider @cripta = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, which TripleDES takes as a two-key key; changing the passphrase
            // or the hash makes every value stored earlier undecryptable.
            byte[] userKey = @cripta.ComputeHash(UTF8.GetBytes(hashDoTroller));

            TripleDESCryptoServiceProvider desAlgorit = new TripleDESCryptoServiceProvider();

            desAlgorit.Key = userKey;
            desAlgorit.Mode = CipherMode.ECB;
            desAlgorit.Padding = PaddingMode.PKCS7;

            byte[] palavraCodificada = UTF8.GetBytes(palavra);

            try
            {
                ICryptoTransform desCria = desAlgorit.CreateEncryptor();
                // TransformFinalBlock handles the whole input in one call and adds PKCS7 padding,
                // so even an empty string yields one 8-byte block, which is 12 Base64 characters.
                resultado = desCria.TransformFinalBlock(palavraCodificada, 0, palavraCodificada.Length);
            }
            finally
            {
                // Clear runs even when the transform throws, so the key material in both objects
                // is released on every path.
                desAlgorit.Clear();
                @cripta.Clear();
            }
            return System.Convert.ToBase64String(resultado);
        }

        /// <summary>
        /// Descriptografa os dados
        /// </summary>
        /// <param name="palavra"></param>
        /// <returns></returns>
        public static string Descriptografar(string palavra)
        {
            string hashDoTroller = "CHAVE_PLACEHOLDER";
            byte[] resultado;
            UTF8Encoding UTF8 = new UTF8Encoding();

            MD5CryptoServiceProvider @cripta = new MD5CryptoServiceProvider();
            byte[] userKey = @cripta.ComputeHash(UTF8.GetBytes(hashDoTroller));

            TripleDESCryptoServiceProvider desAlgorit = new TripleDESCryptoServiceProvider();

            desAlgorit.Key = userKey;
            desAlgorit.Mode = CipherMode.ECB;
            desAlgorit.Padding = PaddingMode.PKCS7;

            // Input that is not valid Base64 throws FormatException here; a wrong key or altered
            // ciphertext usually fails later, as a CryptographicException when the padding is
            // removed.
            byte[] palavraCodificada = System.Convert.FromBase64String(palavra);

            try
            {
                ICryptoTransform desCria = desAlgorit.CreateDecryptor();
                resultado = desCria.TransformFinalBlock(palavraCodificada, 0, palavraCodificada.Length);
            }
            finally
            {
                desAlgorit.Clear();
                @cripta.Clear();
            }
            return UTF8.GetString(resultado);
        }
    }
}
