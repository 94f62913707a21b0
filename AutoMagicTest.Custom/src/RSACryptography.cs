/*
 * Wraps an RSA provider that holds either a full key pair or only a public key, each exposed as
 * XML. Encrypt and Verify work with either one, while Decrypt and Sign need the private key and
 * throw without it. Text is converted through UTF-8, and ciphertexts and signatures travel as
 * Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace AutoMagicTest.Custom
{
    public class RSACryptography
    {
        private RSACryptoServiceProvider _rsaProvider;

        public string PublicKey { get; private set; }

        public string PrivateKey { get; private set; }

        /// <summary>
        /// An empty key creates a new pair. Otherwise the XML decides: a public key leaves
        /// PrivateKey empty, and a private key also yields its public part.
        /// </summary>
        public RSACryptography(string key = "")
        {
            if (key.Length == 0)
            {
                CreateKeys();
            }
            else
            {
                _rsaProvider = new RSACryptoServiceProvider();
                _rsaProvider.FromXmlString(key);

                if (_rsaProvider.PublicOnly)
                {
                    PublicKey = key;
                    PrivateKey = string.Empty;
                }
                else
                {
                    PublicKey = _rsaProvider.ToXmlString(false);
                    PrivateKey = key;
                }
            }
        }

        /// <summary>
        /// Replaces the provider, so any key loaded before is discarded.
        /// </summary>
        public void CreateKeys()
        {
            _rsaProvider = new RSACryptoServiceProvider();

            PublicKey = _rsaProvider.ToXmlString(false);
            PrivateKey = _rsaProvider.ToXmlString(true);
        }

        public string Encrypt(string plainText)
        {
            byte[] plain, cipher;

            plain = Encoding.UTF8.GetBytes(plainText);
            // false selects PKCS#1 v1.5 padding, which caps the input at the modulus length minus
            // 11 bytes, 117 UTF-8 bytes for a 1024-bit key. Longer input throws
            // CryptographicException.
            cipher = _rsaProvider.Encrypt(plain, false);

            return Convert.ToBase64String(cipher);
        }

        public string Decrypt(string encryptedText)
        {
            byte[] cipher, plain;

            if (_rsaProvider.PublicOnly)
            {
                throw new Exception("Do odszyfrowywania potrzebny jest klucz prywatny.");
            }

            cipher = Convert.FromBase64String(encryptedText);
            // Uses the same padding as Encrypt; data encrypted under another key throws
            // CryptographicException.
            plain = _rsaProvider.Decrypt(cipher, false);

            return Encoding.UTF8.GetString(plain);
        }

        public string Sign(string plainText)
        {
            if (_rsaProvider.PublicOnly)
            {
                throw new Exception("Do podpisywania potrzebny jest klucz prywatny.");
            }

            byte[] byteData, signature;

            byteData = Encoding.UTF8.GetBytes(plainText);
            signature = _rsaProvider.SignData(byteData, new SHA1CryptoServiceProvider());

            return Convert.ToBase64String(signature);
        }

        /// <summary>
        /// Works with a public-only key. It returns false for a wrong signature but throws
        /// FormatException when signedText is not Base64.
        /// </summary>
        public bool Verify(string plainText, string signedText)
        {
            byte[] byteData, signature;

            byteData = Encoding.UTF8.GetBytes(plainText);
            signature = Convert.FromBase64String(signedText);

            return _rsaProvider.VerifyData(byteData, new SHA1CryptoServiceProvider(), signature);
        }
    }
}
