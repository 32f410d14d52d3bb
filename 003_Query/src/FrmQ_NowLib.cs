/*
 * Sets up a stock query form. The load handler reads the operator's rights and the software
 * edition to decide which grid columns stay, builds one tab per warehouse through InitLibItems,
 * and then loads and lays out the data. The two permission flags are set near the start of the
 * load handler because the column removals and InitLibItems both read them. GetHaving turns the
 * summary filter controls into a HAVING clause, or into nothing for a detail query.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using RightManage;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_NowLib : global::Frame.FrmBaseFrame
    {
        private void FrmQ_NowLib_Load(object sender, EventArgs e)
        {
            // With auto-generation off, each grid shows only its designer columns, which the
            // Remove-by-name calls below depend on.
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_分组统计.AutoGenerateColumns = false;
            this.dgv_汇总.AutoGenerateColumns = false;
            this.dgv_积压商品.AutoGenerateColumns = false;

            this.dgv_汇总.Dock = DockStyle.Fill;
            this.cb_库存数量过滤.SelectedIndex = 0;
            this.cb_数量显示类型.SelectedIndex = 0;
            this.cb_商品停用.SelectedIndex = 0;
            tree_Goods.Refresh_Tree();

            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");
            // A LimitLibID of zero gives all-warehouse querying. Any other value is the single
            // warehouse InitLibItems filters to and selects.
            _ISHave_全仓库查询权 = global_Set.LimitLibID == 0;

            #region 打开界面视图

            // Remove by name throws if the column is absent, so each name listed here must exist
            // in the designer.
            if (global_Set.en_版本名称.ToString() != "工业版")
            {
                this.dgv_明细.Columns.Remove("clm_批号明细");
                this.dgv_明细.Columns.Remove("clm_有效期明细");
                this.dgv_汇总.Columns.Remove("clm_批号汇总");
                this.dgv_汇总.Columns.Remove("clm_有效期汇总");
            }
            if (!_IsHave_进价利润查看权)
            {
                this.dgv_明细.Columns.Remove("clm_成本单价明细");//成本单价
                this.dgv_明细.Columns.Remove("clm_成本金额明细");//成本金额
                this.dgv_汇总.Columns.Remove("clm_成本单价汇总");//成本单价
                this.dgv_汇总.Columns.Remove("clm_成本金额");//成本金额
                this.dgv_积压商品.Columns.Remove("clm_积压成本单价");
                this.dgv_积压商品.Columns.Remove("clm_积压成本金额");
                this.dgv_分组统计.Columns.Remove("clm_分组成本金额");
            }
            if (!global_Set.is_显示虚拟库存)
            {
                this.dgv_汇总.Columns.Remove("clm_真实库存");
            }

            #endregion

            // The Contains check is needed because the rights block above may already have removed
            // this column.
            if (global_Set.en_版本名称 == en_软件版本.ver_标准版 //按标准版隐藏成本利润
                && this.dgv_汇总.Columns.Contains("clm_成本单价汇总"))
            {
                this.dgv_汇总.Columns.Remove("clm_成本单价汇总");
            }

            if (global_Set.en_版本名称.ToString() == "零售")
            {
                btn_显示图片.Enabled = false;
            }
            this.InitLibItems();

            // Saved grid settings are read before the refresh so the column layout applies to the
            // loaded data.
            dgvToolButton_汇总.Read_RegSetting();
            RefreshData();
            Query_汇总.refresh_Dgv所有列();
            Query_明细.refresh_Dgv所有列();
            btn_序列号.Visible = true;
        }

        /// <summary>
        /// Abort callback for GetThumbnailImage. Returning false never cancels the thumbnail.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        void InitLibItems()
        {
            string sql = "lib_u";
            // Example: in chain mode with LimitLibID 3 and no all-warehouse right, the condition
            // becomes "lib_u and TableIndex=3", and isAllLib turns false.
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                sql = sql + " and TableIndex=" + global_Set.LimitLibID.ToString();
            }
            bool isAllLib = sql == "lib_u";
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            DevComponents.DotNetBar.TabItem tabItem_Lib_AllLib2;
            if (isAllLib)
            {
                tabItem_Lib_AllLib2 = new DevComponents.DotNetBar.TabItem();
                tabItem_Lib_AllLib2.Text = "全部仓库";
                // A null Tag marks the all-warehouse tab. Each warehouse tab carries its o_Lib
                // instead.
                tabItem_Lib_AllLib2.Tag = null;
                this.tabS_Libs.Tabs.Add(tabItem_Lib_AllLib2);

                Image image2 = CommonBiz.GetImageResource("全部仓库图片");
                if (image2 != null)
                {
                    tabItem_Lib_AllLib2.Image = image2.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                }
            }

            sql = sql + " order by TableIndex";
            os_Lib os_lib2 = new os_Lib();
            // A failed mapping or an empty result returns early, before the warehouse combo's
            // enabled state is set.
            if (!os_lib2.Mapping(new db_Lib().SelectByCond(sql)))
                os_lib2 = null;
            if ((os_lib2 == null) || (os_lib2.objs == null) || (os_lib2.objs.Length < 1))
            {
                return;
            }
            foreach (o_Lib lib in os_lib2.objs)
            {
                DevComponents.DotNetBar.TabItem tabItem_Lib = new DevComponents.DotNetBar.TabItem();
                Image image = CommonBiz.GetImageResource(lib.图片编号);
                if (image != null)
                {
                    tabItem_Lib.Image = image.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                }
                tabItem_Lib.Text = lib.仓库名称;
                tabItem_Lib.Tag = lib;
                this.tabS_Libs.Tabs.Add(tabItem_Lib);
            }

            if (isAllLib)
            {
                cb_仓库.Enabled = true;
            }
            else
            {
                // A restricted operator gets the combo fixed to their warehouse and locked.
                cb_仓库.SelectedValue = global_Set.LimitLibID;
                cb_仓库.Enabled = false;
            }
        }

        /// <summary>
        /// 获取筛选条件
        /// </summary>
        /// <returns></returns>
        string GetHaving()
        {
            string select_Where = "";

            // A detail query returns an empty string, so no HAVING clause is added.
            if (!radio_明细查询.Checked)
            {
                // "1=1" lets every later condition be appended with a leading "and".
                select_Where = "Having 1=1" + " and" + Query_汇总.GetCondition(true);

                if (txt_数量.Text.Trim() != "")
                {
                    // Example: filter item ">" and text "10" append " and 数量>10". Non-numeric text
                    // makes Convert.ToDecimal throw.
                    object[] where = new object[] { select_Where, " and 数量", cb_库存数量过滤.SelectedItem.ToString(), Convert.ToDecimal(txt_数量.Text.Trim()) };
                    select_Where = string.Concat(where);
                }
            }

            return select_Where;
        }

    }
}
