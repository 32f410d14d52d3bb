/*
 * Part of a WinForms form that lays out side-bar images and a draggable logo whose position is
 * saved. It runs start-up checks: a usage-period countdown, expired purchase orders, a once-a-day
 * launch of an external program and customers with open balances. It also counts down to closing
 * the form, filters key presses in numeric text boxes, and copies rows from several tables to XML
 * files on a background thread. The only state shared between methods is the drag anchor, lsttip,
 * closeOnTime and the form's controls.
 */
using Common;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.IO.Ports;
using Parameters;
using System.Xml.Linq;
using Frame;
using NORTALIA.Machines.pos;


namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
      
        /// <summary>
        /// Picture boxes are matched by name prefix and their resource name is built from the
        /// control name, e.g. PC_Help loads "Right.Resource.image.PC_Help.png"; any control on
        /// panel1 with this prefix must be a PictureBox for the cast to succeed.
        /// </summary>
        void Set_BackImg()
        {
            foreach (Control c in panel1.Controls)
            {
                if (c.Name.StartsWith("PC_"))
                {
                    ((PictureBox)c).Image = CommonBiz.GetImageResource("Right.Resource.image." + c.Name + ".png");
                }
            }

             
            
            // Set after the loop, so if PC_Logo sits on panel1 the side-bar logo replaces the
            // resource image it just got.
            PC_Logo.Image = CommonX.Get_LogoImgSideBar();

            // Puts the logo at the back of the z-order so the other controls draw over it.
            PC_Logo.SendToBack();
        }

        /// <summary>
        /// Gives the style a flat white look: both gradient colours are white so no gradient shows,
        /// and with no border type the width of 1 draws nothing.
        /// </summary>
        void set_style(ElementStyle e)
        {
            e.BorderWidth = 1;

            e.BackColor = Color.White;
            e.BackColor2 = Color.White ;
            e.Border = eStyleBorderType.None;  
        }

        /// <summary>
        /// Escape closes the form only when it is hosted inside a parent form; a top-level instance
        /// ignores the key.
        /// </summary>
        private void Frm_AllButtons_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (this.ParentForm != null)
                    this.Close();
            }
        }

        /// <summary>
        /// Cursor position inside the logo at the moment the left button went down;
        /// PC_Logo_MouseMove uses it as the drag anchor.
        /// </summary>
        int down_top;
        int down_left;

        private void PC_Logo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                down_top = e.Y;
                down_left = e.X;
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to the logo, so moving the logo by the cursor's offset from the
        /// anchor keeps the grab point under the cursor: pressed at (10,5) and moved to (14,8), the
        /// logo shifts 4 right and 3 down.
        /// </summary>
        private void PC_Logo_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                PC_Logo.Top = PC_Logo.Top + (e.Y - down_top);
                PC_Logo.Left = PC_Logo.Left + (e.X - down_left);
            }
            // The clamp runs on every move, button or not: the logo may stick out up to 20 px
            // above and 30 px to the left, but never past the bottom or right edge, e.g. form
            // Height 600 and logo Height 100 give Top at most 500.
            if (PC_Logo.Top < - 20) PC_Logo.Top = -20;
            if (PC_Logo.Left < - 30) PC_Logo.Left = -30;
            if (PC_Logo.Top > this.Height - PC_Logo.Height ) PC_Logo.Top = this.Height - PC_Logo.Height;
            if (PC_Logo.Left > this.Width - PC_Logo.Width) PC_Logo.Left = this.Width - PC_Logo.Width;



            // The position is written out on every mouse move over the logo, so the last clamped
            // position is always what ini_Logo_index restores.
            CommonX.Save_Logo_XY(PC_Logo.Left.ToString(), PC_Logo.Top.ToString());
        }

        /// <summary>
        /// Reads back the coordinates stored by CommonX.Save_Logo_XY in PC_Logo_MouseMove.
        /// </summary>
        void ini_Logo_index()
        {
            PC_Logo.Left = CommonX.Get_Logo_X(30);
            PC_Logo.Top = CommonX.Get_Logo_Y(20);
        }



        #region 调整按钮位置和大小

        private void set_Location()
        {
        }
        #endregion

        /// <summary>
        /// 判断是否有使用期限
        /// </summary>
        /// <returns></returns>
        private bool _has()
        {
            // True when the condition matches at least one row; BackErp uses this as the gate for
            // the backup thread.
            return NowLibX.GetNowLibByCond("where name='使用期限'").Tables[0].Rows.Count > 0;
        }
        /// <summary>
        /// 判断是否有使用期限
        /// </summary>
        /// <returns></returns>
        public bool Has使用期限()
        {
            // Returns true whenever a blocking message has been shown; with the validity feature
            // off, no check is made.
            if (!global_Set.Is_启用有效期)
                return false;

            try
            {
                // The user data folder comes from the registry and holds the encoded date file.
                string userPath = CommonX.LoadReg(" Client_Ip ", "用户数据文件", "0");
                string DataKeyPath = userPath + @"\ShopMIS_Data";
                string dateStr = "";
                string datePath = DataKeyPath + @"\使用期限\" + Application.ProductName + "_使用期限.ini";
                // Length of the period in days, 30 when the registry has no value.
                int timeI = CommonX.LoadReg("使用期限", Application.ProductName, "使用期限", 30);
                string NowLibStr = TimeX.NowLibDateStr(DateTime.Now, timeI);

                // A date file takes precedence over the registry; the registry value defaults to a
                // string built from now and timeI.
                if (File.Exists(datePath))
                    dateStr = CommonX.DecodeBase64(CommonX.ReadTextContent(datePath, true));
                else
                    dateStr = CommonX.LoadReg("使用期限", Application.ProductName, "", NowLibStr);

                // A blank date shows both a plain MessageBox and a MessageBoxForm, then reports
                // true.
                if (dateStr.Trim() == "")
                {
                    MessageBox.Show(Application.ProductName + "新功能需要补录数据，系统需要重建数据关系，由此带来的不便，请谅解。您\r\n"
                        + "使用的是试用版，系统将停止使用30天！如不能升级，系统需要重建数据关系，不能继续营业!\r\n"
                        + "===========联系方式===============\r\n"
                        + "安装程序： " + "请联系软件公司\r\n"
                        + "系统维护： " + "请联系软件公司");


                    MessageBoxForm mb = new MessageBoxForm();

                    string title_1 = Application.ProductName + "新功能需要补录数据，系统需要重建数据关系，由此带来的不便，请谅解。您\r\n"
                        + "使用的是试用版，系统将停止使用30天！如不能升级，系统需要重建数据关系，不能继续营业!\r\n"
                        + "===========联系方式===============\r\n"
                        + "安装程序： " + "请联系软件公司\r\n"
                        + "系统维护： " + "请联系软件公司";

                    // Text from the help file replaces the built message; the hard-coded text
                    // below is used only when that file yields nothing.
                    title_1 = CommonX.ReadTextContent(Application.StartupPath + @"\help\使用期限功能说明.txt");

                    if (title_1.Trim() == "")
                    {
                        title_1 = Application.ProductName + "新功能需要补录数据，系统需要重建数据关系，\r\n"
                            + "由此带来的不便，请谅解。您使用的是试用版，系统将停止使用30天！\r\n"
                            + "如不能升级，系统需要重建数据关系，不能继续营业!\r\n"
                            + "当然，你可以通过云帆软件策划师进行补录。补录数据收取现场服\r\n"
                            + "务费，请在补录后进一步协商定制需求费用。";
                    }


                    mb.Button = MessageBoxButtons.OK;

                    mb.Title = CommonX.Get_ShopName();

                    mb.Message = title_1;
                    mb.ShowDialog();

                    return true;
                }
                string dbDate = CommonX.DecodeBase64(dateStr);

                DateTime db时间 = DateTime.Now;
                // dt1 is now shifted by -timeI through TimeX.GetNowString, and dt2 is the decoded
                // stored date; a date string that will not parse throws into the catch below.
                DateTime dt1 = Convert.ToDateTime(TimeX.GetNowString( DateTime.Now, 0, 0, -timeI)); //转化成DateTime，
                DateTime dt2 = Convert.ToDateTime(dbDate);//转化成DateTime，

                // TimeSpan.Days truncates toward zero, so 0.9 days left gives 0 and the expired
                // branch, while 1.5 days gives 1 and returns false.
                TimeSpan ts = dt2 - dt1;
                string shenyutianshu = ts.Days.ToString();

                if (ts.Days < 1)
                {
                    // The day count is replaced by contact text, so the "remaining days" slot in
                    // the message shows that text instead of a number.
                    shenyutianshu = " 试用期已终止，请联系【" + CommonX.Get_SoftCompanyName() + "】帮你升级  -  "
                        + CommonX.Get_SoftServerPhone();

                    string msg = "使用期限" + Environment.NewLine + Environment.NewLine
                        + "           还有   【" + shenyutianshu + "】  天！" + Environment.NewLine
                        + Environment.NewLine + "请到【净化器   -》    新功能补录】，进行补录操作。";

                    MessageBoxForm mb = new MessageBoxForm();
                    mb.Button = MessageBoxButtons.OK;
                    mb.Title = CommonX.Get_SoftTitle();
                    mb.Message = msg;
                    mb.ShowDialog();
                    return true;
                }
                return false;
            }
            catch(Exception er)
            {
                // Exceptions whose message mentions 功能补录 get their own text; every exception path
                // still returns true.
                if (er.Message.Contains("功能补录"))
                {
                    string msg = "系统已进入试用期!" + Environment.NewLine + Environment.NewLine + Environment.NewLine + er.Message;

                    MessageBoxForm mb = new MessageBoxForm();
                    mb.Button = MessageBoxButtons.OK;
                    mb.Title = CommonX.Get_SoftTitle();
                    mb.Message = msg;
                    mb.ShowDialog();
                }
                else
                {
                    string msg_1 = @"判断有效期，读取电脑倒计时信息时发生异常，您可以检查下电脑时间是否正确。" + Environment.NewLine + Environment.NewLine + er.Message;
                    MessageBoxForm mb1 = new MessageBoxForm();
                    mb1.Button = MessageBoxButtons.OK;
                    mb1.Title = CommonX.Get_SoftTitle();
                    mb1.Message = msg_1;
                    mb1.ShowDialog();
                }

                return true;    
            }
        }

        /// <summary>
        /// 判断是否到期
        /// </summary>
        /// <returns></returns>
        public bool Has到期订单()
        {
                // The SQL expression formats today as yyyymmdd (CONVERT style 112); the first cell
                // of the result is parsed as int, and with no try here an empty result or
                // non-integer value throws to the caller.
                int Q_日期 = int.Parse(new Parameters.db_Piao_In_Order().Select_到期订单(CommonX.全场时间查询(" convert(varchar(20), getdate(),112) ")).Tables[0].Rows[0][0].ToString());

                // Zero or less shows the warning, reveals lb_警告 and reports true.
                if (Q_日期 <= 0)
                {
                    MessageBox.Show("采购订单已到期，您可以到采购订单模块进行查看。工具条显示两个警告符号。在【未到货订单】选项下会显示订单信息!", "警告");
                    lb_警告.Visible = true;
                    return true;
                }
                return false;
        }
       
        //检查更新日期
        public void Check_UpDate()
        {
            try
            {
                DateTime time1 = Convert.ToDateTime(Frame.CommonX.Get_Update_lastime());
                DateTime time2 = DateTime.Now;

                // Only the calendar date is compared, so the program is launched at most once per
                // day while the saved time updates.
                if (time1.ToString("yyyy-MM-dd") != time2.ToString("yyyy-MM-dd"))//判断是否是一天
                {

                    System.Diagnostics.Process.Start(Frame.CommonX.Get_LocalStartupPath()+"/app2/ClearClothes.exe");
                    Frame.CommonX.Save_Update_lastime();
                }
            }
            catch(Exception er)
            {
                // Even on failure the time is saved, so a bad stored value or a failed launch is
                // not retried until the next day.
                Frame.CommonX.Save_Update_lastime();
            }
        }

        public void CheckA008()
        {

            // At most 10 customers with 账款额 above zero, newest 账款日期 first, are handed to
            // Q7_customer.UnPaidData.
            DataTable dt = db_Customer.SelectCustomerByCond(" top 10  账款额>0 order by 账款日期 desc").Tables[0];


            Q7_customer.UnPaidData(dt);


        }
        
        /// <summary>
        /// 二次确认菜单项
        /// </summary>
        void tipButton()
        {
            try
            {
                // Cleared first so repeated calls do not add the same seven buttons twice.
                lsttip.Clear();
                lsttip.Add(bt版本管理);
                lsttip.Add(bt数据库升级);
                lsttip.Add(bt上下机操作);
                lsttip.Add(bt单据移位修复);
                lsttip.Add(bt数据移植库);
                lsttip.Add(bt会员消费移植功能);
                lsttip.Add(bt导出单据打印数据到注册表);
               
            }
            catch (Exception)
            {
                
                // Rethrows the caught exception with its original stack.
                throw;
            }
       
        }

        #region 自动关闭界面      

        private void timer1_Close_Tick(object sender, EventArgs e)
        {
            // With closeOnTime at 3, ticks show 2, 1 and 0, and the tick that reaches 0 also
            // closes the form; starting at 0 closes on the first tick without updating the title.
            if(closeOnTime > 0)
            {
                closeOnTime--;
                this.Text = Frame.global_Set.AppName + "   " + closeOnTime.ToString() + "秒后自动关闭";
            }


            if (closeOnTime <= 0)
            {
                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// 限制0,和小数点
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="e"></param>
        private void txt_KeyPressDouble(TextBox tb, KeyPressEventArgs e)
        {
            //e.Handled是获取或设置该KeyPress事件是否被完全处理。
            if (e.KeyChar != 8)              //这是允许输入退格键 
            {
                // Digits and backspace always pass; other keys are filtered only when the box
                // already has text.
                if ((e.KeyChar < '0' || e.KeyChar > '9'))//这是允许输入0-9数字 
                {

                    if (tb.Text.Length > 0)
                    {
                        // Only the last character is checked: after "12." any non-digit is
                        // rejected, after "12" only '.' is allowed.
                        if (tb.Text.Substring(tb.Text.Length - 1).ToString() == ".")
                        {


                                   e.Handled = true;

                         }
                        else
                        {
                            if (e.KeyChar != '.')//只能输入一个小数点
                            {
                                e.Handled = true;
                            }

                        }
                    }
                }
        

            }
        }

        

        #region T9开始
        /// <summary>
        /// Both the existence check and the start use "t9main.exe" relative to the current
        /// directory, with fileName as the command-line argument.
        /// </summary>
        void Star(string fileName)
        {
           
            Process p = new Process();
            p.StartInfo.FileName = "t9main.exe" ;
        
            p.StartInfo.Arguments = fileName;

            if(File.Exists( p.StartInfo.FileName))
            p.Start();
        }


        /// <summary>
        /// 账单备份
        /// </summary>
        void BackErp()
        {
            // The backup runs on a background thread, so it does not keep the process alive when
            // the UI exits.
            if (_has())
                new Thread(Thred_BackErp) { IsBackground = true }.Start();
        }


        /// <summary>
        /// Eight exports follow the same pattern: take a starting 妖精_Id from db_ItemValues, select
        /// rows at or above it, save them as XML under StartupPath/ERP数据, and log any non-empty
        /// error string; an exception skips the remaining exports and is logged once.
        /// </summary>
        public void Thred_BackErp()
        {
            try
            {
                string id = Parameters.db_ItemValues.顾客进货_Id;

                // The Parameters helpers take a bare condition, while the Frame helpers below get
                // one starting with "where".
                DataSet ds = Parameters.db_Piao_Out.SelectDefne("妖精_Id>=" + id);

                string err = Frame.XmlDataSetX.SaveXmlDs(ds, Application.StartupPath + "/ERP数据/出库单");

                if (err.Trim() != "")
                {
                    Frame.CommonX.Save_Log_Txt("来自应用注产 出库单备份 : " + err);
                }

                string id2 = Parameters.db_ItemValues.顾客退货_Id;

                DataSet ds2 = Parameters.db_Piao_Back.SelectDefne("妖精_Id>=" + id2);

                string err2 = Frame.XmlDataSetX.SaveXmlDs(ds2, Application.StartupPath + @"/ERP数据/退货单");

                if (err2.Trim() != "")
                {
                    Frame.CommonX.Save_Log_Txt("来自应用注产 退货单备份 : " + err2);
                }

                string  id3 = Parameters.db_ItemValues.顾客换货_Id;

                // Uses the same table helper as the 退货单 export, only with the 顾客换货_Id starting
                // point.
                DataSet ds3 = Parameters.db_Piao_Back.SelectDefne("妖精_Id>=" + id3);

                string err3 = Frame.XmlDataSetX.SaveXmlDs(ds3, Application.StartupPath + @"/ERP数据/换货单");

                if (err3.Trim() != "")
                {
                    Frame.CommonX.Save_Log_Txt("来自应用注产 换货单备份 : " + err3);
                }

                string id4 = Parameters.db_ItemValues.工厂打款_Id;

                // Keeps rows whose 转出说明 contains any of the four keywords.
                string ds4_where = " where 妖精_Id>=" + id4 + " and ((转出说明 like '%入酒%') or (转出说明 like '%出酒%') or (转出说明 like '%退出%') or (转出说明 like '%结账%') ) ";

                Frame.db_Piao_CustomerAccount db4 = new Frame.db_Piao_CustomerAccount();
                DataSet ds4 = db4.SelectDefne(ds4_where);

                string err4 = Frame.XmlDataSetX.SaveXmlDs(ds4, Application.StartupPath + @"/ERP数据/工厂结账");

                if (err4.Trim() != "")
                {
                    Frame.CommonX.Save_Log_Txt("来自应用注产 工厂结账备份 : " + err4);
                }

                string id5 = Parameters.db_ItemValues.工厂补差_Id;

                // Keeps rows whose 转出说明 starts with 差额退补.
                string ds5_where = " where 妖精_Id>=" + id5 + "  and   (转出说明  like '差额退补%') ";

                Frame.db_Piao_CustomerAccount db5 = new Frame.db_Piao_CustomerAccount();
                DataSet ds5 = db5.SelectDefne(ds5_where);

                string err5 = Frame.XmlDataSetX.SaveXmlDs(ds5, Application.StartupPath + @"/ERP数据/工厂补差");

                if (err5.Trim() != "")
                {
                    Frame.CommonX.Save_Log_Txt("来自应用注产 工厂补差备份 : " + err5);
                }

                string id6 = Parameters.db_ItemValues.工厂进销_Id;

                // The inner ORs make a match on any of the five keywords enough.
                string ds6_where = " where 妖精_Id>=" + id6 + "  and ((转出说明 like '%过电%') or (转出说明 like '%退回%'or 转出说明 like '%转入%' or 转出说明 like '%转扣%' or 转出说明 like '%折入%') ) ";

                Frame.db_Piao_CustomerAccount db6 = new Frame.db_Piao_CustomerAccount();
                DataSet ds6 = db6.SelectDefne(ds6_where);

                string err6 = Frame.XmlDataSetX.SaveXmlDs(ds6, Application.StartupPath + @"/ERP数据/工厂账款");

                if (err6.Trim() != "")
                {
                    Frame.CommonX.Save_Log_Txt("来自应用注产 工厂账款备份 : " + err6);
                }


                string id7 = Parameters.db_ItemValues.顾客消费_Id;

                string ds7_where = " where 妖精_Id>=" + id7 + " ";

                // Exports every 商店消费 row from 顾客消费_Id on, with no text filter.
                Frame.db_Cost db7 = new Frame.db_Cost();
                DataSet ds7 = db7.SelectDefne(ds7_where);

                string err7 = Frame.XmlDataSetX.SaveXmlDs(ds7, Application.StartupPath + @"/ERP数据/商店消费");

                if (err7.Trim() != "")
                {
                    Frame.CommonX.Save_Log_Txt("来自应用注产 商店消费备份 : " + err7);
                }


                string id8 = Parameters.db_ItemValues.异动调整_Id;

                string ds8_where = " where 妖精_Id>=" + id8 + " ";

                // Exports every 异动单 row from 异动调整_Id on, again with no text filter.
                Frame.db_StorageEtcData2 db8 = new Frame.db_StorageEtcData2();
                DataSet ds8 = db8.SelectDefne(ds8_where);

                string err8 = Frame.XmlDataSetX.SaveXmlDs(ds8, Application.StartupPath + @"/ERP数据/异动单");

                if (err8.Trim() != "")
                {
                    Frame.CommonX.Save_Log_Txt("来自应用注产 异动单备份 : " + err8);
                }
            }
            catch (Exception er)
            {
                Frame.CommonX.Save_Log_Txt("来自应用注产 数据备份错误 : " + er.Message);
            }

        }


        public void To_type5_2(){}
        public void To_type5_3(){}
        public void To_type8_1(){}
     

        #endregion

    }
}
