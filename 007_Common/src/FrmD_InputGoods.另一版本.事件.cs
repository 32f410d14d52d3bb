/*
 * Event handlers for the goods input dialog: they fill the pinyin code from the name, pick a
 * category, edit barcodes, auto-generate a barcode, save the goods on OK, and load or save its
 * picture. btn_Ok_Click runs its steps in a fixed order: optional barcode generation through
 * set_条码, the multi-unit check, the stock/serial check, Save_商品资料, then the multi-unit save and
 * the parent/child name updates. DialogResult is set to OK only when every step passes. The
 * picture handlers share _Is_保存图片, _Is_新增or修改图片 and _sPicType: ShowPicture sets the mode,
 * btn_选择图片_Click sets the flag and type, and SavePicture reads all three.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using RightManage;
using Frame;
namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Pressing Enter in the remark box clicks OK, so the same checks and save run as for a
        /// mouse click.
        /// </summary>
        private void txt_商品备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
        /// <summary>
        /// Fills the pinyin code only when the pinyin box is blank, so a code the user typed is
        /// kept. The name is trimmed either way.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            string PYCode;
            if (StringTools.Trim(txt_拼音码.Text)=="")
            {
                PYCode = (string)MethodClass.toPYCode(StringTools.Trim(txt_品名.Text));
                txt_拼音码.Text = StringTools.Trim(PYCode);
            }
            txt_品名.Text = StringTools.Trim(txt_品名.Text);
        }
        private void cb_单位_TextChanged(object sender, EventArgs e)
        {
            lb_主单位.Text=StringTools.Trim(cb_单位.Text);
        }

        /// <summary>
        /// Unlike the Leave handler, this always overwrites the pinyin code.
        /// </summary>
        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            string PYCode;
            PYCode = (string)MethodClass.toPYCode(StringTools.Trim(txt_品名.Text));
            txt_拼音码.Text = StringTools.Trim(PYCode);

            // The text was already trimmed above, so an over-long code keeps its first MaxLength
            // characters; with MaxLength 10, a 14-character code becomes its first 10.
            txt_拼音码.Text = txt_拼音码.Text.Length > txt_拼音码.MaxLength ? StringTools.Trim(txt_拼音码.Text).Substring(0, txt_拼音码.MaxLength) : StringTools.Trim(txt_拼音码.Text);
            txt_品名.Text=StringTools.Trim(txt_品名.Text);
        }
       
        private void btn_多条码_Click(object sender, EventArgs e)
        {
            // The current barcode goes in through the hidden text box and is read back only on OK,
            // so Cancel leaves the barcode unchanged.
            FrmD_EditTiaoMa frm = new FrmD_EditTiaoMa();
            frm.txt_Hide.Text = StringTools.Trim(txt_条码.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_条码.Text = StringTools.Trim(frm.txt_Hide.Text);
            }
        }

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType frm=new FrmD_SelectGoodsType();
            // Single selection; on OK the category name and number are both stored in fields and
            // the name is shown.
            frm._CheckBoxes = false;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Parameters.o_GoodsType oGoodsType = frm._oGoodsType;
                string typeName = (string)oGoodsType._商品分类名称;
                _GoodsTypeName = typeName;
                txt_商品分类.Text = typeName;
                _GoodsTypeNumber = (string)oGoodsType._商品分类编号;
            }
        }

        /// <summary>
        /// Returns "" on success or when nothing is generated; otherwise it returns a message that
        /// btn_Ok_Click shows. A non-blank barcode box returns "" at once, so an entered barcode is
        /// never replaced.
        /// </summary>
        private string set_条码()
        {
            string sWhere;
            Parameters.db_Goods dbGoods;
            DataSet ds;
            int _int_num;
            string _str_条码;
            string __str_条码;
            if (StringTools.Trim(txt_条码.Text) != "")
            {
                if (StringTools.Trim(txt_条码.Text).ToUpper() != "")
                {
                    return "";
                }
            }
            Biz_Goods条码规则.get_商品规则();
            // Builds a filter from the rule and queries existing barcodes. When a DataSet comes
            // back, the next number is the numeric part of the first row's value plus one.
            sWhere = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
            dbGoods = new Parameters.db_Goods();
            ds = (DataSet)dbGoods.Get_商品条码(sWhere);
            if (ds != null)
            {
                _int_num = Convert.ToInt32(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["0"].ToString(), Biz_Goods条码规则.get_商品规则()));
                _int_num++;
                // The incremented number must still fit the rule's digit count, otherwise a
                // warning is returned.
                if (!Biz_Goods条码规则.is验证数字位数(_int_num, Biz_Goods条码规则.get_商品规则()))
                {
                    return "商品条码规则长度太短!";
                }
                _str_条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), _int_num);
                if (_str_条码 == "")
                {
                    return "";
                }
                // When this setting equals 1, the barcode is wrapped in asterisks.
                if (CSystemParameter.get_条码打印__单个_还是_累计() == 1)
                {
                    _str_条码 = ("*") + _str_条码 + ("*");
                }
                txt_条码.Text = _str_条码;
                return "";
            }
            // With no DataSet, numbering starts at 1. Here an empty result means the rule is too
            // short.
            __str_条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), 1);
            if (__str_条码 == "")
            {
                return "商品条码规则长度太短!";
            }
            if (CSystemParameter.get_条码打印__单个_还是_累计() == 1)
            {
                __str_条码 = ("*") + __str_条码 + ("*");
            }
            txt_条码.Text = __str_条码;
            return "";
        }

        #region 是否特价事件

        private void SetInfo_特价()
        {
            // Caption and text both get the same message.
            base.balloonTipBase.SetBalloonCaption(chk_是否特价商品, "设为特价后，销售时将会自动按特价折扣计算！");
            base.balloonTipBase.SetBalloonText(chk_是否特价商品, "设为特价后，销售时将会自动按特价折扣计算！");
        }

        #endregion
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string _str_条码 = "";
            string _str品名;
            // Moving focus to OK first lets the Leave handler of the control that had focus run
            // before any values are read.
            btn_Ok.Focus();
            if (CSystemParameter.get_是否自动生成条码())
            {
                _str_条码 = set_条码();
                if (_str_条码 != "")
                {
                    // The message is advisory: OK continues saving without a generated barcode,
                    // and Cancel aborts the whole save.
                    if (MessageBox.Show(_str_条码, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            // Multi-unit data is checked and saved only if that tab was visited.
            if (_is_切换过_多单位分页)
            {
                if (!check_多单位_保存条件())
                {
                    return;
                }
            }
            // Goods that skip stock counting may not use serial numbers; this is rejected before
            // anything is saved.
            if (chk_不计算库存.Checked)
            {
                if (chk_启用序列号.Checked)
                {
                    MessageBox.Show("不计算库存的商品不能启用序列号!");
                    return;
                }
            }
            // A failed save keeps the dialog open. The follow-up updates use _oGoods' ID and name.
            if (Save_商品资料())
            {
                if (_is_切换过_多单位分页)
                {
                    if (save_多单位设置(_oGoods._商品ID, (string)_oGoods._品名))//更新多单位信息
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                // Each update returns "" on success or a message. The first message is shown and
                // the dialog stays open without OK, even though the goods record has already been
                // saved.
                if (chk_设置上级商品.Checked || chk_设置下级商品.Checked)
                {
                    _str品名 = Update_上级商品品名(_oGoods._商品ID, (string)_oGoods._品名);
                    if (_str品名 != "")
                    {
                        MessageBox.Show(_str品名);
                        return;
                    }
                    _str品名 = Update_下级商品品名(_oGoods._商品ID, (string)_oGoods._品名);
                    if (_str品名 != "")
                    {
                        MessageBox.Show(_str品名);
                        return;
                    }
                }
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                return;
            }
        }
        #region 一些控件事件
        /// <summary>
        /// For any operation other than 新增, the picture linked to the goods ID is loaded and its
        /// first entry shown, which puts the mode in 修改. 复制 forces 新增, so SavePicture inserts a new
        /// record rather than updating the loaded one. The delete button is enabled only while an
        /// image is shown.
        /// </summary>
        void ShowPicture()
        {
            Parameters.os_Picture oss_Picture;
            if (_strOperatorType != "新增")
            {
                oss_Picture = (Parameters.os_Picture)MethodClass.getParameObj_1("与商品关联", _oGoods._商品ID.ToString());
                if (oss_Picture != null)
                {
                    pic_商品.Image=((Image)(oss_Picture.objs[0].get_寄存器_picture()));
                    _Is_新增or修改图片 = "修改";
                }
                else
                {
                    pic_商品.Image = null;
                }
            }
            if (_strOperatorType == "复制")
            {
                _Is_新增or修改图片 = "新增";
            }
            btn_删除图片.Enabled = pic_商品.Image != null;
        }
        /// <summary>
        /// Does nothing and returns true unless a picture was chosen. 新增 inserts a record for the
        /// goods ID; 修改 re-fetches the linked pictures and updates the first. Any failure shows a
        /// message and returns false. Any other mode value also returns true.
        /// </summary>
        bool SavePicture()
        {
            Parameters.o_Picture oPic;
            Parameters.os_Picture oss_Pic;
            if (_Is_保存图片)
            {
                if (_Is_新增or修改图片 == "新增")
                {
                    oPic = new Parameters.o_Picture();
                    oPic._关联类型 = "与商品关联";
                    oPic._关联ID = _oGoods._商品ID.ToString();
                    oPic._Name = "";
                    oPic._tag_说明 = "";
                    oPic.set_寄存器_picture((Bitmap)(pic_商品.Image));
                    oPic._PicType = _sPicType;
                    if (!MethodClass.SaveData(oPic))
                    {
                        MessageBox.Show("图片没保存进服务器");
                        return false;
                    }
                }
                else if (_Is_新增or修改图片 == "修改")
                {
                    oss_Pic = (Parameters.os_Picture)MethodClass.getParameObj_1("与商品关联", _oGoods._商品ID.ToString());
                    if ((object)oss_Pic!=null)
                    {
                        oss_Pic.objs[0].set_寄存器_picture((Bitmap)(pic_商品.Image));
                        oss_Pic.objs[0]._PicType = _sPicType;
                        if (!MethodClass.UpdateData(oss_Pic.objs[0]))
                        {
                            MessageBox.Show("图片没保存进服务器");
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("图片没保存进服务器");
                        return false;
                    }
                }
            }
            return true;
        }
        private void btn_选择图片_Click(object sender, EventArgs e)//选择图片
        {
            OpenFileDialog diag;
            Image img;
            diag = new OpenFileDialog();
            diag.Title = "请选择:";
            // Only .jpg files are offered.
            diag.Filter = "*.jpg|*.jpg";
            if (diag.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                string SourPath;
                SourPath = diag.FileName;
                img = Image.FromFile(SourPath);
                // The type comes from the file name's last three characters, lowercased, and "jpg"
                // becomes ".jpg".
                _sPicType = StringTools.Right(diag.FileName, 3).ToLower();
                // The image is resized with 640 before display.
                img = MethodClass.ResizeImage(img, 640);
                if (_sPicType == "jpg")
                {
                    _sPicType = ".jpg";
                }
                // The save flag is set only after loading and resizing succeed, so a file that
                // fails to load shows its error and leaves the flag and the current picture
                // unchanged.
                _Is_保存图片 = true;
                pic_商品.Image=((Image)(img));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            btn_删除图片.Enabled = pic_商品.Image != null;
        }
        #endregion
    }
}
