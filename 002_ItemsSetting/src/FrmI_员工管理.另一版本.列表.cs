/*
 * Lists employees in a read-only grid and opens the selected employee for editing inside the same
 * form. The parameterless constructor sets up the tab control around the list. The two-argument
 * constructor sets the action codes, menu module and network id before InitializeComponent. On
 * Load, display settings and a blank search condition are applied, toolbar buttons are switched by
 * an optional password check, and the cell double-click handler is attached. AutoShow refreshes
 * the photo and menu state for the selected row, server_MessageArrival handles refresh and restore
 * messages, and double-clicking a cell copies that row into an embedded FrmI_员工管理窗口 editor.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Common;
using Parameters;
using Frame;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        /// <summary>
        /// Designer-style setup path: runs InitializeComponent first so tabControl1,
        /// tabControlPanel1 and _tab_dgv exist before their properties are set below; it sets none
        /// of the action codes that the two-argument constructor assigns.
        /// </summary>
        public FrmI_员工管理()
        {
            InitializeComponent();
            
            //修改面板的字体
            tabControl1.FixedTabSize = new Size(70, 20);
            tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅", 12F, System.Drawing.FontStyle.Bold);
            // Index 0 is selected before the control is docked, so the first tab is the one shown
            // when the form opens.
            tabControl1.SelectedTabIndex = 0;
            tabControl1.Dock = DockStyle.Fill;

            tabControl1.Style = eTabStripStyle.Metro;//设置外观样式 
            tabControl1.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;//设置布局类型 

            //用代码给tabcontrol加入tabpage
            //添加tabPage1
            DevComponents.DotNetBar.TabItem tb1 = new DevComponents.DotNetBar.TabItem();
         // tb1 is added to the tab strip here, while tb below is only linked to tabControlPanel1
         // through its TabItem property.
         this.tabControl1.Tabs.Add(tb1);



            DevComponents.DotNetBar.TabItem tb = new DevComponents.DotNetBar.TabItem();
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(3);
            // The panel style draws a vertical gradient (GradientAngle 90) between the two colours
            // below, with borders on the left, right and bottom sides only.
            this.tabControlPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = tb;
            // 
            // _tab_dgv
            // 
            this._tab_dgv.AttachedControl = this.tabControlPanel1;
            this._tab_dgv.Name = "_tab_dgv";
            this._tab_dgv.Text = "当前列表";
            
        }
        /// <summary>
        /// Runtime entry point used with a menu module and procedure; the action codes and NetID
        /// are set before InitializeComponent, so any designer code that reads them already sees
        /// these values.
        /// </summary>
        public FrmI_员工管理(string Moudle, string Proc)
        {
            ACTION_关闭按钮 = "close";
            ACTION_数据过滤 = "i401155";
            ACTION_数据修改 = "i401154";
            ACTION_数据新增 = "i401153";
            ACTION_数据查询 = "i401156";
            ACTION_数据导出 = "i401152";
            ACTION_最大化 = "max";
            // Module and procedure are kept so they can be passed on to the edit window in
            // dgv当前列表_CellDoubleClick.
            Mainmenu_Moudle = Moudle;
            Mainmenu_Proc = Proc;
            this.NetID = "Net000000000000000492";
            InitializeComponent();
        }


        private void FrmI_员工管理_Load(object sender, System.EventArgs e)
        {
          
            _btn_过滤.Checked = true;
            // Columns are not generated from the bound table, so only columns defined on the grid
            // are shown, and ReadOnly keeps edits out of the list; editing goes through the
            // embedded editor.
            dgv当前列表.AutoGenerateColumns = false;
            dgv当前列表.ReadOnly = true;
           

            // Reading Parameters.ddd can fail, and the empty catch lets the form open with default
            // grid styling in that case.
            try
            { //数据窗口默认行高
                // Only the value "3" for dwgk/dwgk switches on the wider row headers, larger font
                // and blue alternating-row colours; any other value keeps the defaults.
                if (Common.CommonX.LoadReg(System.Windows.Forms.Application.StartupPath
                + "\\Parameters.ddd", "dwgk", "dwgk") == "3")
                {

                    dgv当前列表.RowHeadersWidth = 200;
                    dgv当前列表.DefaultCellStyle.Font = new Font("宋体", 10.5F, FontStyle.Regular);//数据集的字体样式
                    dgv当前列表.AlternatingRowsDefaultCellStyle.SelectionForeColor = Color.White;
                    dgv当前列表.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.Blue;
                    dgv当前列表.AlternatingRowsDefaultCellStyle.ForeColor = Color.Blue;
                } 
            }
            catch
            {
            }

            #region 加载编辑条件
          

            // The data source is cleared before the items so the control can accept the manual
            // reset without staying bound to old data.
            this.super.DataSource = null;
            this.super.Items.Clear();
            
            // Every text field of the search condition starts empty and only isshow is set to "0",
            // so the first query sent through wf_Condition carries no filter text.
            Parameters.CraeteSearchCondition searchCon = new Parameters.CraeteSearchCondition();
            searchCon.emp_name = "";
            searchCon.sex = "";
            searchCon.state = "";
            searchCon.isanjob = "";
            searchCon.emp_phone = "";
            searchCon.engtype = "";
            searchCon.emp_quali = "";
            searchCon.emp_job = "";
            searchCon.emp_postion = "";
            searchCon.emp_per = "";
            searchCon.emp_bring = "";
            searchCon.isshow = "0";


            // Mode 1 sends the blank condition to the "wf_editer" window of wf_Condition; the
            // refresh in server_MessageArrival uses mode 2 with the primary key instead.
            this.wf_Condition.NetRetrly(1, this.super.Value, "wf_editer", this.wf_Condition.WindowName, new object[] { searchCon });
            #endregion


            _txt_emp_paid.Text = "";
            // eac_emp under Security decides whether access to editing is gated by the password
            // dialog; "1" turns the gate on.
            string yg_j = Common.CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "Security", "eac_emp");
            if (yg_j == "1")
            {
                // The dialog is shown only when the form is already visible; a hidden form gets
                // every toolbar button turned off.
                if (this.Visible)
                {
                    FrmI_密码加密设置 frm = new FrmI_密码加密设置();
                    this.IsPopupChild(frm);

                    // The current operator name is read from a second settings file whose path is
                    // built as m_db\m_account\Users, both parts also read from Parameters.ddd.
                    frm.txt_本操作人.Text = Common.CommonX.LoadReg(Common.CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "other", "m_db") + "\\" + Common.CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "other", "m_account") + "\\Users", "USERS", "users");
                    frm.ShowDialog();
                    // A confirmed password enables add, update and export and switches the grid to
                    // GridChange2edit; a refused one leaves only filter and search on and uses
                    // GridChange2.
                    if (frm._IsEnter)
                    {
                        _btn_add.Checked = true;
                        _btn_Update.Checked = true;
                        _btn_过滤.Checked = true;
                        _btn_Search.Checked = true;
                        _btn_excel.Checked = true;
                        GridChange2edit();
                    }
                    else
                    {
                        _btn_add.Checked = false;
                        _btn_Update.Checked = false;
                        _btn_过滤.Checked = true;
                        _btn_Search.Checked = true;
                        _btn_excel.Checked = false;
                        GridChange2();
                    }
                }
                else
                {
                    _btn_add.Checked = false;
                    _btn_Update.Checked = false;
                    _btn_过滤.Checked = false;
                    _btn_Search.Checked = false;
                    _btn_excel.Checked = false;
                    GridChange2();
                }

            }
            


            // Attached in Load rather than in the designer, so double-click editing is wired up
            // once per Load event.
            this.dgv当前列表.CellDoubleClick += new DataGridViewCellEventHandler(dgv当前列表_CellDoubleClick);

            _btn_修改记录.Checked = true;
           
            // Without the password gate the grid always gets the GridChange2 layout; with it, the
            // layout was already chosen inside the branch above.
            if (yg_j != "1")
            {
                GridChange2();
            }

            _boxX_cx_员工照片.Checked = true;

            // Final network request for this window, sent with mode 0 under the key "yg_j".
            NetRetrly(0, super.Value, "yg_j", "员工管理", null);
        }


        /// <summary>
        /// The id parameter is not read; the photo is taken from the grid's first selected row.
        /// </summary>
        private void AutoShow(string id)
        {
            // Card, management-flag and photo import/export menu items are usable only while the
            // grid has at least one row.
            if (dgv当前列表.RowCount <= 0)
            {
                _item_制卡.Enabled = false;
                _item_出卡.Enabled = false;
                _item_修改是否管理.Enabled = false;
                _item_导入照片.Enabled = false;
                _item_导出照片.Enabled = false;


            }
            else
            {
                _item_制卡.Enabled = true;
                _item_出卡.Enabled = true;
                _item_修改是否管理.Enabled = true;
                _item_导入照片.Enabled = true;
                _item_导出照片.Enabled = true;
            }

            if (ThisDataSet.Tables[0].Rows.Count > 0)
            {

                // BathtfwcList is cleared each time the selection is shown again.
                BathtfwcList = null;

                    Parameters.db_Employee _db = new db_Employee();
                    try
                    {
                        // wf_Photo is cleared first so a stale picture does not stay visible if
                        // the steps below fail.
                        this.wf_Photo.Image = null;

                        //显示照片
                        Dictionary<string, object> index =  ((DataRowView)dgv当前列表.SelectedRows[0].DataBoundItem).Row.ItemArray.Select((o, i) => 
                            new
                            {
                            name = ((DataRowView)dgv当前列表.SelectedRows[0].DataBoundItem).Row.Table.Columns[i].ColumnName,
                            value = o

                        }).ToDictionary(t => t.name, t => t.value);

                            // Database nulls reach ItemArray as DBNull.Value, so both null and
                            // DBNull are treated as having no stored photo.
                            if (index["emp_NetPhoto"] != null && index["emp_NetPhoto"] != DBNull.Value)
                            {
                            imgWfPhoto.Image = null;

                            // Base64 decoding and image parsing run on a worker thread so the UI
                            // stays responsive while a large photo is loaded.
                            Task.Factory.StartNew(() =>
                            {
                                string Image_Str = ((string)index["emp_NetPhoto"]);
                                Byte[] bytes = Convert.FromBase64String(Image_Str);

                                Stream ms = new MemoryStream(bytes);

                                Image photo = Image.FromStream(ms);
                                // The control is created on the UI thread, so the finished image
                                // is handed back with BeginInvoke instead of being set from the
                                // worker thread.
                                this.BeginInvoke(new Action(() => this.imgWfPhoto.Image = photo));
                            });



                        }
                    }
                    catch
                    {
                        // Fallback when the photo cannot be shown: the "显示图片" option decides
                        // whether a placeholder image is loaded at all; "0" turns it off.
                        db_Option op = new db_Option();
                        Option option = op.SelectByItemName("显示图片", "选中可操作人员列表 的 emp_NetPhoto 或 emp_DirPhoto 或 emp_photo");
                        if (option.Wf_value != "0")
                        {

                            string sPath = Common.CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "other", "photo");
                            // The placeholder "无图片.jpg" is read only when Image/Type is "0" and a
                            // photo folder is configured; an empty folder setting skips it.
                            if (Common.CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "Image", "Type") == "0" && sPath != "")
                            {
                                // The whole file is read into an array and wrapped in a
                                // MemoryStream, so the image is built from memory rather than from
                                // the file stream.
                                FileStream fs = new FileStream(sPath + "\\" + "无图片" + ".jpg", FileMode.Open);
                                int byteLength = (int)fs.Length;
                                byte[] fileBytes = new byte[byteLength];
                                fs.Read(fileBytes, 0, byteLength);

                                MemoryStream st = new MemoryStream(fileBytes);
                                st.Write(fileBytes, 0, fileBytes.Length);
                                // Write leaves the position at the end, so it is reset to 0 before
                                // Image.FromStream reads the data.
                                st.Position = 0;
                                this.wf_Photo.Image = Image.FromStream(st);
                                st.Close();
                                fs.Close();
                            }
                        }
                    }

            }
            
        }


        void server_MessageArrival(string message)
        {
            // "刷新" asks wf_Condition to reload the "wf_editer" window in mode 2, passing ss1's
            // primary key getter so the current record can be found again.
            if (message == "刷新")
            {
                NetRetrly(2, super.Value, "wf_editer", this.wf_Condition.WindowName, new object[] { (wf_Condition.PrimarykeyGetter)ss1.PG_Primarykey });
            }
            // Messages starting with "外部" only restore a minimized window: a maximized or normal
            // window returns unchanged, so the last line runs only for the minimized state.
            if (message.Substring(0, 2) == "外部")
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    return;                    
                }
                if (this.WindowState == FormWindowState.Normal)
                {
                    return;                    
                }
                this.WindowState = FormWindowState.Normal;
                return;
            }
    }
        private void dgv当前列表_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid row index is used directly on ThisDataSet.Tables[0], so grid rows must be
            // in the same order as the table; rows with an empty emp_id are ignored.
            if (wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["emp_id"]) == "")
            {
                return;
            }

            ///是否有操作权限
            if (ACTION_数据修改.Contains("YES") == false)
            {
                return;
            }
            ///更新和添加用同一个窗口
            ///1:为添加,2：为修改到编辑窗口,3：为和修改功能一样，只是不能新增,Form_NO是用来识别调用的Form
            if (grid_点击状态() == "3")
            {
                Common.CommonX.ClenSDI(this, false, 3);
            }
            else
            {
                Common.CommonX.ClenSDI(this, false, 0);
            }
            DataRowCollection drc = ThisDataSet.Tables[0].Rows;
            // The selected emp_id is stored in a settings file built from m_db, m_account and
            // m_account plus "a", keyed by this window's title and "员工ID", where the edit window
            // can read it back.
            CommonX.WriteReg(CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "other", "m_db") + "\\" + CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "other", "m_account") + "\\" + CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "other", "m_account") + "a", this.Text, "员工ID", drc[this.dgv当前列表.CurrentRow.Index]["emp_id"].ToString());
            FrmI_员工管理窗口 员工管理窗口1 = new FrmI_员工管理窗口();
            CommonX.WriteReg(CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "other", "m_db") + "\\" + CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "other", "m_account") + "\\" + CommonX.LoadReg(Application.StartupPath + "\\Parameters.ddd", "other", "m_account") + "a", this.Text, "员工ID", (string)drc[this.dgv当前列表.CurrentRow.Index]["emp_id"]);
            // Start receives the popup flag and the module and procedure kept by the two-argument
            // constructor.
            员工管理窗口1.Start(this.IsPopup, Mainmenu_Moudle, Mainmenu_Proc);
            // TopLevel false, no control box and no border let the editor be hosted as a child
            // control inside Panel_edit rather than as its own window.
            员工管理窗口1.TopLevel = false;
            员工管理窗口1.ControlBox = false;
            员工管理窗口1.FormBorderStyle = FormBorderStyle.None;
            员工管理窗口1.NetID = "Net000000000000000494";
            // EditStatus "2" opens the editor in modify mode, matching the 1/2/3 codes described
            // above.
            员工管理窗口1.EditStatus = "2";

            // Each editor field gets the row value converted by NullToStr, and where a display
            // name and an id come in pairs the Text holds the name and the Tag holds the id (for
            // example wf_corp_name and emp_corp_id).
            if (dgv当前列表.CurrentRow.Index >= 0 && ThisDataSet.Tables[0].Rows.Count>0)
            {
                //员工姓名
                员工管理窗口1.wf_emp_name.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_emp_name"]);
                //身份证号
                员工管理窗口1.wf_emp_idcard.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_emp_idcard"]);

                //企业行政工号
                员工管理窗口1.wf_companyperid.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_companyperid"]);

                员工管理窗口1.wf_companyperid.Tag = 
                 wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_companyper"]);

                //出生日期
                员工管理窗口1.wf_birt.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_birt"]);

                //工作日期
                员工管理窗口1.wf_work_date.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_work_date"]);
                
                //进厂日期
                员工管理窗口1.wf_wxrq.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_wxrq"]);
                
                //离职日期
                员工管理窗口1.wf_zzrq.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_zzrq"]);

                //代发工资卡号
                员工管理窗口1.wf_emp_paid.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_emp_paid"]);

                //员工状态
                员工管理窗口1.wf_state.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_state"]);

                员工管理窗口1.wf_state.Tag = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["emp_state"]);

                员工管理窗口1.state.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["state"]);

                //供应商编码
               员工管理窗口1.wf_corp_code.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_corp_code"]);
                
               //供应商名称
               员工管理窗口1.wf_corp_name.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_corp_name"]);

               //供应商id
               员工管理窗口1.wf_corp_name.Tag = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["emp_corp_id"]);


                //客户编码
               员工管理窗口1.cw_corp_code.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["cw_corp_code"]);
                
               //客户名称
               员工管理窗口1.cw_corp_name.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["cw_corp_name"]);

               员工管理窗口1.cw_corp_name.Tag = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["emp_group_id"]);

               //系统编码
               员工管理窗口1.wf_system_code.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_system_code"]);

               // emp_group_id is concatenated with an empty string instead of using NullToStr, so
               // a database null becomes empty text here.
               员工管理窗口1.emp_group_id.Text = ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["emp_group_id"] + "";
               
               
               员工管理窗口1.dt_ygrq.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_ygrq"]);
               员工管理窗口1.dt_lzrq.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_lzrq"]);

               //账号
               员工管理窗口1.wf_yhmc.Text = wf_Condition.NullToStr(ThisDataSet.Tables[0].Rows[dgv当前列表.CurrentRow.Index]["wf_yhmc"]);
               
            }
            // The leave reason is copied after the guarded block and so is read even when the
            // other fields are not filled.
            员工管理窗口1.dt_lzyy.Text = wf_Condition.NullToStr(this.ThisDataSet.Tables[0].Rows[this.dgv当前列表.CurrentRow.Index]["lzyy"]);
            Panel_edit.Controls.Add(员工管理窗口1);
             // Collapsing the splitter after the editor is added to Panel_edit gives the edit
             // panel the space that was used by the other side.
             expandableSplitter1.Expanded = false;
        }

        /// <summary>
        /// Empty handler; double-click editing goes through the CellDoubleClick subscription made
        /// in Load.
        /// </summary>
        private void dgv当前列表_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            
        }




    }
}
