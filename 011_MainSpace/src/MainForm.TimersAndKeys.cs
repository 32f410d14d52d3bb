/*
 * Runs the main form's periodic registration check, the button highlight that other forms trigger
 * through IInterAction, and the keyboard shortcuts that open forms by name. The check timer picks
 * a check by global_Set.reg_type. It returns when that check passes or when
 * FrmReg.testInstallDateOk gives a positive value, and otherwise closes the form. ShowAction
 * highlights one of four buttons and starts tim_Action, whose tick restores all four and stops
 * itself, with _play shared between them. Shortcut keys route through open指定窗口, which finds a
 * MyButton on FrmButtons.panel_Main by ctrName and replays its click.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        private void tim_TestDog_Tick(object sender, System.EventArgs e)
        {
            // Stays false unless one of the three reg_type branches succeeds, so any other
            // reg_type value goes straight to the install-date check.
            bool bl加密狗 = false;
            string strDog;
            int i, i2, intWait;

            if (global_Set.reg_type == "2478")
            {
                strDog = "";

                // Ask the registration server up to three times and stop early on an empty
                // answer, because an empty string is what counts as login being allowed.
                for (i2 = 0; i2 < 3; i2++)
                {
                    strDog = (string)Frame.ServerRegCheck.IsAllow_Login_服务器登录验证();
                    if (strDog == "")
                        break;

                    // Waits only between attempts, not after the third: 100 sleeps of 20 ms is
                    // about two seconds, with DoEvents letting the UI process messages meanwhile.
                    if (i2 < 2)
                    {
                        for (intWait = 0; intWait < 100; intWait++)
                        {
                            System.Threading.Thread.Sleep(20);
                            Application.DoEvents();
                        }
                    }
                }

                if (strDog == "")
                    bl加密狗 = true;
            }

            if (global_Set.reg_type == "2436")
            {
                bl加密狗 = Frame.fenverel_Code.fenverelCode();

                // Retries at most twice after the first call, 300 ms apart, so there are at most
                // three calls, and the loop ends as soon as one returns true.
                for (i2 = 0; i2 < 2 && bl加密狗 == false; i2++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(300);
                    bl加密狗 = Frame.fenverel_Code.fenverelCode();
                }
            }

            if (global_Set.reg_type == "2456")
            {
                bl加密狗 = FrmReg.test_code();
            }

            if (bl加密狗 == true)
            {
                return;
            }

            // A positive result lets the program keep running even when the check above failed,
            // while zero or a negative value falls through to the message and Close.
            i = FrmReg.testInstallDateOk();
            if (i > 0)
            {
                return;
            }

            MessageBox.Show("Cmd_加密狗过期");
            _is_提示退出 = false;
            Close();
        }

        private void tim_Action_Tick(object sender, System.EventArgs e)
        {
            // _play is set only by ShowAction, so a tick with no pending highlight does nothing.
            if (!_play)
            {
                return;
            }

            // Restores all four buttons to their normal image and blank text, whichever one
            // ShowAction highlighted.
            btn_库存.Image = Cl.GetImageFromBase64(Base64String.磁盘_管理);
            btn_库存.Text = " ";

            btn_资金.Image = Cl.GetImageFromBase64(Base64String.钱币_收入);
            btn_资金.Text = " ";

            btn_应收.Image = Cl.GetImageFromBase64(Base64String.应收款);
            btn_应收.Text = " ";

            btn_应付.Image = Cl.GetImageFromBase64(Base64String.应收款应付款);
            btn_应付.Text = " ";

            // Clearing _play and stopping the timer makes each highlight last one timer interval,
            // and a later ShowAction starts it again.
            _play = false;
            tim_Action.Stop();
        }

        void IInterAction.ShowAction(string ActionType)
        {
            // Several keys share one button. For example, "F4" and "F3" both give 资金 its selected
            // image and the text 资金.
            switch (ActionType)
            {
                case "F1":
                case "F2":
                case "F9":
                    btn_库存.Image = Cl.GetImageFromBase64(Base64String.磁盘_选中);
                    btn_库存.Text = "库存";
                    break;

                case "F3":
                case "F4":
                    btn_资金.Image = Cl.GetImageFromBase64(Base64String.钱币_收入_选中中);
                    btn_资金.Text = "资金";
                    break;

                case "F5":
                case "F6":
                    btn_应收.Image = Cl.GetImageFromBase64(Base64String.应收款_选中中);
                    btn_应收.Text = "应收";
                    break;

                case "F7":
                case "F8":
                    btn_应付.Image = Cl.GetImageFromBase64(Base64String.应收款应付款_选中中);
                    btn_应付.Text = "应付";
                    break;

                // Unknown action types return before _play is set, so no button changes and no
                // restore tick is scheduled.
                default:
                    return;
            }

            _play = true;
            tim_Action.Start();
        }


        object IInterAction.GetWindows_SelectGoods()
        {
            // Created on first use and then reused, and RefreshTree_SelectGoods shares the same
            // instance.
            if (_frmD_SelectGoodsX == null)
                _frmD_SelectGoodsX = new FrmD_SelectGoodsX();

            // Called on every request, including when an existing instance is handed back.
            _frmD_SelectGoodsX._Do_恢复窗口参数初始值();

            return _frmD_SelectGoodsX;
        }

        void IInterAction.RefreshTree_SelectGoods()
        {
            if (_frmD_SelectGoodsX == null)
                _frmD_SelectGoodsX = new FrmD_SelectGoodsX();

            _frmD_SelectGoodsX._Refresh_商品树();
        }



        private void labelItem_公司_Click(object sender, EventArgs e)
        {
            // If the browser cannot be started, the exception is swallowed and a message box shows
            // the address in its caption instead.
            try
            {
                System.Diagnostics.Process.Start("http://www.company.example");
            }
            catch
            {
                MessageBox.Show("公司官网链接切换到浏览器失败,请手动打开公司官网链接!", "http://www.company.example");
            }
        }

        private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Frm_屏幕锁定 frm_屏幕锁定;
            ItemsSetting.Frm_TestAction frm_Test;

            // These are separate if statements, but e.KeyCode holds a single key, so at most one
            // of the key branches runs per press.
            if (e.KeyCode == Keys.F2)
            {
                frm_屏幕锁定 = new Frm_屏幕锁定();
                frm_屏幕锁定.Show();
            }

            if (e.KeyCode == Keys.F4)
            {
                if (e.Control)
                    open指定窗口("FrmD_进销存_资金");
                else
                    open指定窗口("FrmD_档案设置");
            }

            if (e.KeyCode == Keys.F5)
            {
                if (e.Control)
                    open指定窗口("Frm_个人资金流水");
                else
                    open指定窗口("Frm_个人订单");
            }

            if (e.KeyCode == Keys.F6)
            {
                if (e.Control)
                    open指定窗口("Frm_进销存_预算");
                else
                    open指定窗口("FrmD_文档类型");
            }

            if (e.KeyCode == Keys.F8)
            {
                open指定窗口("FrmD_进销存_系统设置");
            }

            if (e.KeyCode == Keys.F12)
            {
                // Shift+F12 opens the test form only while the 在线客服 button is visible. Any other
                // F12 clicks the calculator button.
                if (e.Shift && FrmButtons.btn_在线客服.Visible)
                {
                    frm_Test = new ItemsSetting.Frm_TestAction();
                    frm_Test.Show();
                }
                else
                {
                    FrmButtons.btn_计算器.PerformClick();
                }
            }

            // Ctrl+Alt+X moves int_SQL执行标记 from 0 to 1, and Ctrl+Alt+H then moves it from 1 to 2.
            // Pressed out of order, neither key changes it.
            if (e.KeyCode == Keys.X && e.Control && e.Alt)
            {
                if (global_Set.int_SQL执行标记 == 0)
                {
                    global_Set.int_SQL执行标记 = 1;
                }
            }

            if (e.KeyCode == Keys.H && e.Control && e.Alt)
            {
                if (global_Set.int_SQL执行标记 == 1)
                {
                    global_Set.int_SQL执行标记 = 2;
                }
            }
        }

        public void open指定窗口(string strName)
        {
            bool bl存在窗体;

            bl存在窗体 = false;

            // Only controls whose exact type is MyButton match, because a subclass fails the
            // GetType comparison.
            foreach (Control btnTmp in FrmButtons.panel_Main.Controls)
            {
                if (btnTmp.GetType() == typeof(Frame.MyButton))
                {
                    if (((Frame.MyButton)btnTmp).ctrName == strName)
                    {
                        // A left-button event with one click at (1,1) is built so that
                        // btnTmp_Click runs as it does for a left mouse click on the button.
                        System.Windows.Forms.MouseEventArgs ee = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 1, 1, 1);

                        btnTmp_Click(btnTmp, ee);
                        bl存在窗体 = true;
                        // Stops at the first match, so if two buttons share a ctrName, only the
                        // first one opens.
                        break;
                    }
                }
            }

            // An empty name shows no message even though no button matches it.
            if (strName != "" && bl存在窗体 == false)
            {
                MessageBox.Show("窗口 " + strName + " 不存在!");
            }
        }
    }
}
