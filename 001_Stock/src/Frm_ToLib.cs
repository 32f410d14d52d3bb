/*
 * Lists transfer tickets from the Piao_To table (居间关系 '调库') for this form, which is a
 * FrmBaseFrame. On load it reads the operator's 进价利润查看权 right, presets the date picker, registers
 * the row icons, and fills the draft list and the stocked list. refresh_List草稿 queries draft
 * tickets, maps them into os_Piao_To, resolves warehouse names from one db_Lib table, and hands
 * each ticket to Add_草稿票. UpDate_指定的草稿票内容 later rewrites one of those rows by re-reading its
 * ticket by ID. Every row keeps its o_Piao_To in Tag, which is how later lookups find it.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Parameters;
using RightManage;
using DataQuery;
using Frame;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {
        /// <summary>
        /// Set once in Frm_ToLib_Load; both Add_草稿票 and UpDate_指定的草稿票内容 read it to decide whether
        /// 调库金额 is appended to the row text.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        private Point _ClosePoint;
        private Point _UserMousePostion;
        private Frm_ToLib.Type_票状态 _state_窗口票状态;
        private o_Piao_To _oPiaoTo;
        private Frm_ToLib_Edit _FrmToLibEdit;
        private TableLayoutPanel tabPanel_框架;
        private Panel panel_left;
        private Panel panel_right;
        private ButtonX btn_新票;
        private Panel panel2;
        private ButtonX btn_清空;
        private ButtonX btn_删除;
        private ButtonX btn_打开;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private ButtonX btn_查看;
        private ImageList imageListMain;
        private ListView lstv_草稿;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ListView lstv_已调库;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private RadioButton rb_指定日期;
        private RadioButton rb_昨天;
        private RadioButton rb_今天;
        private Panel panel_编辑窗口容器;
        private ButtonX btn_指定日期加;
        private ButtonX btn_指定日期减;
        private ButtonX btn_详细查询;
        private ButtonX btn_连锁调库说明;

        public Frm_ToLib()
        {
            InitializeComponent();
            #region 鼠标变量初始化

            //鼠标当前位置
            this._UserMousePostion = new Point();
            //关闭按扭处的坐标
            this._ClosePoint = new Point();

            #endregion
        }
        #region 加载界面事件
        // 加载窗口触发事件
        private void Frm_ToLib_Load(object sender, EventArgs e)
        {
            //判断有没有进价利润查看权
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("菜单项", "进价利润查看权");
            // Strips the time and goes back two days, so a load on the 10th shows the 8th at
            // 00:00.
            dtp_日期.Value = DateTime.Now.AddDays(-2).Date; //日调库时间锁定为前一天之前一天
            InitImageList();
            // Runs after the right flag and the image list are ready, because each row reads
            // _IsHave_进价利润查看权 and uses the "red" image key.
            refresh_List草稿();
            refresh_List已入库();
            //连锁门店
            if (global_Set._LimitLibID > 0 && global_Set.is_连锁模式)
            {
                // In chain mode with a limited store, the clear button is hidden and the chain
                // explanation button is shown instead.
                btn_清空.Visible = false;
                btn_连锁调库说明.Visible = true;
            }
            this.dtp_日期.ValueChanged += new EventHandler(this.dtp_日期_ValueChanged);//日调库时间"指定日期"变化时,触发的事件
        }

        // 窗口显示后,焦点放到新票按钮
        private void Frm_ToLib_Shown(object sender, EventArgs e)
        {
            btn_新票.Focus();
        }

        // 初始化图标列表
        private void InitImageList()
        {
            Image oImage;
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            oImage = (Image)Properties.Resources.ResourceManager.GetObject("red") ?? new Bitmap(16, 16); // blank when the picture is missing
            imageListMain.Images.Add("red", oImage);
            oImage = (Image)Properties.Resources.ResourceManager.GetObject("draft") ?? new Bitmap(16, 16);
            imageListMain.Images.Add("draft", oImage);
        }
        #endregion

        #region 加载之前草稿再审的记录
        //拿到当前日草稿票
        private void refresh_List草稿()
        {
            string strSql;
            os_Piao_To ooPiaoTo;
            DataSet ds;
            int i;
            int iStoreID;
            string strStoreID, str_从仓库, str_到仓库;
            string[] lstSql;
            DataView dv;

            lstv_草稿.Items.Clear();
            //变量赋初值
            strSql = "select * from Piao_To where 状态 = '草稿' and 居间关系 = '调库' and 制单日期 = '" + DateTime.Now.Date.ToString("yyyy-MM-dd") + "' and 制单人ID = '" + global_Set.sNowOperatorID + "'";
            iStoreID = global_Set._LimitLibID;
            strStoreID = iStoreID.ToString();
            //连锁门店只看与本店相关的票
            if (global_Set._LimitLibID > 0 && global_Set.is_连锁模式)
            {
                // The chain store query replaces the default one entirely and drops the date and
                // operator filters. For store 3 it ends in "(从区域ID = 3 or 到区域ID = 3)".
                lstSql = new string[5];
                lstSql[0] = "select * from Piao_To where 状态 = '草稿' and 居间关系 = '调库' and (从区域ID = ";
                lstSql[1] = strStoreID;
                lstSql[2] = " or 到区域ID = ";
                lstSql[3] = strStoreID;
                lstSql[4] = ")";
                strSql = string.Concat(lstSql);
            }
            ooPiaoTo = new os_Piao_To();
            // If Mapping returns false, the method returns with the list left empty from the Clear
            // above.
            if (!ooPiaoTo.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(strSql, "Piao_To", false)))
                ooPiaoTo = null;
            if (ooPiaoTo == null)
                return;
            // The warehouse table is loaded once per refresh, not once per ticket. If it is null,
            // both names stay "" and the row shows only "→".
            ds = new db_Lib().SelectAll();
            i = 0;
            while (i < ooPiaoTo.objs.Length)
            {
                str_从仓库 = "";
                str_到仓库 = "";
                if (ds != null)
                {
                    //从仓库名称
                    dv = ds.Tables[0].DefaultView;
                    // The same DefaultView is refiltered for each lookup, and the name comes from
                    // the first matching row. With no match the name stays "".
                    dv.RowFilter = "仓库ID = " + ooPiaoTo.objs[i].从仓库ID.ToString();
                    if (dv.Count > 0)
                        str_从仓库 = dv[0]["仓库名称"].ToString();
                    //到仓库名称
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "仓库ID = " + ooPiaoTo.objs[i].到仓库ID.ToString();
                    if (dv.Count > 0)
                        str_到仓库 = dv[0]["仓库名称"].ToString();
                }
                this.Add_草稿票(ooPiaoTo.objs[i], str_从仓库, str_到仓库);

                i++;
            }
        }


        //加载草稿票的详细信息
        private void Add_草稿票(o_Piao_To oPiaoTo, string str_从仓库, string str_到仓库)
        {
            string strtemp;
            ListViewItem oLvi;
            string[] lv_sAdd;

            //件数
            strtemp = "" + oPiaoTo.品种数.ToString();
            //判断有没有进价利润查看权
            strtemp = strtemp + (_IsHave_进价利润查看权 ? "\t\t" + oPiaoTo.调库金额.ToString("N") : "");
            //初始化list
            lv_sAdd = new string[5];

            #region 构造listview的一行

            //从到区域
            lv_sAdd[0] = str_从仓库 + "→" + str_到仓库;
            // Five columns are built, and indexes 1 and 3 stay blank. UpDate_指定的草稿票内容 rewrites
            // only indexes 0, 2 and 4.
            lv_sAdd[1] = "";
            //要调净重
            lv_sAdd[2] = "" + oPiaoTo.票号;
            lv_sAdd[3] = "";
            // Holds 品种数, then two tabs and the amount in "N" format when the right is held. For
            // example, 3 and 1234.5 give "3\t\t1,234.50".
            lv_sAdd[4] = strtemp;
            #endregion
            //将list放到listview框
            oLvi = new ListViewItem(lv_sAdd);
            // The ticket is kept in Tag so UpDate_指定的草稿票内容 can match rows by 调库票ID.
            oLvi.Tag = oPiaoTo;
            oLvi.ImageKey = "red";
            //按票状态分组
            if (oPiaoTo.票状态 == "草稿")
                oLvi.Group = this.lstv_草稿.Groups[0];
            // Rows whose 票状态 is '草稿' go to group 0, and any other state goes to group 1.
            if (oPiaoTo.票状态 != "草稿")
                oLvi.Group = this.lstv_草稿.Groups[1];
            this.lstv_草稿.Items.Add(oLvi);
        }

        //刷新指定草稿票在列表中的内容
        private void UpDate_指定的草稿票内容(int int_调库票ID)
        {
            o_Piao_To oPiaoTo;
            o_Lib o从仓库, o到仓库;
            string strtemp;
            int i从区域ID, i到区域ID;

            // IDs below 1 are ignored without touching the list.
            if (int_调库票ID < 1)
                return;
            foreach (ListViewItem oLvi in this.lstv_草稿.Items)
            {
                oPiaoTo = (o_Piao_To)oLvi.Tag;
                if (oPiaoTo == null)
                    continue;
                // Rows whose Tag is null or belongs to another ticket are skipped.
                if (oPiaoTo.调库票ID != int_调库票ID)
                    continue;
                //重新读取该票
                oPiaoTo = biz_Piao_To.Query_oByID(int_调库票ID.ToString());
                // If the ticket can no longer be read, the loop stops and the row keeps its old
                // text.
                if (oPiaoTo == null)
                    break;
                i从区域ID = oPiaoTo.从仓库ID;
                o从仓库 = biz_Lib.Query_oByID(i从区域ID.ToString());
                i到区域ID = oPiaoTo.到仓库ID;
                o到仓库 = biz_Lib.Query_oByID(i到区域ID.ToString());
                //件数
                strtemp = "" + oPiaoTo.品种数.ToString();
                strtemp = strtemp + (_IsHave_进价利润查看权 ? "\t\t" + oPiaoTo.调库金额.ToString("N") : "");
                //从到区域
                oLvi.SubItems[0].Text = (o从仓库 == null ? "" : o从仓库.仓库名称) + "→" + (o到仓库 == null ? "" : o到仓库.仓库名称);
                //要调净重
                oLvi.SubItems[2].Text = "" + oPiaoTo.票号;
                oLvi.SubItems[4].Text = strtemp;
                // Only the first row with a matching ID is updated.
                return;
            }
        }
        #endregion

    }
}
