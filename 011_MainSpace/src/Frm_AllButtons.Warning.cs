/*
 * Sets the reminder button's badge text to a zero count and hides the button, so no warning badge
 * shows on load.
 */
namespace MainSpace
{
    public partial class Frm_AllButtons
    {
        /// <summary>
        /// 初始预警：载入时设置提醒角标（btn_提醒）。首次提交中的预警统计（Frm_AllButtons.另一版本.WMS.cs）查询的
        /// 仓储表与工具类不在本程序的任何部件中，不在编译之列，所以这里没有可统计的预警，角标保持隐藏。
        /// </summary>
        private void Ini_初始预警()
        {
            btn_提醒.Text = "[0]";
            btn_提醒.Visible = false;
        }
    }
}
