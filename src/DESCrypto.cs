using System.Security.Cryptography;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    /// <summary>
    /// DES 实现
    /// </summary>
    [System.Serializable]
    public class DESCrypto : MethodBase
    {
        /// <summary>
        /// Runs once before DESCrypto is first used; each cipher type calls BravaTecBase.Startup
        /// itself.
        /// </summary>
        static DESCrypto()
        {
            BravaTecBase.Startup();
        }

        protected override SymmetricAlgorithm CreateAlgorithm()
        {
            return DES.Create();
        }
    }
}
