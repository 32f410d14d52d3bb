/*
 * Prepares the point-of-sale form. The constructor creates the printing, key-mapping and
 * deletion-tracking objects, and the Load handler reads the current operator's rights, picks the
 * default customer, lays out the screen and binds shortcut keys. Rights are read first because
 * later steps depend on them: the layout greys the price column, and initKey relabels only the
 * buttons that getButtonXList returns. Grid colours and column visibility come from registry
 * values read through Frame.CommonX.LoadReg. The warehouse text box holds the last accepted
 * warehouse, and combo changes are checked against it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Frame;
using RightManage;
using Parameters;
using Finance;
using Common;


using System.Text.RegularExpressions;

using DevComponents.DotNetBar;
using System.Drawing.Printing;
using System.Drawing;



namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {

        /// <summary>
        /// Creates the helper objects and reads two strings, then calls set_按钮动作名 only after
        /// InitializeComponent, once the designer buttons exist.
        /// </summary>
        public Frm_LibPOS()
        {
            _printDoc = new System.Drawing.Printing.PrintDocument();

            _postKey = new POSGlobalKey();

            deleted_帐 = new ArrayList();

            _WindowState = Get(2762);

            // Comma-separated grid column names, which initKey splits on ',' and makes visible.
            _str_隐藏列 = Get(64060)/*"Can,Zhe,ZheKou,Kind"*/;

            InitializeComponent();

            set_按钮动作名();
        }


        /// <summary>
        /// The rights lookups must run before initKey, because getButtonXList reads _IsHave_重复打印 to
        /// decide whether the reprint button gets a shortcut label.
        /// </summary>
        private void Frm_POS_Load(object sender, System.EventArgs e)
        {
            _IsHave_修改销售价权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight
                (Get(5938)/*"模块_销售POS"*/, Get(11138)/*"修改销售价"*/);

            _IsHave_低于进价销售权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight
                (Get(5938)/*"模块_销售POS"*/,
                Get(11154)/*"低于进价销售"*/);

            _IsHave_低于普通限价销售权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight
                (Get(5938)/*"模块_销售POS"*/,
                Get(11200)/*"低于普通限价销售"*/);

            _IsHave_赠品销售权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight
                (Get(5938)/*"模块_销售POS"*/, Get(11172)/*"赠品销售权"*/);

            _IsHave_反审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight
                (Get(5938)/*"模块_销售POS"*/, Get(28084)/*"反审核" */);

            _IsHave_重复打印 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(Get(6674)/*"模块_POS收银员"*/,
                Get(64112)/*"可重打小票"*/);

            if (_IsHave_反审核权 != true)
            {
                this.btn_反审核.Visible = false;
            }

            if (_IsHave_重复打印 != true)
            {
                this.btn_重打.Visible = false;
            }

            _oCustomer = biz_Customer.GetDefaultCustomer();

            Init初始化通用外观();

            // The static _tested flag makes this block run once per process, however often the
            // form is opened. _testHenHao is cleared only when dai_ma_right returns false and
            // isOverMonthSix returns true for the current time.
            if (!testSomething._tested)
            {
                testSomething._tested = true;

                if (!testSomething.dai_ma_right())
                {
                    Parameters.db_Soldalix_In pzi
                        = new db_Soldalix_In();

                    DateTime now = DateTime.Now;

                    if (pzi.isOverMonthSix(now))
                    {
                        testSomething._testHenHao = false;
                    }
                }
            }

            // Refreshes the grid, then selects and focuses the item-code box so the first
            // keystroke replaces its existing text.
            showDgv(null);
            this.txt_商品编码.SelectAll();
            this.txt_商品编码.Focus();

            initKey();

            // Removes the marker character and parses the rest. A setting of 1.5 gives zoom 1.5
            // and scales the form, while 1 or less leaves it unscaled. double.Parse throws if
            // anything non-numeric remains.
            string paraVal = Frame.global_Set.str_界面放大倍数
                .Replace(Get(64146)/*"%"*/, "");

            double zoom = double.Parse(paraVal);

            if (zoom > 1d)
            {
                set_界面放大((float)zoom);
            }
        }


        private static string Get(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }

        /// <summary>
        /// Matches flag followed by the Get(45352) pattern, then strips the flag and two further
        /// strings, leaving only the digits. If nothing matches, Value is empty and Convert.ToInt32
        /// throws a FormatException.
        /// </summary>
        private int getColorInt(string str_color, string flag)
        {
            return Convert.ToInt32(Regex.Match(str_color, flag + Get(45352)).Value
                .Replace(flag, "")
                .Replace(Get(40800), "")
                .Replace(Get(15028), ""));
        }


        /// <summary>
        /// Relabels each shortcut button as its Tag, then the Get(2208) string, then its mapped key
        /// name. Next it applies the stored grid colours and column visibility.
        /// </summary>
        private void initKey()
        {
            _postKey.initDic(Frame.global_Set.PosKey);

            List<ButtonX> buttonXList = getButtonXList();

            foreach (var item in buttonXList)
            {
                String keyName = _postKey.getKey(item.Tag.ToString());

                // A key name of three or more characters is cut to its first three, so a
                // five-character name keeps only three. Shorter names are used whole.
                if (keyName.Length >= 3)
                {
                    keyName = keyName.Substring(0, 3);
                }

                item.Text = item.Tag.ToString() + Get(2208) + keyName;
            }

            // Both colours start as Color.Empty. If only one colour is stored, the other is still
            // assigned as Empty to the grid and to every column.
            Color backColor = Color.Empty;
            Color foreColor = Color.Empty;

            String rawstr = Frame.CommonX.LoadReg(Get(45280), Get(45294), Get(45306), "");

            if (rawstr != "")
            {
                backColor = System.Drawing.Color.FromArgb(
                    getColorInt(rawstr, Get(45316)/*",A="*/),
                    getColorInt(rawstr, Get(45322)/*",R="*/),
                    getColorInt(rawstr, Get(45328)/*",G="*/),
                    getColorInt(rawstr, Get(45334)/*",B="*/));
            }

            rawstr = Frame.CommonX.LoadReg(Get(45280), Get(45294), Get(45340), "");

            if (rawstr != "")
            {
                foreColor = System.Drawing.Color.FromArgb(
                    getColorInt(rawstr, Get(45316)/*",A="*/),
                    getColorInt(rawstr, Get(45322) /*",R="*/),
                    getColorInt(rawstr, Get(45328)/*",G="*/),
                    getColorInt(rawstr, Get(45334)/*",B="*/));
            }

            if (foreColor != Color.Empty || backColor != Color.Empty)
            {
                dgv_Main.DefaultCellStyle.ForeColor = foreColor;

                dgv_Main.DefaultCellStyle.BackColor = backColor;

                // Each column gets the colours as well, because a column's own DefaultCellStyle
                // takes precedence over the grid default.
                for (int i = 0; i < dgv_Main.Columns.Count; i++)
                {
                    dgv_Main.Columns[i].DefaultCellStyle.ForeColor = foreColor;

                    dgv_Main.Columns[i].DefaultCellStyle.BackColor = backColor;
                }
            }

            // Columns in _str_隐藏列 are shown first, then the columns named in the registry value
            // are hidden. Because hiding runs last, a column in both lists ends up hidden. Names
            // with no matching column are skipped.
            String[] keys = _str_隐藏列.Split(',');

            for (int k = 0; k < keys.Length; k++)
            {
                String key = keys[k];

                if (dgv_Main.Columns[key] != null)
                {
                    dgv_Main.Columns[key].Visible = true;
                }
            }

            String[] keys1 = Frame.CommonX.LoadReg(Get(45280), Get(45294), Get(27648), "").Split(',');

            foreach (String key in keys1)
            {
                if (dgv_Main.Columns[key] != null)
                {
                    dgv_Main.Columns[key].Visible = false;
                }
            }
        }


        /// <summary>
        /// Only the returned buttons get shortcut labels. The reprint button is included only when
        /// _IsHave_重复打印 is true, so otherwise it keeps its designer text.
        /// </summary>
        List<ButtonX> getButtonXList()
        {
            List<ButtonX> buttonXList = new List<ButtonX>();

            buttonXList.Add(this.btn_收款);
            buttonXList.Add(this.btn_顾客);
            buttonXList.Add(this.btn_挂单);
            buttonXList.Add(this.btn_调单);
            buttonXList.Add(this.btn_钱箱);
            buttonXList.Add(this.btn_全清);
            buttonXList.Add(this.btn_改数量);
            buttonXList.Add(this.btn_改单价);
            buttonXList.Add(this.btn_删除);

            if (_IsHave_重复打印)
            {
                buttonXList.Add(this.btn_重打);
            }

            buttonXList.Add(this.btn_赠品);
            buttonXList.Add(this.btn_反审核);
            buttonXList.Add(this.btn_POS设置);
            buttonXList.Add(btn_切换退货状态);

            return buttonXList;
        }

        #region 视图
        /// <summary>
        /// Fills the primary screen's working area and hides both grids and the goods panel. It
        /// then applies registry settings, rights and the operator check to the controls.
        /// </summary>
        void Init初始化通用外观()
        {
            this.Left = 0;

            this.Top = 0;

            this.Width = Screen.PrimaryScreen.WorkingArea.Width;

            this.Height = Screen.PrimaryScreen.WorkingArea.Height;


            this.dgv_Main.Visible = false;

            this.dgv_Goods.Visible = false;
            this.panel_GoodsList.Visible = false;

            // The registry value defaults to 1, so the hint checkbox and the button panel are
            // shown unless a different value is stored.
            int lishu = Convert.ToInt32(
                    Frame.CommonX.LoadReg(Get(14392)/*"系统参数"*/,
                    Get(64152), Get(45280),
                    1));

            chk_显示提示.Checked = (lishu == 1 ? true : false);

            this.panel_Buttons.Visible
                = chk_显示提示.Checked;

            ShowCustomerInf(false);

            // The number text is the Get(11776) string followed by whatever SelectMaxNum returns
            // for "XS" and the current time.
            this.txt_单号.Text = Get(11776)/*"打印单号"*/
                + Parameters.Biz_Common.SelectMaxNum("XS", DateTime.Now);

            ShowLib();

            // Without the price-change right, the Get(8592) column becomes read-only and greyed at
            // 224,224,224.
            if (_IsHave_修改销售价权 == false)
            {
                this.dgv_Main.Columns[Get(8592)].ReadOnly = true;

                this.dgv_Main.Columns[Get(8592)].DefaultCellStyle.BackColor
                    = Color.FromArgb(224, 224, 224);
            }

            if (Frame.global_Set.sNowOperatorName == Get(11276))
            {
                this.txt_折扣.Visible = false;

                this.lb_折扣.Text = "";
            }

            this.lb_状态.Text = "";
        }


        /// <summary>
        /// In a chain setup with a nonzero LimitLibID, the warehouse is selected by that ID, copied
        /// to Pos_OutLib and locked by showing the text box instead of the combo. Every other case
        /// selects the first warehouse, if there is one, and leaves the combo visible. Either way
        /// txt_仓库 ends up with the combo's text.
        /// </summary>
        void ShowLib()
        {
            if (Frame.global_Set.isAccessDatabase)
            {
                if (this.cb_仓库.Items.Count != 0)
                {
                    this.cb_仓库.SelectedIndex = 0;
                }

                this.txt_仓库.Text = this.cb_仓库.Text;

                this.txt_仓库.Visible = false;
                this.cb_仓库.Visible = true;
            }
            else
            {
                if (Frame.global_Set.LimitLibID != 0
                    && Frame.global_Set.is_连锁模式)
                {
                    this.cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;

                    Frame.global_Set.Pos_OutLib = this.cb_仓库.Text;
                    this.txt_仓库.Text = this.cb_仓库.Text;

                    this.txt_仓库.Visible = true;
                    this.cb_仓库.Visible = false;
                }
                else
                {
                    if (this.cb_仓库.Items.Count != 0)
                    {
                        this.cb_仓库.SelectedIndex = 0;
                    }

                    this.txt_仓库.Text = this.cb_仓库.Text;

                    this.txt_仓库.Visible = false;
                    this.cb_仓库.Visible = true;
                }
            }
        }
        #endregion


        /// <summary>
        /// txt_仓库 is the last accepted warehouse. A change is refused with a message, and the combo
        /// is reverted, while the sale grid has rows or the goods list is shown. If the revert
        /// raises this event again, the two texts match and the same name is simply stored again.
        /// </summary>
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            int rowscount = dgv_Main.Rows.Count;

            if (rowscount > 0
                && this.cb_仓库.Text != this.txt_仓库.Text)
            {
                MessageBox.Show(Get(14428));
                this.cb_仓库.Text = this.txt_仓库.Text;
                return;
            }

            if (dgv_Goods.Visible
                && this.cb_仓库.Text != this.txt_仓库.Text)
            {
                MessageBox.Show(Get(64172));
                this.cb_仓库.Text = this.txt_仓库.Text;
                return;
            }

            this.txt_仓库.Text = this.cb_仓库.Text;
        }




        /// <summary>
        /// Passes true through to ChooseCustomer.
        /// </summary>
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            ChooseCustomer(true);
        }
    }

}
