using System.Text.RegularExpressions;
using Frame;
using Parameters;
using Xunit;

namespace Tests.Parameters
{
    /// <summary>
    /// web_InstallQuery: the machine's user number and the install-info upload, whose service
    /// address points at this machine (no service answers there).
    /// </summary>
    public class InstallInfoTests
    {
        [Fact]
        public void UserNumberIsMadeOnceFromTheClockAndThenKept()
        {
            string old = global_Set.Used_用户号;
            global_Set.Used_用户号 = "";
            try
            {
                web_InstallQuery.make_用户号();
                string made = global_Set.Used_用户号;
                Assert.Matches(new Regex("^[0-9]{16,21}$"), made);

                web_InstallQuery.make_用户号();
                Assert.Equal(made, global_Set.Used_用户号);
            }
            finally
            {
                global_Set.Used_用户号 = old;
            }
        }

        [Fact]
        public void UploadGivesUpQuietlyWhenTheServiceCannotBeReached()
        {
            web_InstallQuery.UpLoad_首次安装信息("软件", "24010509301512342", new string('x', 300));
            // Nothing was sent, so the once-per-machine marker is not set and a later start tries again.
            Assert.NotEqual("ok", IniSetting.LoadGlobalSet("www_myOwn_com", "web_InstallQuery", ""));
        }
    }
}
