/*
 * Edits one goods record in a dialog that also serves for viewing. Load copies _oGoods into the
 * inputs and, for "查看商品", disables them. OK validates the name, fills in a missing pinyin code,
 * writes the inputs back, and adds or modifies the goods through biz_Goods. It chooses add for
 * "新增" or when no goods were handed in. Only a successful save closes the dialog with OK and
 * leaves the saved goods in _oGoods; viewing closes with Cancel.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace Common
{
    /// <summary>
    /// 商品资料 新增/复制新增/修改/查看。The form's own designer is in no file and its code pieces
    /// (FrmD_InputGoods*.cs) are held out (written against other programs' frameworks); this piece
    /// is written from its callers (ItemsSetting Frm_Goods, MainSpace, Stock): they hand over the
    /// operator type ("新增", "修改", "查看商品"), the goods (null, or the goods to copy or edit) and
    /// the goods category chosen.
    /// </summary>
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        public FrmD_InputGoods()
        {
            InitializeComponent();
        }
        public string _strOperatorType = "";
        /// <summary>
        /// 要复制或修改的商品；保存成功后为保存的商品
        /// </summary>
        public o_Goods _oGoods;
        /// <summary>
        /// 商品分类的编号和名称（新商品放在此分类下）
        /// </summary>
        public string _GoodsTypeNumber = "";
        public string _GoodsTypeName = "";

        private void FrmD_InputGoods_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = _strOperatorType + "商品资料";
            txt_分类.Text = _GoodsTypeName;
            if (_oGoods != null)
            {
                txt_品名.Text = _oGoods.品名;
                txt_规格.Text = _oGoods.规格;
                txt_单位.Text = _oGoods.单位;
                txt_条码.Text = _oGoods.条码;
                txt_拼音码.Text = _oGoods.拼音码;
                txt_品牌.Text = _oGoods.品牌;
                // "0.####" shows at most four decimals and drops trailing zeros, so 12.5000 shows
                // as "12.5" and 3 as "3".
                txt_零售价.Text = _oGoods.零售价.ToString("0.####");
                txt_参考售价.Text = _oGoods.参考售价.ToString("0.####");
                txt_默认进价.Text = _oGoods.默认进价.ToString("0.####");
                txt_商品备注.Text = _oGoods.商品备注;
                // Only the value 1 ticks a box, and saving writes the box back as 1 or 0.
                chk_已停用.Checked = _oGoods.已停用 == 1;
                chk_不计算库存.Checked = _oGoods.不计算库存 == 1;
            }
            // 查看时只读
            if (_strOperatorType == "查看商品")
            {
                foreach (Control c in panel_Main.Controls)
                {
                    if (c != panel_Bottom)
                    {
                        c.Enabled = false;
                    }
                }
            }
            txt_品名.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Viewing never saves: OK closes the dialog with Cancel before any field is read.
            if (_strOperatorType == "查看商品")
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            if (txt_品名.Text.Trim() == "")
            {
                MessageBox.Show("品名不能为空");
                txt_品名.Focus();
                return;
            }
            // A blank pinyin code is derived from the trimmed name by ShuRuMa and upper-cased.
            if (txt_拼音码.Text.Trim() == "")
            {
                txt_拼音码.Text = My_数据转换.ShuRuMa(txt_品名.Text.Trim()).ToUpper();
            }

            // 新增（包括复制新增）时保存为新商品
            bool is_新增 = _strOperatorType == "新增" || _oGoods == null;
            // With "新增" and goods handed in, that same object is reused. Its 商品ID becomes 0 and
            // its fields are overwritten, so the caller's object changes even if the save fails.
            o_Goods oGoods = _oGoods ?? new o_Goods();
            if (is_新增)
            {
                oGoods.商品ID = 0;
                // The chosen category applies only to new goods; edited goods keep their 分类编号.
                if (_GoodsTypeNumber != "")
                {
                    oGoods.分类编号 = _GoodsTypeNumber;
                }
            }
            oGoods.品名 = txt_品名.Text.Trim();
            oGoods.规格 = txt_规格.Text.Trim();
            oGoods.单位 = txt_单位.Text.Trim();
            oGoods.条码 = txt_条码.Text.Trim();
            oGoods.拼音码 = txt_拼音码.Text.Trim();
            oGoods.品牌 = txt_品牌.Text.Trim();
            // The prices are parsed by strToDecimal from boxes that accept decimals.
            oGoods.零售价 = DataType.strToDecimal(txt_零售价.Text);
            oGoods.参考售价 = DataType.strToDecimal(txt_参考售价.Text);
            oGoods.默认进价 = DataType.strToDecimal(txt_默认进价.Text);
            oGoods.商品备注 = txt_商品备注.Text;
            oGoods.已停用 = chk_已停用.Checked ? 1 : 0;
            oGoods.不计算库存 = chk_不计算库存.Checked ? 1 : 0;

            bool saved;
            if (is_新增)
            {
                int int_商品ID = 0;
                // Add hands back the new ID, which is set on the object only when the add
                // succeeds.
                saved = biz_Goods.Add(oGoods, ref int_商品ID);
                if (saved)
                {
                    oGoods.商品ID = int_商品ID;
                }
            }
            else
            {
                saved = biz_Goods.Modify(oGoods);
            }
            if (!saved)
            {
                MessageBox.Show("保存商品资料失败，请核查原因后再试！");
                return;
            }

            _oGoods = oGoods;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Frame.TextNumBox txt_品名;
        private Frame.TextNumBox txt_规格;
        private Frame.TextNumBox txt_单位;
        private Frame.TextNumBox txt_条码;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_品牌;
        private Frame.TextNumBox txt_零售价;
        private Frame.TextNumBox txt_参考售价;
        private Frame.TextNumBox txt_默认进价;
        private Frame.TextNumBox txt_商品备注;
        private System.Windows.Forms.TextBox txt_分类;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_不计算库存;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok gets DialogResult None, so only btn_Ok_Click closes the dialog. The eleven rows
        /// start at y 10 and are 30 pixels apart, and the check boxes sit below them at y 346.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_品名 = new Frame.TextNumBox();
            this.txt_规格 = new Frame.TextNumBox();
            this.txt_单位 = new Frame.TextNumBox();
            this.txt_条码 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_品牌 = new Frame.TextNumBox();
            this.txt_零售价 = new Frame.TextNumBox();
            this.txt_参考售价 = new Frame.TextNumBox();
            this.txt_默认进价 = new Frame.TextNumBox();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.txt_分类 = new System.Windows.Forms.TextBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Main: 一行一项，左边标签，右边输入框
            // 
            Control[] boxes = { this.txt_品名, this.txt_规格, this.txt_单位, this.txt_条码, this.txt_拼音码, this.txt_品牌,
                this.txt_零售价, this.txt_参考售价, this.txt_默认进价, this.txt_分类, this.txt_商品备注 };
            string[] texts = { "品名", "规格", "单位", "条码", "拼音码", "品牌", "零售价", "参考售价", "默认进价", "分类", "商品备注" };
            for (int i = 0; i < boxes.Length; i++)
            {
                System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(24, 14 + i * 30);
                label.Name = "lb_" + texts[i];
                label.Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(100, 10 + i * 30);
                boxes[i].Name = "txt_" + texts[i];
                boxes[i].Size = new System.Drawing.Size(300, 23);
                boxes[i].TabIndex = i;
                this.panel_Main.Controls.Add(label);
                this.panel_Main.Controls.Add(boxes[i]);
            }
            this.txt_零售价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_参考售价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_默认进价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_分类.ReadOnly = true;
            this.txt_品名.MaxLength = 50;
            // 
            // chk_已停用 / chk_不计算库存
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.Location = new System.Drawing.Point(100, 346);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Text = "已停用";
            this.chk_不计算库存.AutoSize = true;
            this.chk_不计算库存.Location = new System.Drawing.Point(200, 346);
            this.chk_不计算库存.Name = "chk_不计算库存";
            this.chk_不计算库存.Text = "不计算库存";
            this.panel_Main.Controls.Add(this.chk_已停用);
            this.panel_Main.Controls.Add(this.chk_不计算库存);
            // 
            // FrmD_InputGoods
            // 
            this.ClientSize = new System.Drawing.Size(440, 430);
            this.Name = "FrmD_InputGoods";
            this.Text = "商品资料";
            this.lb_Caption.Text = "商品资料";
            this.Load += new System.EventHandler(this.FrmD_InputGoods_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
