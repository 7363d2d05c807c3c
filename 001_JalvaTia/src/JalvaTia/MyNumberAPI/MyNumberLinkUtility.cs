/*
 * Encrypts and decrypts PaID strings with an RSA key pair kept in a named, persisted key
 * container. CreateKeys must run first in the process to cache the public key that Encrypt uses.
 * Decrypt opens the container for the private key, and DeleteKeys removes the container, after
 * which earlier ciphertexts can no longer be decrypted.
 */
using JalvaTia.VelsaLia;
using System;
using System.Security.Cryptography;
using System.Text;

using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Xml.Serialization;

namespace JalvaTia.MyNumberAPI
{
    public class MyNumberLinkUtility
    {
        static string publicKey;
        private const string keyContainer = "a385f44a942611e68458d050991b0d288bd3139f7d7f48738e113e450f4932c7";

        /// <summary>
        /// Opening the named container creates and stores a key pair if none exists; otherwise it
        /// loads the existing one.
        /// </summary>
        public static void CreateKeys()
        {
            var cspParam = new CspParameters { KeyContainerName = keyContainer };
            var rsa = new RSACryptoServiceProvider(cspParam);
            publicKey = rsa.ToXmlString(false);
        }

        public static string Encrypt(string paID_)
        {
            var encryptRSA = new RSACryptoServiceProvider();
            encryptRSA.FromXmlString(publicKey);
            var src = Encoding.UTF8.GetBytes(paID_);
            // Uses PKCS#1 v1.5 padding, so the UTF-8 input may be at most the key size in bytes
            // minus 11; the result is returned as Base64.
            var enc = encryptRSA.Encrypt(src, fOAEP: false);

            return System.Convert.ToBase64String(enc);
        }

        public static string Decrypt(string paID)
        {
            var cspParam = new CspParameters { KeyContainerName = keyContainer };
            var decryptRSA = new RSACryptoServiceProvider(cspParam);
            byte[] enc = System.Convert.FromBase64String(paID);

            byte[] raw = decryptRSA.Decrypt(enc, fOAEP: false);

            return Encoding.UTF8.GetString(raw);
        }

        /// <summary>
        /// Turning off persistence before Clear deletes the key pair from the store; the next
        /// CreateKeys makes a new pair, while publicKey keeps the old value until then.
        /// </summary>
        public static void DeleteKeys()
        {
            var cspParam = new CspParameters { KeyContainerName = keyContainer };
            var rsa = new RSACryptoServiceProvider(cspParam);
            rsa.PersistKeyInCsp = false;
            rsa.Clear();

        }
    }
}
