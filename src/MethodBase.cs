/*
 * Turns text and a passphrase into Base64 ciphertext and back, using a CBC symmetric cipher that
 * each subclass supplies. Both directions derive the key and IV the same way, so the same key
 * string decrypts what it encrypted.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace BravaTec.SecretManager.Base
{
    /// <summary>
    /// 加密方式基类
    /// </summary>
    [Serializable]
    public abstract class MethodBase
    {
        /// <summary>
        /// 创建加密算法
        /// </summary>
        protected abstract SymmetricAlgorithm CreateAlgorithm();

        /// <summary>
        /// 加密文本为 Base64
        /// </summary>
        public string Encrypt(string text, string key)
        {
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), key, true));
        }

        /// <summary>
        /// 解密 Base64 文本
        /// </summary>
        public string Decrypt(string text, string key)
        {
            return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(text), key, false));
        }

        private byte[] Transform(byte[] data, string key, bool encrypt)
        {
            using (SymmetricAlgorithm algorithm = CreateAlgorithm())
            {
                // The SHA-512 digest is 64 bytes. The key takes its first KeySize/8 bytes and the
                // IV its last BlockSize/8 bytes. For example, a 192-bit key with 64-bit blocks
                // uses bytes 0–23 as the key and bytes 56–63 as the IV.
                byte[] hash = SHA512.HashData(Encoding.UTF8.GetBytes(key));
                algorithm.Key = hash[..(algorithm.KeySize / 8)];
                byte[] iv = hash[^(algorithm.BlockSize / 8)..];
                return encrypt ? algorithm.EncryptCbc(data, iv) : algorithm.DecryptCbc(data, iv);
            }
        }
    }
}
