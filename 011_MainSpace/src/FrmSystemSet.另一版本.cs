/*
 * Partial form logic for system settings. It sets whether the store tab shows and fills the
 * send-rule dropdown. It rebuilds every goods barcode from attribute suffixes. It opens a view
 * from three link labels with an index. It writes each table returned by
 * db_Goods.Select_负进价及无数量存金额 to XML in a chosen folder. It filters key presses for numeric edit
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RightManage;
using Frame;
using Parameters;
using Common;
namespace MainSpace
{
    public partial class FrmSystemSet : FrmBaseFrame
    {
        #region 初始化
        void Init_控件()
        {
            DevComponents.DotNetBar.TabItem tabItem = tab_left.Tabs[name_门店资料] as DevComponents.DotNetBar.TabItem;
            // The store-info tab is visible only when the context store type is 加盟店.
            if (Brivario.BrivarioControls上下文.门店 == 门店.加盟店)
            {
                tabItem.Visible = true;
            }
            else
            {
                tabItem.Visible = false;
            }

            发送规则_下拉框.Items.AddRange(new Object[] { "每日发送一次", "每日发送多次" });
        }
        #endregion

        #region 点击事件

        #region 切换商品自动重复处理
        private void btn_切换商品重复规则_执行_Click(object sender, EventArgs e)
        {
            try
            {
                //执行处理
                db_Goods goodsDb = new db_Goods();
                List<o_Goods> gList = biz_Goods.QueryAll();
                foreach (o_Goods g in gList)
                {
                    // The comma list is read again for each item. For example, "a,b" yields names
                    // a and b, and empty text yields one empty name.
                    string shuxingnames = tb_切换商品重复处理.Text.Trim();
                    string[] attrnames = shuxingnames.Split(',');
                    string oldno = "";
                    // Only the part before the first ';' is kept, so rerunning does not stack
                    // suffixes. For example, "123;x" with names a,b becomes "123;" plus lookup(a),
                    // then ";" plus lookup(b).
                    if (g.条码.Contains(";"))
                    {
                        string[] nos = g.条码.Split(';');
                        oldno = nos[0];
                    }
                    else
                    {
                        oldno = g.条码 ;
                    }
                    g.条码 = oldno;
                    foreach(string attrname in attrnames)
                    {
                        g.条码 += ";" + goodsDb.check_切换商品重复规则的下拉框(attrname);
                    }
                    // The old base barcode is passed along with the item. A failure reports that
                    // one item and the loop goes on.
                    if (!biz_Goods.Modify(g,oldno))
                    {
                        MessageBox.Show("商品\"" + g.名称 + "\"修改失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                
                MessageBox.Show("处理完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Color settings are reloaded whether the loop finished or threw.
                init_颜色设置();
            }
        }
        #endregion
        #endregion


        private void lk_SelectYSK_客户_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link passes its own index, 0, 1 or 2, to show_进销零售H.
            show_进销零售H(0);
        }
        private void lk_SelectYSK_供应商_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            show_进销零售H(1);
        }
        private void lk_SelectYSK_零售客户_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            show_进销零售H(2);
        }
        #region 导出结果
        private void lk_崩溃修复_导出结果_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.SelectedPath = DataBase.proPath;
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            int i = 0;
            db_Goods goodsDb = new db_Goods();
            DataSet ds = goodsDb.Select_负进价及无数量存金额();
            foreach (DataTable dt in ds.Tables)
            {
                try
                {   
                    // Files are named 异常_1.xml, 异常_2.xml and so on. i only advances on a
                    // successful write, so after a failure the next table reuses that number.
                    dt.WriteXml(folderBrowserDialog.SelectedPath + @"\异常_" + (i + 1) + ".xml");
     
                    i++;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
       
        #endregion
        #region 编辑栏输入限制
        private void 编辑栏输入限制(KeyPressEventArgs e, string type)
        {
            char keyInput = e.KeyChar; //获取用户输入的按键
            if (type == "int")
            {
                // In int mode only a single digit or backspace (char 8) gets through.
                if (!(Regex.IsMatch(keyInput.ToString(), @"^[0-9]") || (keyInput == (char)8)))
                {
                    e.Handled = true;
                }
            }
            else if (type == "number")
            {
                // In number mode, digits, 'x', '.' and backspace pass. A '.' is rejected once
                // 要处理的要_RefreshDataInfo already contains one. Other type strings leave the key
                // unfiltered.
                if (!(Regex.IsMatch(keyInput.ToString(), @"^[0-9]*[x]?[.]?[0-9]*$") || (keyInput == (char)8)) || (要处理的要_RefreshDataInfo.Text.Trim().Contains(".") && keyInput == '.'))
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
    }
}
