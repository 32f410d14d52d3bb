/*
 * Partial form code that handles a right-click on the dgv_商品明细 grid, an F2 shortcut that calls
 * Save_货品细类, and two buttons. Both buttons pass lbl_名称.Text with a true or false flag to
 * Parameters.db_Goods.Update_已停用 and then reload tv_商品细类. On success, the two buttons swap
 * visibility so only the opposite action is offered.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        private void Exl_导入价格()
        {
        }

        private void Fine_商品()
        {
        }

        private void dgv_商品明细_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Commits any in-progress cell edit before the context menu opens.
                if (dgv_商品明细.IsCurrentCellInEditMode == true)
                {
                    dgv_商品明细.EndEdit();
                }
                Common.GoodsTree.do_弹出右键菜单(btn_货品细类右键);
            }
        }

        private void Frm_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                Save_货品细类();
            }
        }

        private void btn_停用_Click(object sender, EventArgs e)
        {
            if (Parameters.db_Goods.Update_已停用(lbl_名称.Text, true) == false)
            {
                Common.My_Msg.ShowNotificationMessage("停用货品细类失败", Parameters.Enum_Image.Error);
            }
            else
            {
                btn_停用.Visible = false;
                btn_启用.Visible = true;
                Common.My_Msg.ShowNotificationBox("货品细类[ " + lbl_名称.Text + " ]已停用");
                // Clears the tree and rebuilds it through Read_商品细类 so that it reflects the new
                // flag.
                tv_商品细类.Nodes.Clear();
                Common.GoodsTree.Read_商品细类(tv_商品细类);
                return;
            }
        }

        private void btn_启用_Click(object sender, EventArgs e)
        {
            // Mirrors btn_停用_Click with false; on failure, the buttons and tree stay unchanged.
            if (Parameters.db_Goods.Update_已停用(lbl_名称.Text, false) == false)
            {
                Common.My_Msg.ShowNotificationMessage("启用货品细类失败", Parameters.Enum_Image.Error);
            }
            else
            {
                btn_启用.Visible = false;
                btn_停用.Visible = true;
                Common.My_Msg.ShowNotificationBox("货品细类[ " + lbl_名称.Text + " ]已启用");
                tv_商品细类.Nodes.Clear();
                Common.GoodsTree.Read_商品细类(tv_商品细类);
                return;
            }
        }
    }
}
