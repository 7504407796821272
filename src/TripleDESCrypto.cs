using System.Security.Cryptography;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    /// <summary>
    /// Triple DES 实现
    /// </summary>
    [System.Serializable]
    public class TripleDESCrypto : MethodBase
    {
        /// <summary>
        /// Runs once, before the first instance or static member of this type is used, so
        /// BravaTecBase.Startup precedes any Triple DES work.
        /// </summary>
        static TripleDESCrypto()
        {
            BravaTecBase.Startup();
        }

        protected override SymmetricAlgorithm CreateAlgorithm()
        {
            return TripleDES.Create();
        }
    }
}
