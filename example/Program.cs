/*
 * Picks a cipher from the first argument, then prints its type name, the second argument encrypted
 * with the third as key, and that ciphertext decrypted back.
 */
#:project ../src/BravaTec.SecretManager.csproj
using BravaTec.SecretManager.Method;

SupportCryptoMethodHelper.CryptoMethod = Enum.Parse<SupportCryptoMethod>(args[0]);
var method = SupportCryptoMethodHelper.GetMethod(SupportCryptoMethod.Default);
string encrypted = method.Encrypt(args[1], args[2]);
Console.WriteLine(method.GetType().Name);
Console.WriteLine(encrypted);
Console.WriteLine(method.Decrypt(encrypted, args[2]));
