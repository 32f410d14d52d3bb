/*
 * Makes a random numeric key; the argument is only run through int.Parse, so a non-integer string
 * throws.
 */
using System;
using System.Security.Cryptography;
namespace service_Manage
{
public class KeyManage
{
static public string CreateKey(string str_卡号)
{
/////////這個就是產生出來,作為密碼的
int.Parse(str_卡号);
byte[] bytes = new byte[4];
using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
{
rng.GetBytes(bytes);
}
// The four random bytes become an unsigned int reduced to 0 through 9999999, so the key has at
// most seven digits and no leading zeros.
return (BitConverter.ToUInt32(bytes, 0) % 10000000).ToString();
}
}
}
