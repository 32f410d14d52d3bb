/*
 * Sets up the look and starting state of the purchase planning form: title, background, warehouse
 * picker query, context menu, grid and tree definitions, a default date range and selector
 * defaults, then hands over to ControlEventInitialize. The skin override methods each set a fore
 * color or background for their theme.
 */
using Common;
using Frame;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace Stock
{
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        public override void XiTiChuShiHua()
        {
            this.Title = "智能采购计划";
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.BackgroundImage = Frame.Classress.ClassImages.GetImages.Background;

            this.fKeys = this.FKeys;

            this.Text = this.Title;
            this.Tag = null;
            this.currentPage = new TabPage();

            XuanZeUserView1.Title = "仓库";
            XuanZeUserView1.个Query = DataQuery.Common.Dal_查询员工负责的仓库分店名称.Inctance;


            鼠标右键菜单定义();
            
            // Layout is suspended from here until ResumeLayout at the end of XiTiChuShiHua, so
            // control changes in between are laid out once.
            this.SuspendLayout();
            this.MouseWheel += By_MouseWheel;
     

            this.菜_智能查询.Visible = true;

            datagridview参数定义();
            treeview定义();
            this.treeView1.ImageList = Frame.Classress.ClassImages.GetImages.ImageList_ObjType;

            DateTime dt = DateTime.Now;
            // The start date is the first day of the previous month and the end date is the first
            // day of the current month; in January, AddMonths(-1) rolls back to December of the
            // prior year.
            this.DT_开始时间.Value = new DateTime(dt.Year, dt.Month, 1).AddMonths(-1);
            this.DT_结束时间.Value = new DateTime(dt.Year, dt.Month, 1);

            combox初始化();

            this.View = this.dGV_显示采购物品;

            // Both panels start hidden; the sales-month panel is shown later only by the
            // time-period handler.
            panel限定销售月份.Visible = false;
            panel范围设定.Visible = false;

            this.textNum最低生产备货_箱.ToolTip_NumKeyPress = "最低生产备货数量，四舍五入后，可以填写小数；\n如：1.5箱，按照2箱生产；\n如果要按照1.3箱生产，这个设定值为1.2 以下（不含1.2箱） 且不为1箱；";
            textNum最低陈列_箱.ToolTip_NumKeyPress = "最低生产备货数量，四舍五入后，可以填写小数；\n如：1.5箱，按照2箱生产；\n如果要按照1.3箱生产，这个设定值为1.2 以下（不含1.2箱） 且不为1箱；";

            dGV_生产订货方案.DoubleClick += (对象, e) =>
                {
                    // The clicked row is looked up through listRow before its _ColumnBH_ value is
                    // read.
                    DataGridViewRow r = dGV_生产订货方案.Rows[listRow[dGV_生产订货方案.CurrentRow.DividerHeight]];
                    string s_BH = r.Cells["_ColumnBH_"].Value.ToString();
                    new DataQuery.Cf_商品打印及配置(EnumLx._外观_进货货品资料指引, EnumBy.By_ObjBH, s_BH);
                };

            this.XuanZe_时间段.SelectedChanged += (对象,ke) =>
                {
                    // The sales-month limit panel shows only while the fourth option, index 3, is
                    // selected.
                    panel限定销售月份.Visible = XuanZe_时间段.SelectedIndex == 3;
                };
            XuanZe_分区档次.SelectedIndex = 0 ;
            XuanZe_分析方式.SelectedIndex = 0;
            XuanZe_方案来源.SelectedIndex = 1;
            // Formatting with "yyyy-MM-01" and parsing back gives the first day of the end date's
            // month.
            DT_限定上一次生产结束时间.Value = Convert.ToDateTime(this.DT_结束时间.Value.ToString("yyyy-MM-01"));

            ControlEventInitialize();

            this.ResumeLayout();
        }

        public override void 属性控件字体样式设定()
        {
        }

        public override void WindowsSkin_ForeColor()
        {
            this.ForeColor = Color.White;
        }
        public override void ChromeTabbedForm_Custom_Color()
        {
            this.BackgroundImage = Frame.Classress.ClassImages.GetImages.Background;
        }
        public override void Office2007Skin_ForeColor()
        {
            this.ForeColor = Color.Black;
        }

        /// <summary>
        /// This override has an empty body and does not call the base method.
        /// </summary>
        public override void ButtonItemsMouseDown(object sender, EventArgs e)
        {
        }
    }
}
