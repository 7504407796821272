using System.Security.Cryptography;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    /// <summary>
    /// Rijndael 实现 
    /// </summary>
    [System.Serializable]
    public class Rijndael : MethodBase
    {
        /// <summary>
        /// Runs once before Rijndael is first used; BravaTecBase.Startup may already have run
        /// through another type.
        /// </summary>
        static Rijndael()
        {
            BravaTecBase.Startup();
        }

        protected override SymmetricAlgorithm CreateAlgorithm()
        {
            return Aes.Create();
        }
    }
}
