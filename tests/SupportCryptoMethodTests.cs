/*
 * xUnit tests check that each listed method round-trips text and rejects a wrong key. They also
 * check that the Default choice follows the shared static setting, even after Startup.
 */
using System.Security.Cryptography;
using BravaTec.SecretManager.Base;
using BravaTec.SecretManager.Method;
using Xunit;

namespace BravaTec.SecretManager.Tests
{
    /// <summary>
    /// 加密方式测试
    /// </summary>
    public class SupportCryptoMethodTests
    {
        /// <summary>
        /// 加密后解密回原文，错误密钥不能
        /// </summary>
        [Theory]
        [InlineData(SupportCryptoMethod.TripleDES)]
        [InlineData(SupportCryptoMethod.DES)]
        [InlineData(SupportCryptoMethod.Rijndael)]
        [InlineData(SupportCryptoMethod.RC2)]
        public void EncryptsAndDecryptsBack(SupportCryptoMethod method)
        {
            var crypto = SupportCryptoMethodHelper.GetMethod(method);
            string encrypted = crypto.Encrypt("my secret", "key");
            Assert.Equal("my secret", crypto.Decrypt(encrypted, "key"));
            // Relies on CBC padding removal failing under the wrong key, which the cipher reports
            // as CryptographicException.
            Assert.Throws<CryptographicException>(() => crypto.Decrypt(encrypted, "other key"));
        }

        /// <summary>
        /// 默认方式先是 TripleDES，设置后启动不复原
        /// </summary>
        [Fact]
        public void DefaultFollowsTheMethodThatIsSet()
        {
            Assert.IsType<TripleDESCrypto>(SupportCryptoMethodHelper.GetMethod(SupportCryptoMethod.Default));
            SupportCryptoMethodHelper.CryptoMethod = SupportCryptoMethod.RC2;
            // The next assertion holds only if Startup had already run once, since a first call
            // would reset the choice to TripleDES.
            BravaTecBase.Startup();
            Assert.IsType<RC2Crypto>(SupportCryptoMethodHelper.GetMethod(SupportCryptoMethod.Default));
            // Restores TripleDES because the setting is static and shared with other tests in the
            // same process.
            SupportCryptoMethodHelper.CryptoMethod = SupportCryptoMethod.TripleDES;
        }
    }
}
