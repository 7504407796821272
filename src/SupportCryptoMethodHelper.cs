/*
 * Maps a SupportCryptoMethod value to a new MethodBase instance. Default is resolved through the
 * static, settable CryptoMethod property, which every caller shares, and each call returns a fresh
 * object.
 */
using System;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    /// <summary>
    /// 获取加密方式实现，或者设置加密方式
    /// </summary>
    public static class SupportCryptoMethodHelper
    {
        /// <summary>
        /// Runs once before any helper member is used, so BravaTecBase.Startup precedes cipher
        /// selection.
        /// </summary>
        static SupportCryptoMethodHelper()
        {
            BravaTecBase.Startup();
        }

        /// <summary>
        /// 默认方式所用的加密方式
        /// </summary>
        public static SupportCryptoMethod CryptoMethod { get; set; }

        /// <summary>
        /// 获取加密方式的实现
        /// </summary>
        public static MethodBase GetMethod(SupportCryptoMethod method)
        {
            // Default is swapped for CryptoMethod before matching; for example, with CryptoMethod
            // set to DES, GetMethod(Default) returns a DESCrypto.
            switch (method == SupportCryptoMethod.Default ? CryptoMethod : method)
            {
                case SupportCryptoMethod.TripleDES:
                    return new TripleDESCrypto();
                case SupportCryptoMethod.DES:
                    return new DESCrypto();
                case SupportCryptoMethod.Rijndael:
                    // The Rijndael type builds its algorithm with Aes.Create.
                    return new Rijndael();
                case SupportCryptoMethod.RC2:
                    return new RC2Crypto();
                default:
                    // Reached for undefined enum values, and for Default while CryptoMethod still
                    // holds its initial value, Default.
                    throw new ArgumentOutOfRangeException(nameof(method));
            }
        }
    }
}
