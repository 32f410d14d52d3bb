/*
 * Backs the sales-ticket edit form: on load it has five modules register their handlers on the
 * form, then raises a one-time initialisation event. When the form is first shown, do_初始化窗口 resets
 * the window and builds a fresh data layer. It then loads the ticket through ev_读数据到数据层, displays
 * it, and makes the form read-only for 已审核 tickets. The form closes itself if loading fails.
 * Button handlers open customer selection, serial-number goods selection (rows come back through a
 * callback) and goods selection for the grid's current row.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Stock;
using Frame;
using Stock.OutLib;
using Parameters;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        #region 委托和事件

        public event de_保存数据_EventHandler ev_保存数据;

        /// <summary>
        /// Raised with the ticket ID and a flag that is true only when the state is 已审核.
        /// </summary>
        public event de_读数据到数据层_EventHandler ev_读数据到数据层;

        #endregion

        #region 自定义函数

        //窗体载入时
        private void Frm_OutLib_Edit_Load(object sender, System.EventArgs e)
        {
            //初始化系统设置
            mod_系统.do_注册事件(this);

            //初始化方法
            mod_销售票.do_注册事件(this);

            //初始化顾客
            mod_顾客.do_注册事件(this);
            //初始化表格行
            mod_销售明细.do_注册事件(this);

            //初始化菜单1
            mod_按钮菜单.do_注册事件(this);

            //初始化一次就够
            if (ev_初始化_一次就够 != null)
            {
                // Raised last, so every handler the five modules subscribed above already receives
                // it.
                ev_初始化_一次就够(this, "");
            }
        }

        //窗口第一次显示
        private void Frm_OutLib_EditX_Shown(object sender, System.EventArgs e)
        {
            //在这里写代码,这里窗体已经显示出来.可输入数据

            do_初始化窗口(_state);

            // Set only when do_读数据到数据层 returns an error message, so a failed read closes the form
            // before focus is set.
            if (_Is窗口初始化时读数据错误)
            {
                this.Close();
                return;
            }

            //设置第一个获得焦点的文本框
            SetFirstFocus();
        }

        //根据传过来的State_Piao状态，初始化窗口,从数据层读取数据
        private void do_初始化窗口(Stock.OutLib.State_Piao state)
        {
            string mye_str;

            // A new data layer is created on every initialisation; the read below deep-copies it
            // before raising the read event.
            _o数据层 = new Stock.OutLib.o_数据层();

            //窗口初始化默认状态
            if (ev_初始化_窗口恢复默认状态 != null)
            {
                ev_初始化_窗口恢复默认状态(this, _state.PiaoID.ToString());
            }

            // A new ticket (ID 0, 未保存) has nothing to load, so the display and read-only events
            // are skipped as well.
            if (state.PiaoID == 0 && state.State == Enum_State.未保存)
            {
                txt_票号.Text = "未知";
                return;
            }
            else
            {
                // An empty string means success; any other value is the exception message from the
                // read.
                mye_str = do_读数据到数据层();
                if (mye_str != "")
                {
                    MyMessageBox.ShowBox(mye_str);
                    _Is窗口初始化时读数据错误 = true;
                    return;
                }
            }

            //窗口显示数据 
            if (ev_从数据层显示数据 != null)
            {
                ev_从数据层显示数据(this, "");
            }

            if (_state.State == Enum_State.已审核)
            {
                if (this.ev_进入只读状态 != null)
                {
                    this.ev_进入只读状态(this, "");
                }
            }
        }

        //从数据层读取数据
        private string do_读数据到数据层()
        {
            //保存_o数据层的副本，出错时恢复
            Stock.OutLib.o_数据层 副本数据层 = null;

            if (_state.PiaoID <= 0 || _state.State == Enum_State.未保存)
            {
                return "";
            }

            // The copy lets the catch block put the data layer back if a read handler throws
            // partway through.
            副本数据层 = _o数据层.DeepCopy();

            try
            {
                bool mybool = _state.State == Enum_State.已审核 ;
                if (ev_读数据到数据层 != null)
                {
                    ev_读数据到数据层(this, _state.PiaoID, mybool);
                }

                // For 已审核 tickets the busy check and the message are skipped.
                if (mybool)
                {
                    return "";
                }

                // If this ticket ID is already tracked as busy, no extra message is shown.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _state.PiaoID) == true)
                {
                    //任务已经在进度指示器上了
                    return "";
                }
                MyMessageBox.ShowBox("正在读取销售票, ＩＤ＝" + _state.PiaoID.ToString(), true);
                return "";
            }
            catch (Exception ee)
            {
                //把数据层读入数据后处理前的副本内容读回,为重新进入窗口做准备
                _o数据层 = 副本数据层;

                MyMessageBox.ShowBox("do_读数据到数据层:" + ee.Message, true);
                // Returning the message makes do_初始化窗口 set the error flag, which closes the form
                // on Shown.
                return ee.Message;
            }
        }

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            mod_顾客.do_选择新顾客();
        }
        #endregion

        #region 自己添加的方法及事件

        private void btn_用序列号选商品_Click(object sender, EventArgs e)
        {
            FrmD_用序列号选商品 frm_用序列号选商品;
            frm_用序列号选商品 = new FrmD_用序列号选商品();
            frm_用序列号选商品.str已使用序列号 = get_同商品序列号();  
            frm_用序列号选商品.add_一行商品_通过序列号 = new FrmD_用序列号选商品.Add_一行商品_通过序列号(Add_一行商品_用序列号选择商品);
            // Show() is modeless, so the callback can add rows while the dialog stays open.
            frm_用序列号选商品.Show();
        }

        private string Add_一行商品_用序列号选择商品(Parameters.o_NowLib_serial oNowLib_serial, Parameters.o_NowLib oNowLib)
        {
            int I行 = 0;
            mod_销售明细.do_新增一行商品_序列号选商品(oNowLib_serial.商品ID.ToString(), oNowLib_serial.序列号, oNowLib, ref I行);
            // Returns an empty string whatever the row index written into I行.
            return "";
        }

        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string mye_str;
            bool mye_bool;

            mye_str = "";
            // The goods ID is passed only when the current row has one; otherwise SelectGoods
            // receives an empty string.
            if (this.dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells[Row_Data.Str_商品_商品ID].Value != null)
            {
                mye_str = (dgv_Main.CurrentRow.Cells[Row_Data.Str_商品_商品ID].Value).ToString();
            }

            // The flag is true when there is no current row or the current row is the grid's
            // new-row placeholder.
            if (this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.IsNewRow)
            {
                mye_bool = true;
            }
            else
            {
                mye_bool = false;
            }

            //先获得焦点
            dgv_Main.Focus();

            this.SelectGoods(mye_str,  mye_bool);


        }

        #endregion

    }
}
