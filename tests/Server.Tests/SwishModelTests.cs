/*
 * Checks that Admin's pass setter stores a transformed value: never the plain text, equal for
 * equal inputs, different for different ones.
 */
using Swish.Model;
using Xunit;

namespace Server.Tests
{
    public class SwishModelTests
    {
        [Fact]
        public void AdminPassStoresTheEncryptedForm()
        {
            Admin a = new Admin { pass = "secret1" };
            Admin b = new Admin { pass = "secret1" };
            Assert.NotEqual("secret1", a.pass);
            Assert.Equal(a.pass, b.pass);
            Assert.NotEqual(a.pass, new Admin { pass = "secret2" }.pass);
        }
    }
}
