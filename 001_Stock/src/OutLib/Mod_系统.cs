 

/*
 * Subscribes handlers to four events of an outbound edit form; only the one-time initialization
 * handler does work, and the other three are empty. It enables the gift menu items and the
 * sale-price edit flag from the current operator's rights, then sets the form's busy state from
 * its sale type code. do_注册事件 must run before the form raises these events.
 */
using System.Windows.Forms;
 

namespace Stock.OutLib
{
    /// <summary>
    /// 业务逻辑类Mod_系统 的摘要说明。
    /// </summary>
    public class Mod_系统
    {
        #region 注册事件
        public void do_注册事件( Frm_OutLib_EditX frm_OutLib )
        {
            frm_OutLib.ev_初始化_一次就够 += new Frm_OutLib_EditX.de_初始化_一次就够_EventHandler(do_初始化_一次就够);
            frm_OutLib.ev_初始化_窗口恢复默认状态 += new Frm_OutLib_EditX.de_初始化_窗口恢复默认状态_EventHandler(do_初始化_窗口恢复默认状态);
            frm_OutLib.ev_从数据层显示数据 += new Frm_OutLib_EditX.de_从数据层显示数据_EventHandler(do_从数据层显示数据);
            frm_OutLib.ev_保存前检测界面错误 += new Frm_OutLib_EditX.de_保存前检测界面错误_EventHandler(do_保存前检测界面错误);
        }
        #endregion

        #region 处理事件
        public void do_初始化_一次就够( Frm_OutLib_EditX frm , string e )
        {
            // Gift and non-gift items share one rights check, so they are enabled or disabled
            // together.
            frm.ToolStripMenuItem_赠品.Enabled = frm.ToolStripMenuItem_非赠品.Enabled = Parameters.biz_Right.os_NowOperatorRights.HaveRight("5938", "11172"); 
            frm._isHave_修改销售价权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("5938", "11138");

            // Codes other than these two cases leave _myBusyState unchanged.
            switch ( frm._type_销售方式 )
            {
                case "11102":
                    frm._myBusyState = Parameters.My_System.BusyState_功能.销售出库;
                    break ;
                case "11114":
                    frm._myBusyState = Parameters.My_System.BusyState_功能.销售退货;
                    break ;
            }
        }
        public void do_初始化_窗口恢复默认状态( Frm_OutLib_EditX frm ,string e )
        {
        }
        public void do_从数据层显示数据( Frm_OutLib_EditX frm , string e )
        {
        }
        public void do_保存前检测界面错误( Frm_OutLib_EditX frm , string e )
        {
        }
        #endregion
    }
}
