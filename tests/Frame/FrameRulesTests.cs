/*
 * Checks the rules behind Frame's jobs: setting lookups, SQL rewriting and filtering of error logs
 * for upload. A small settings table built in memory feeds the lookup tests. The tests that touch
 * static `global_Set` fields save them first and restore them in `finally`, so later tests in the
 * "Frame" collection see the same state.
 */
using System.Data;
using Frame;
using Xunit;

namespace Tests.Frame
{
    /// <summary>The rules Frame's jobs rest on: settings lookups, SQL rewriting, log upload filtering.</summary>
    [Collection("Frame")]
    public class FrameRulesTests
    {
        /// <summary>
        /// The second row's name holds a single quote, so a lookup must match that name literally.
        /// </summary>
        private static DataTable Settings()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("sSetGroup");
            dt.Columns.Add("sSetName");
            dt.Columns.Add("sSetValue");
            dt.Rows.Add("积分", "JiFen_JinE", "12.5");
            dt.Rows.Add("系统", "O'Brien", "quoted");
            return dt;
        }

        [Fact]
        public void ServerSettingLookup_FindsByGroupAndName_EvenWithQuotes_ElseTheDefault()
        {
            DataTable dt = Settings();
            // A row matches only when group and name both match: the quoted name under "系统"
            // returns its value, but under "积分" it falls back to "d".
            Assert.Equal("quoted", IniSetting.LoadGlobalSet("系统", "O'Brien", "d", dt));
            Assert.Equal("d", IniSetting.LoadGlobalSet("积分", "O'Brien", "d", dt));
            // The default's type sets the result's type: "12.5" parses to 12.5m, and a missing
            // name or a null table gives back the default.
            Assert.Equal(12.5m, IniSetting.LoadGlobalSet("积分", "JiFen_JinE", 10m, dt));
            Assert.Equal(10m, IniSetting.LoadGlobalSet("积分", "missing", 10m, dt));
            Assert.Equal("d", IniSetting.LoadGlobalSet("积分", "JiFen_JinE", "d", null));
        }

        [Fact]
        public void ServerSettings_WithNoDatabase_ReportFailure_AndKeepTheirValues()
        {
            bool access = global_Set.isAccessDatabase;
            int jinE = global_Set.JiFen_JinE;
            try
            {
                global_Set.isAccessDatabase = false;
                global_Set.JiFen_JinE = 33;
                // With no database to read, loading returns false and leaves JiFen_JinE at the 33
                // set before.
                Assert.False(global_Set.LoadAll_ServerSetting());
                Assert.Equal(33, global_Set.JiFen_JinE);
            }
            finally
            {
                global_Set.isAccessDatabase = access;
                global_Set.JiFen_JinE = jinE;
            }
        }

        [Fact]
        public void ServerSql_IsSentAsWritten_ButForTheTopSpacing()
        {
            bool access = global_Set.isAccessDatabase;
            try
            {
                global_Set.isAccessDatabase = false;
                Assert.Equal("select * from t where year(d)=2024", SqlConvert.AutoConvertSql("select * from t where year(d)=2024"));
                // Only "top5" changes, to "top 5"; the year() query comes back unchanged.
                Assert.Equal("select top 5 name from t", SqlConvert.AutoConvertSql("select top5 name from t"));
            }
            finally
            {
                global_Set.isAccessDatabase = access;
            }
        }

        [Fact]
        public void ErrorLogUpload_SkipsConnectionAndTimeoutMessages()
        {
            // Connection and timeout messages are not uploaded; the invalid-object message is.
            Assert.False(SaveLog.is_需要上传的异常("无法连接到远程服务器 127.0.0.1"));
            Assert.False(SaveLog.is_需要上传的异常("SQL执行超时已过期"));
            Assert.True(SaveLog.is_需要上传的异常("对象名 'td_单据' 无效。"));
        }

        [Fact]
        public void TraditionalChineseRewrite_RunTwice_GivesTheSameText()
        {
            // Running the rewrite on its own output changes nothing, and the table name check_简体
            // is left as it is.
            string once = SqlConvert.AutoConvert_多国语言("select [名称] from check_简体 where a.[编号]=1");
            Assert.Equal(once, SqlConvert.AutoConvert_多国语言(once));
            Assert.Contains("check_简体", once);
        }
    }
}
