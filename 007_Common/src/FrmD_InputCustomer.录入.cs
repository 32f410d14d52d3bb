/*
 * Edits one customer in a dialog. Load copies _oCustomer into the inputs. OK validates the name,
 * fills in a missing pinyin code, writes the inputs back, and adds or modifies the customer
 * through biz_Customer. The dialog closes with OK only after a successful save, leaving the saved
 * customer in _oCustomer for the caller; after a failed check or save it stays open and shows a
 * message.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace Common
{
    /// <summary>
    /// 顾客 新增/复制/修改。The form's own designer and code pieces (FrmD_InputCustomer*.cs) are held
    /// out (written against another program's framework); this piece is written from its callers
    /// (FrmD_ChooseCustomer, ItemsSetting Frm_Customer): they hand over _oCustomer (顾客ID 0 or no
    /// customer = a new customer), the operator type (caption only) and the customer tree chosen.
    /// </summary>
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        public FrmD_InputCustomer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 要修改或复制的顾客；保存成功后为保存的顾客
        /// </summary>
        public o_Customer _oCustomer;
        public string _strOperatorType = "";
        /// <summary>
        /// 顾客分类的编号和名称（新顾客放在此分类下）
        /// </summary>
        public string _CustomerTreeNumber = "";
        public string _CustomerTreeText = "";

        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = _strOperatorType + "顾客";
            txt_分类.Text = _CustomerTreeText;
            if (_oCustomer != null)
            {
                txt_顾客名称.Text = _oCustomer.顾客名称;
                txt_拼音码.Text = _oCustomer.拼音码;
                txt_联系电话.Text = _oCustomer.联系电话;
                txt_联系人.Text = _oCustomer.联系人;
                txt_顾客地址.Text = _oCustomer.顾客地址;
                txt_顾客备注.Text = _oCustomer.顾客备注;
                // Only the value 1 ticks a box, and saving writes the box back as 1 or 0.
                chk_已停用.Checked = _oCustomer.已停用 == 1;
                chk_是否允许欠款.Checked = _oCustomer.是否允许欠款 == 1;
                cb_顾客类型.SelectedValue = _oCustomer.顾客类型ID;
            }
            txt_顾客名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show("顾客名称不能为空");
                txt_顾客名称.Focus();
                return;
            }
            // A blank pinyin code is derived from the trimmed name with ShuRuMa, upper-cased, and
            // shown in its box before saving.
            if (txt_拼音码.Text.Trim() == "")
            {
                txt_拼音码.Text = My_数据转换.ShuRuMa(txt_顾客名称.Text.Trim()).ToUpper();
            }

            // When a customer was handed in, that same object is filled, so the caller's
            // _oCustomer already holds the typed values even if the save then fails.
            o_Customer oCustomer = _oCustomer ?? new o_Customer();
            oCustomer.顾客名称 = txt_顾客名称.Text.Trim();
            oCustomer.拼音码 = txt_拼音码.Text.Trim();
            oCustomer.联系电话 = txt_联系电话.Text;
            oCustomer.联系人 = txt_联系人.Text;
            oCustomer.顾客地址 = txt_顾客地址.Text;
            oCustomer.顾客备注 = txt_顾客备注.Text;
            oCustomer.已停用 = chk_已停用.Checked ? 1 : 0;
            oCustomer.是否允许欠款 = chk_是否允许欠款.Checked ? 1 : 0;
            // With no type selected, the customer keeps the 顾客类型ID it already had.
            if (cb_顾客类型.SelectedValue != null)
            {
                oCustomer.顾客类型ID = DataType.int_from_obj(cb_顾客类型.SelectedValue);
            }
            // An empty category number keeps the customer's 分类编号; otherwise the customer is put in
            // the category chosen.
            if (_CustomerTreeNumber != "")
            {
                oCustomer.分类编号 = _CustomerTreeNumber;
            }

            bool saved;
            // 顾客ID 0 means a new customer. Add hands back the new ID, which is set on the object
            // only when the add succeeds.
            if (oCustomer.顾客ID == 0)
            {
                int int_顾客ID = 0;
                saved = biz_Customer.Add(oCustomer, ref int_顾客ID);
                if (saved)
                {
                    oCustomer.顾客ID = int_顾客ID;
                }
            }
            else
            {
                saved = biz_Customer.Modify(oCustomer);
            }
            if (!saved)
            {
                MessageBox.Show("保存顾客失败，请核查原因后再试！");
                return;
            }

            _oCustomer = oCustomer;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Frame.TextNumBox txt_顾客名称;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_联系电话;
        private Frame.TextNumBox txt_联系人;
        private Frame.TextNumBox txt_顾客地址;
        private Frame.TextNumBox txt_顾客备注;
        private System.Windows.Forms.TextBox txt_分类;
        private MyComboBox cb_顾客类型;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_是否允许欠款;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok gets DialogResult None, so a click runs the checks in btn_Ok_Click instead of
        /// closing the dialog at once. The rows are laid out 30 pixels apart from y 10, with each
        /// label 4 pixels lower than its box.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.txt_联系人 = new Frame.TextNumBox();
            this.txt_顾客地址 = new Frame.TextNumBox();
            this.txt_顾客备注 = new Frame.TextNumBox();
            this.txt_分类 = new System.Windows.Forms.TextBox();
            this.cb_顾客类型 = new MyComboBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_是否允许欠款 = new System.Windows.Forms.CheckBox();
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
            this.panel_Main.Controls.Add(this.chk_已停用);
            this.panel_Main.Controls.Add(this.chk_是否允许欠款);
            Control[] boxes = { this.txt_顾客名称, this.txt_拼音码, this.txt_联系电话, this.txt_联系人, this.txt_顾客地址,
                this.cb_顾客类型, this.txt_分类, this.txt_顾客备注 };
            string[] texts = { "顾客名称", "拼音码", "联系电话", "联系人", "顾客地址", "顾客类型", "分类", "顾客备注" };
            for (int i = 0; i < boxes.Length; i++)
            {
                System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(24, 14 + i * 30);
                label.Name = "lb_" + texts[i];
                label.Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(100, 10 + i * 30);
                boxes[i].Name = (boxes[i] is ComboBox ? "cb_" : "txt_") + texts[i];
                boxes[i].Size = new System.Drawing.Size(300, 23);
                boxes[i].TabIndex = i;
                this.panel_Main.Controls.Add(label);
                this.panel_Main.Controls.Add(boxes[i]);
            }
            this.txt_分类.ReadOnly = true;
            this.cb_顾客类型.ContentType = EnumContentType.CustomerType;
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_顾客名称.MaxLength = 50;
            this.txt_拼音码.MaxLength = 20;
            // 
            // chk_已停用 / chk_是否允许欠款
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.Location = new System.Drawing.Point(100, 256);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Text = "已停用";
            this.chk_是否允许欠款.AutoSize = true;
            this.chk_是否允许欠款.Location = new System.Drawing.Point(200, 256);
            this.chk_是否允许欠款.Name = "chk_是否允许欠款";
            this.chk_是否允许欠款.Text = "允许欠款";
            // 
            // FrmD_InputCustomer
            // 
            this.ClientSize = new System.Drawing.Size(440, 340);
            this.Name = "FrmD_InputCustomer";
            this.Text = "顾客";
            this.lb_Caption.Text = "顾客";
            this.Load += new System.EventHandler(this.FrmD_InputCustomer_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
