/*
 * Handles the goods-entry dialog's product picture and its multi-unit settings, where the current
 * goods can be linked to an upper and a lower goods. Get_图片大小 re-encodes a bitmap in the format
 * chosen by _sPicType and returns the encoded byte count. The delete button either clears an
 * unsaved picture or, after confirmation, removes the stored picture found by the goods ID. It
 * keeps _Is_新增or修改图片 and _Is_保存图片 in step with what the picture box shows. For each of the upper
 * and lower goods, a selected value of 0 means manual entry, and any other ID loads that goods
 * into the preview labels. The _is_正在初始化多单位显示 flag mutes the selection handlers while the display
 * is being filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ServiceReference_Product;
using Customized;
using Frame;
using Frame.MyControls;
using DBC;
using OSG;
using Parameters;
using sunflower;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region  TextBox



        #region 商品数据
        #region Picture
        /// <summary>
        /// 按图片类型保存后, 取得图片的字节数
        /// </summary>
        private decimal Get_图片大小(Bitmap bitmap)
        {
            // JPEG is the fallback: ".wmf", any unlisted extension and any differently cased
            // extension such as ".PNG" are all encoded as JPEG, because the comparisons are exact
            // string matches.
            System.Drawing.Imaging.ImageFormat image = System.Drawing.Imaging.ImageFormat.Jpeg;

            if (this._sPicType == ".bmp")
                image = System.Drawing.Imaging.ImageFormat.Bmp;
            else if (this._sPicType == ".jpg")
                image = System.Drawing.Imaging.ImageFormat.Jpeg;
            else if (this._sPicType == ".gif")
                image = System.Drawing.Imaging.ImageFormat.Gif;
            else if (this._sPicType == ".png")
                image = System.Drawing.Imaging.ImageFormat.Png;
            else if (this._sPicType == ".wmf")
                image = System.Drawing.Imaging.ImageFormat.Jpeg;

            // The count is the size of this fresh encoding, not of the source file, so the same
            // bitmap gives a different count as Bmp than as Jpeg.
            System.IO.MemoryStream a = new System.IO.MemoryStream();
            bitmap.Save(a, image);
            byte[] ab = a.ToArray();
            decimal  bc = ab.Length;

            return bc;
        }

        /// <summary>
        /// "删除"按钮
        /// </summary>
        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            // With no image in the box there is nothing to delete, and the state flags are left
            // unchanged.
            if (pic_商品.Image == null)
                return;

            // In "新增" mode the picture exists only in the control, so it is just cleared and
            // marked as not needing a save.
            if (this._Is_新增or修改图片 == "新增")
            {
                pic_商品.Image = null;
                this._Is_新增or修改图片 = "新增";
                this._Is_保存图片 = false;
            }
            else if (this._Is_新增or修改图片 == "修改")    //修改的时候, 询问用户是否删除数据库中图片
            {
                //从数据库删除
                if (MessageBoxEx.Show("是否要将 保存在数据库中的图片 删除?", "请确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    #region [ 数据库操作 ]
                    Parameters.os_Picture _sPicture;

                    int i = this._oGoods.ID;
                    // The picture record is looked up under the "Picture" type by the goods ID; a
                    // null result means nothing is stored.
                    _sPicture = (Parameters.os_Picture)OSGBLLFactory.FindByObjID("Picture", i.ToString());
                    if (_sPicture == null)        //查看是否有存储在数据库中图片
                    {
                        MessageBoxEx.Show("");
                        return;
                    }

                    //从数据库删除图片
                    int iPicID = _sPicture.objs[0].ID;
                    // The control and flags are reset only if the database delete succeeds, so the
                    // form keeps showing the picture while the stored copy still exists.
                    if (OSGBLLFactory.DeletePicture(iPicID.ToString()))
                    {
                        pic_商品.Image = null;
                        this._Is_新增or修改图片 = "新增";
                        this._Is_保存图片 = false;
                    }
                    else
                    {
                        // On failure the image and the "修改" state stay as they were.
                        MessageBoxEx.Show("");
                    }
                    #endregion
                }
            }
        }
        #endregion
        #endregion


        #region 多单位
        #region[其他注释]
        /// <summary>
        /// 售价说说明
        /// </summary>
        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String sTitle = "关于商品售价:1.双击数据行, 显示最近一次有效售价; 2.销售机进销存录入模式默认商品售价显示";
            MessageBoxEx.Show(sTitle);
        }
        #endregion[其他注释]
        #region 顺序改变方式


        /// <summary>
        /// 切换到多单位分页时, 刷新商品信息显示; 未录入品名则回到商品资料分页
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // The handler acts only when the multi-unit tab becomes selected.
            if (tabControl1.SelectedTab == tabItem_设置多单位)
            {
                // Switching back to the goods tab raises this event again, but that pass does
                // nothing because the multi-unit tab is no longer selected.
                if (txt_品名.Text.Trim() == "")
                {
                    MessageBoxEx.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = tabItem_商品资料;
                    txt_品名.Focus();
                    return;
                }

                refresh_多单位分页_商品信息显示();
                _is_切换过_多单位分页 = true;
            }
        }
        #endregion
        #region 是否设置上级商品及
        //选中上级商品后显示其规格、单位和售价; 未选中时可手工录入
        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the multi-unit display is being initialized, so filling the combo
            // boxes does not overwrite the labels or trigger lookups.
            if (_is_正在初始化多单位显示) return;

            // Convert.ToInt32 turns a null SelectedValue into 0, so having no selection also
            // counts as manual entry.
            bool isEnabled = Convert.ToInt32(cb_选择上级商品.SelectedValue) == 0;
            btn_编辑单位_上级商品.Enabled = isEnabled;
            txt_售价_上级商品.Enabled = isEnabled;
            txt_规格_上级商品.Enabled = isEnabled;
            cb_单位_上级商品.Enabled = isEnabled;

            if (isEnabled)
            {
                // In manual mode the preview labels copy whatever was typed into the editable
                // fields.
                lb_规格_上级商品.Text = txt_规格_上级商品.Text;
                lb_单位_上级商品.Text = cb_单位_上级商品.Text;
                lb_售价_上级商品.Text = txt_售价_上级商品.Text;
                return;
            }

            int iitem;
            iitem = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            // If the lookup returns null, the labels keep their previous values.
            var upObjInfo = (Parameters.o_Goods)OSGBLLFactory.GetGoodsByID(iitem.ToString());
            if (upObjInfo == null) return;

            lb_规格_上级商品.Text = upObjInfo.规格;
            lb_单位_上级商品.Text = upObjInfo.单位;
            // "0.##" drops trailing zeros, so 12.50 shows as "12.5" and 12 shows as "12".
            lb_售价_上级商品.Text = upObjInfo.售价.ToString("0.##");
            // This builds the conversion prefix from the upper goods' unit, so unit 箱 gives "1箱=".
            lb_换算说明_上级商品.Text = string.Concat("1", upObjInfo.单位, "=");
            cb_单位_上级商品.Text = upObjInfo.单位;
        }

        //选中下级商品后显示其规格、单位和售价; 未选中时可手工录入
        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_is_正在初始化多单位显示) return;

            bool isEnabled = Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0;
            btn_编辑单位_下级商品.Enabled = isEnabled;
            txt_售价_下级商品.Enabled = isEnabled;
            txt_规格_下级商品.Enabled = isEnabled;
            cb_单位_下级商品.Enabled = isEnabled;

            if (isEnabled)
            {
                lb_规格_下级商品.Text = txt_规格_下级商品.Text;
                lb_单位_下级商品.Text = cb_单位_下级商品.Text;
                lb_售价_下级商品.Text = txt_售价_下级商品.Text;
                return;
            }

            int iitem;
            iitem = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            var oObjInfo = (Parameters.o_Goods)OSGBLLFactory.GetGoodsByID(iitem.ToString());
            if (oObjInfo == null) return;

            lb_规格_下级商品.Text = oObjInfo.规格;
            lb_单位_下级商品.Text = oObjInfo.单位;
            lb_售价_下级商品.Text = oObjInfo.售价.ToString("0.##");
            // Unlike the upper goods, the lower-goods conversion starts from the current goods'
            // unit, so a current unit of 箱 gives "1箱=".
            lb_换算说明_下级商品.Text = string.Concat("1", lb_单位_当前商品.Text, "=");
            cb_单位_下级商品.Text = oObjInfo.单位;
        }
        #endregion
        #region 实时显示必要参数的名称,及换算
        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;

            lb_换算说明_上级商品.Text = string.Concat("1", lb_单位_上级商品.Text, "=");
        }

        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lower unit is shown twice, once in the preview and once after the conversion
            // quantity.
            string sUnit = cb_单位_下级商品.Text;
            lb_单位_下级商品.Text = sUnit;
            lb_单位2_下级商品.Text = sUnit;

            lb_换算说明_下级商品.Text = string.Concat("1", lb_单位_当前商品.Text, "=");
        }
        /// <summary>
        /// These TextChanged handlers keep the preview labels in sync while the user types.
        /// </summary>
        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }
        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
        }
        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }
        private void cb_单位_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_下级商品.Text = cb_单位_下级商品.Text;
        }
        #endregion
        #endregion
        /// <summary>
        /// Checking the box enables the upper-goods panel, and unchecking it disables the panel
        /// without clearing any entered values.
        /// </summary>
        private void chk_设置上级商品_CheckedChanged(object sender, EventArgs e)
        {
            int iSG_RowID = -1;

            switch (chk_设置上级商品.Checked)
            {
                case true:
                    Panel_上级商品.Enabled = true;

                    // 0 stands for a goods that has not been loaded, as happens when entering a
                    // new one.
                    iSG_RowID = (_oGoods == null) ? 0 : _oGoods.ID;

                    // The list is fetched only on the first check while it is empty, so later
                    // checks reuse the names loaded with the goods name at that time.
                    if (cb_选择上级商品.Items.Count < 1)
                    {
                        refresh_上级品名列表(txt_品名.Text, iSG_RowID);
                    }
                    break;
                case false:
                    Panel_上级商品.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// This mirrors the upper-goods checkbox for the lower-goods panel and list.
        /// </summary>
        private void chk_设置下级商品_CheckedChanged(object sender, EventArgs e)
        {
            int iSG_RowID = -1;

            switch (chk_设置下级商品.Checked)
            {
                case true:
                    panel_下级商品.Enabled = true;

                    iSG_RowID = (_oGoods == null) ? 0 : _oGoods.ID;

                    if (cb_选择下级商品.Items.Count < 1)
                    {
                        refresh_下级品名列表(txt_品名.Text, iSG_RowID);
                    }
                    break;
                case false:
                    panel_下级商品.Enabled = false;
                    break;
            }
        }
        #endregion
    }
}
