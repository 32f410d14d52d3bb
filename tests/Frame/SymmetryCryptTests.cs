/*
 * Encrypts a mixed-script string with one SymmetryCrypt key, checks that the result differs from
 * it, and checks that it decrypts back under that key but not under another.
 */
using Frame;
using Xunit;

namespace Tests.Frame
{
    public class SymmetryCryptTests
    {
        [Fact]
        public void EncryptedTextDecryptsBackOnlyWithTheSameKey()
        {
            string secret = new SymmetryCrypt("k1").EncryptString("sa;密码123");
            Assert.NotEqual("sa;密码123", secret);
            Assert.Equal("sa;密码123", new SymmetryCrypt("k1").DecryptString(secret));
            Assert.NotEqual("sa;密码123", new SymmetryCrypt("other").DecryptString(secret));
        }
    }
}
