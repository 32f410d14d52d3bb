/*
 * Runs POS shortcut keys through POSGlobalKey and back. One instance stores button-to-key pairs
 * with addkey, after keyConver has turned each key name into its stored form, and writes them out
 * with getSaveStr. A new instance loads that text with initDic, then looks keys up by button
 * (getKey) or buttons up by pressed-key name (get按钮名称).
 */
using Stock;
using Xunit;

namespace Tests.StockSales
{
    /// <summary>POS cashier shortcut keys (POSGlobalKey): saved by the POS settings, read back by the cashier.</summary>
    public class PosKeyTests
    {
        [Fact]
        public void SavedKeys_ReadBack_FindButtonByPressedKey()
        {
            POSGlobalKey save = new POSGlobalKey();
            save.addkey("收款", save.keyConver("F5"));
            save.addkey("挂单", save.keyConver("F11"));
            string saved = save.getSaveStr();

            POSGlobalKey pos = new POSGlobalKey();
            pos.initDic(saved);

            Assert.Equal("五", pos.getKey("收款"));
            Assert.Equal("收款", pos.get按钮名称("F5"));
            Assert.Equal("挂单", pos.get按钮名称("F11"));
        }

        [Fact]
        public void KeyConver_TwoDigitFunctionKeys_NotTakenForF1()
        {
            POSGlobalKey k = new POSGlobalKey();
            // F11 must give its own value and not be read as F1 with a digit after it.
            Assert.Equal("十一", k.keyConver("F11"));
            Assert.Equal("一", k.keyConver("F1"));
            Assert.Equal("回车", k.keyConver("Return"));
        }

        [Fact]
        public void InitDic_OverwritesKnownButton_SkipsMalformedEntry_UnknownButtonEmpty()
        {
            POSGlobalKey k = new POSGlobalKey();
            k.addkey("收款", "一");
            // This text holds one well-formed entry and one malformed piece. initDic skips the
            // malformed piece, and the entry replaces the key added above.
            k.initDic("<button name=\"收款\" key=\"二\"/>,garbage");
            Assert.Equal("二", k.getKey("收款"));
            Assert.Equal("", k.getKey("钱箱"));
            Assert.Equal("", k.get按钮名称("F9"));
        }
    }
}
