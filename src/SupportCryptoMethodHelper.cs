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
    }
}
