/*
 * Gives the library a one-time startup step that sets the shared cipher choice to TripleDES.
 */
using BravaTec.SecretManager.Method;

namespace BravaTec.SecretManager.Base
{
    /// <summary>
    /// 类库启动
    /// </summary>
    public static class BravaTecBase
    {
        private static bool started;

        /// <summary>
        /// 首次调用时把加密方式设为 TripleDES
        /// </summary>
        public static void Startup()
        {
            // Later calls return early, so a method chosen after the first call is kept.
            if (started)
            {
                return;
            }
            started = true;
            SupportCryptoMethodHelper.CryptoMethod = SupportCryptoMethod.TripleDES;
        }
    }
}
