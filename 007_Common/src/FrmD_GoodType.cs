/*
 * Dialog for adding or renaming a goods-type record. Callers set _isNew, _EditTypeID and
 * _ParentType before showing it, because Load reads them to fill the caption and fields. On OK it
 * validates the name, then either builds a new o_GoodsType or reloads and renames the existing
 * one. The result is left in _oGoodsType with DialogResult OK for the caller to read. Escape
 * cancels.
 */
namespace Common
{
    using Frame;
    using Parameters;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    public class FrmD_GoodType : FrmBaseDialog
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_名称;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编号;
        /// <summary>
        /// Set to true by the constructor, so the dialog opens in add mode unless the caller clears
        /// it.
        /// </summary>
        public bool _isNew;
        public int _EditTypeID;
        /// <summary>
        /// A null value means the new type has no parent and gets 上级ID 0.
        /// </summary>
        public o_GoodsType _ParentType;
        public o_GoodsType _oGoodsType;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmD_GoodType()
        {
            this._isNew = true;
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A name that is empty or whitespace-only stops here, before any lookup.
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请点击“属性名称”选择商品属性！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (this._isNew)
            {
                o_GoodsType item = new o_GoodsType();
                item.上级ID = (this._ParentType == null) ? 0 : this._ParentType.分类ID;
                item.名称 = this.txt_名称.Text;
                if (Parameters.biz_GoodsType.is名称重复(item))
                {
                    MessageBox.Show("属性名称重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_名称.Focus();
                    return;
                }
                // Returns either a new code or the literal text "编号已用完", which is compared as a
                // sentinel below.
                string msg = new db_GoodsType().Get新编号(this._ParentType);
                if (msg == "编号已用完")
                {
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    base.btn_Ok.Focus();
                    return;
                }
                item.分类编号 = msg;
                // The like '%' filter matches any non-null code, so this picks the highest-id
                // record overall, not one under the parent. If that record's 序号 is 7, the new one
                // gets 8; with no records it gets 1.
                o_GoodsType goodsType = Parameters.biz_GoodsType.Query_oByCond(" 分类编号 like '%' order by id desc");
                if (goodsType == null)
                {
                    item.序号 = 1;
                }
                else
                {
                    item.序号 = goodsType.序号 + 1;
                }
                this._oGoodsType = item;
            }
            else
            {
                // The edit path reloads the record and changes only its name. If the record is
                // gone, _oGoodsType is left null and the dialog stays open.
                this._oGoodsType = Parameters.biz_GoodsType.Query_oByID(this._EditTypeID.ToString());
                if (null == this._oGoodsType)
                {
                    MessageBox.Show("商品属性不存在!");
                    return;
                }
                // The name is assigned before the duplicate check, so is名称重复 sees the new name.
                this._oGoodsType.名称 = this.txt_名称.Text;
                if (Parameters.biz_GoodsType.is名称重复(this._oGoodsType))
                {
                    MessageBox.Show("属性名称重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_名称.Focus();
                    return;
                }
            }
            // btn_Ok has DialogResult None, so only this line closes the dialog; every failed
            // check above keeps it open.
            base.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_GoodType_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form see Escape before the focused
            // text box does.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_GoodType_Shown(object sender, EventArgs e)
        {
            this.txt_名称.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmI_GoodType_Load(object sender, EventArgs e)
        {
            if (this._isNew)
            {
                this.lb_Caption.Text = "新增商品属性";
                // Placeholder text only; the real code is produced on OK.
                this.txt_编号.Text = "保存后自动生成";
            }
            else
            {
                this.lb_Caption.Text = "修改商品属性";
                // If the record is missing, the fields stay empty and the error shows on OK.
                o_GoodsType item = Parameters.biz_GoodsType.Query_oByID(this._EditTypeID.ToString());
                if (null != item)
                {
                    this.txt_名称.Text = item.名称;
                    this.txt_编号.Text = item.分类编号;
                }
            }
            this.txt_名称.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            base.panel_Bottom.SuspendLayout();
            base.panel_BottomBtn.SuspendLayout();
            base.panel_Top.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Main.SuspendLayout();
            base.SuspendLayout();
            base.btn_Ok.DialogResult = DialogResult.None;
            base.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            base.panel_Bottom.Location = new Point(0, 142);
            base.panel_Bottom.Size = new Size(363, 44);
            base.panel_BottomBtn.Location = new Point(122, 0);
            base.panel_Top.Size = new Size(363, 40);
            base.panel_Top.Style.Alignment = StringAlignment.Center;
            base.panel_Top.Style.BackColor1.Color = Color.White;
            base.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            base.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            base.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            base.panel_Top.Style.GradientAngle = 90;
            base.panel_Close.Location = new Point(353, 0);
            base.panel_Close.Size = new Size(10, 40);
            base.btn_Close.Size = new Size(2, 26);
            base.lb_Caption.Size = new Size(363, 40);
            base.lb_Caption.Text = "大型商场软件";
            base.panel_Main.Controls.Add(this.txt_编号);
            base.panel_Main.Controls.Add(this.txt_名称);
            base.panel_Main.Controls.Add(this.label2);
            base.panel_Main.Controls.Add(this.label1);
            base.panel_Main.Size = new Size(363, 186);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            base.panel_Main.Controls.SetChildIndex(this.label1, 0);
            base.panel_Main.Controls.SetChildIndex(this.label2, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            base.panel_Main.Controls.SetChildIndex(base.panel_Bottom, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_编号, 0);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 63);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "编  号";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "*名称";
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Location = new Point(53, 22);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new Size(265, 23);
            this.txt_名称.TabIndex = 7;
            this.txt_编号.Border.Class = "TextBoxBorder";
            this.txt_编号.Location = new Point(53, 59);
            this.txt_编号.Name = "txt_编号";
            this.txt_编号.ReadOnly = true;
            this.txt_编号.Size = new Size(265, 23);
            this.txt_编号.TabIndex = 8;
            this.ClientSize = new Size(363, 226);
            base.KeyPreview = true;
            base.Name = "FrmD_GoodType";
            this.Text = "大型商场软件";
            base.Load += new EventHandler(this.FrmI_GoodType_Load);
            base.Shown += new EventHandler(this.FrmD_GoodType_Shown);
            base.KeyDown += new KeyEventHandler(this.FrmD_GoodType_KeyDown);
            base.panel_Bottom.ResumeLayout(false);
            base.panel_BottomBtn.ResumeLayout(false);
            base.panel_Top.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Main.ResumeLayout(false);
            base.panel_Main.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
