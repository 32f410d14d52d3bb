/*
 * A dialog that lets the user tick goods categories in a tree, turns the ticked category codes
 * into a SQL WHERE clause, and passes it to a stock-initialization routine that creates an inbound
 * receipt. The tree is filled when the form loads. OK closes the dialog with DialogResult.OK only
 * when that routine returns an empty message.
 */
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FrmD_InLib_INI_ChooseGoods : FrmBaseDialog
    {
        /// <summary>
        /// Receives the receipt ID that the creation call writes by reference in btn_Ok_Click.
        /// </summary>
        public int _int_入库票ID;
        private IContainer components;
        private GoodsTree tree_分类;
        private Label label1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmD_InLib_INI_ChooseGoods()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_ChooseGoodsCond_Load(object sender, EventArgs e)
        {
            this.tree_分类.Refresh_Tree();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetCond()
        {
            string cond = null;
            cond = cond + " WHERE (";
            string text = this.tree_分类.GetSelectSQL("Text");
            // An empty selection falls to the 1=1 branch, which matches every row.
            if (text != "")
            {
                // Strips single quotes from the selection text before the codes are placed inside
                // the quoted LIKE patterns.
                text = text.Replace("'", "");
                cond = cond + " (";
                string[] sArray = text.Split(new char[] { ',' });
                for (int index = 0; index < sArray.Length; index++)
                {
                    string code = sArray[index];
                    cond = cond + " (LEIBIE LIKE '" + code + ".%') OR ";
                }
                // Each code becomes a prefix match on the code plus a dot, and the trailing 1<>1
                // closes the last OR. For example, codes 01,02 give "( (LEIBIE LIKE '01.%') OR
                // (LEIBIE LIKE '02.%') OR  1<>1 )".
                cond = cond + " 1<>1 )";
            }
            else
            {
                cond = cond + " 1=1";
            }
            cond = cond + " )";
            return cond;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string text = this.tree_分类.GetSelectSQL("Text");
            // Rejects an empty selection, so GetCond's match-all branch is never used from here.
            if (text == "")
            {
                MessageBox.Show("Since you have no log-in options,\r\nno other options were selected either.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string cond = this.GetCond();
            string msg = Parameters.CaiGou.采购入库.New_入库单_库存初始化方式B(cond, ref this._int_入库票ID);
            // A non-empty message means creation failed, and the dialog stays open.
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            base.DialogResult = DialogResult.OK;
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

        /// <summary>
        /// btn_Ok's DialogResult is set to None here, so the dialog closes only when btn_Ok_Click
        /// assigns OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tree_分类 = new GoodsTree(this.components);
            this.label1 = new Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            base.SuspendLayout();
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Location = new Point(0, 334);
            this.panel_Bottom.Size = new Size(541, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            this.panel_BottomBtn.Location = new Point(300, 0);
            this.panel_Top.Size = new Size(541, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Close.Location = new Point(451, 0);
            this.lb_Caption.Size = new Size(541, 40);
            this.lb_Caption.Text = "If You Want to Choose the Desired Goods, Please Click the CheckBox Before the Goods First.";
            this.panel_Main.Controls.Add(this.tree_分类);
            this.panel_Main.Size = new Size(541, 378);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tree_分类, 0);
            this.tree_分类.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tree_分类.CheckBoxes = true;
            this.tree_分类.HideSelection = false;
            this.tree_分类.ItemHeight = 20;
            this.tree_分类.Location = new Point(12, 6);
            this.tree_分类.Name = "tree_分类";
            this.tree_分类.Size = new Size(517, 322);
            this.tree_分类.TabIndex = 15;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(203, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "Amazing, you just reached the bottom.";
            this.ClientSize = new Size(541, 418);
            this.Font = new Font("Microsoft YaHei", 10.5f);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            base.KeyPreview = true;
            base.MaximizeBox = true;
            base.Name = "FrmD_InLib_INI_ChooseGoods";
            this.Text = "";
            base.Load += new EventHandler(this.FrmD_ChooseGoodsCond_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
