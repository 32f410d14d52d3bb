using Frame;
using MainSpace;
using Xunit;

namespace Tests.MainSpace
{
    /// <summary>
    /// Registration stays in force: with no dongle and no registration check-code algorithm (not in
    /// the first commit, so Frame's CommFun.ChkHexCode matches nothing) every registration code is
    /// refused.
    /// </summary>
    [Collection("global_Set")]
    public class RegistrationTests
    {
        [Fact]
        public void ARegistrationCodeIsRefused()
        {
            string oldCode = global_Set.reg_code;
            try
            {
                global_Set.reg_code = "12345-67890-11111-ABCD";
                using (Frm_UseReg reg = new Frm_UseReg())
                {
                    Assert.False(reg.testRegist(global_Set.reg_code));
                    Assert.False(reg.test_code());
                    Assert.False(reg.testRegCodeOk());
                }
            }
            finally
            {
                global_Set.reg_code = oldCode;
            }
        }
    }
}
