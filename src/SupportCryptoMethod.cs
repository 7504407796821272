namespace BravaTec.SecretManager.Method
{
    /// <summary>
    /// 支持的加密方式
    /// </summary>
    public enum SupportCryptoMethod
    {
        /// <summary>
        /// 默认方式
        /// </summary>
        Default = 0,
        /// <summary>
        /// Triple DES 方式
        /// </summary>
        TripleDES = 1,
        /// <summary>
        /// DES 方式
        /// </summary>
        DES = 2,
        /// <summary>
        /// Rijndael 方式
        /// </summary>
        Rijndael = 3,
        /// <summary>
        /// RC2 方式
        /// </summary>
        RC2 = 4,
    }
}
