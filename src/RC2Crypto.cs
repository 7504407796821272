using System.Security.Cryptography;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    /// <summary>
    /// RC2 加密
    /// </summary>
    [System.Serializable]
    public class RC2Crypto : MethodBase
    {
        /// <summary>
        /// Runs once before RC2Crypto is first used, ensuring BravaTecBase.Startup has been called.
        /// </summary>
        static RC2Crypto()
        {
            BravaTecBase.Startup();
        }

        protected override SymmetricAlgorithm CreateAlgorithm()
        {
            return RC2.Create();
        }
    }
}
