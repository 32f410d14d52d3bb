/*
 * A dialog that lets the user pick one sale-price type and reads the matching price from a goods
 * record. On load the combo box is filled from the Type_销售价格 enum. The OK click turns the chosen
 * text back into an enum value and stores it in _type_销售价格, which callers read after the dialog
 * closes; it stays 售价 if OK is never clicked. Get_销售价格 maps a type and a goods record to a decimal
 * price.
 */
#region

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;

#endregion

namespace Common
{
    public class FrmD_SetType : FrmBaseDialog
    {
        /// <summary>
        /// 修改批零价类型
        /// </summary>
        public Type_销售价格 _type_销售价格 = Type_销售价格.售价;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_SetType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_SetType_Load(object sender, EventArgs e)
        {
            // The OK handler converts the combo's Text back through biz_Enum.GetType, so the text
            // bound here must be text that GetType accepts.
            biz_Enum.DataBindings(cb_统一售价列表, typeof (Type_销售价格));
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // 售价类型
             _type_销售价格 = (Type_销售价格) biz_Enum.GetType(typeof (Type_销售价格), cb_统一售价列表.Text);
        }

        /// <summary>
        /// 获取销售价格
        /// </summary>
        /// <param name="type"></param>
        /// <param name="oGoods"></param>
        /// <returns></returns>
        public decimal Get_销售价格(Type_销售价格 type,o_Goods oGoods)
        {
            // A null goods record gives 0 instead of throwing.
            if(oGoods == null)
                return 0;
            switch (type)
            {
                    //售价
                case Type_销售价格.售价 :
                    return oGoods.零售价;
                    //参考售价
                case Type_销售价格.参考售价 :
                    return oGoods.参考售价;
                    //特价
                case Type_销售价格.特价 :
                    // The special price counts only when 是否特价商品 is exactly 1; for example, a flag
                    // of 0 with 特价 8.5 returns 0.
                    if (oGoods.是否特价商品 == 1)
                        return oGoods.特价;
                    return 0;
                    //普通限价
                case Type_销售价格.普通限价 :
                    return oGoods.普通限价;
                    //最低限价
                case Type_销售价格.最低限价 :
                    return oGoods.最低限价;
            }
            // Reached when an integer cast to Type_销售价格 matches no case, such as 1 or 7, and gives
            // 0.
            return 0;
        }

        #region 售价类型枚举

        public enum Type_销售价格
        {
            售价 = 2,
            参考售价 = 3,
            特价 = 4,
            普通限价 = 5,
            最低限价 = 6

        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 统一售价列表
        /// </summary>
        private MyComboBox cb_统一售价列表;
        /// <summary>
        /// 选择统一售价类型
        /// </summary>
        private System.Windows.Forms.Label lb_选择统一售价类型1;

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before base cleanup
            // runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_选择统一售价类型1 = new System.Windows.Forms.Label();
            this.cb_统一售价列表 = new MyComboBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 66);
            this.panel_Bottom.Size = new System.Drawing.Size(353, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(112, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(353, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(256, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(353, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_统一售价列表);
            this.panel_Main.Controls.Add(this.lb_选择统一售价类型1);
            this.panel_Main.Size = new System.Drawing.Size(353, 110);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_选择统一售价类型1, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_统一售价列表, 0);
            // 
            // lb_选择统一售价类型1
            // 
            this.lb_选择统一售价类型1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_选择统一售价类型1.AutoSize = true;
            this.lb_选择统一售价类型1.BackColor = System.Drawing.Color.Transparent;
            this.lb_选择统一售价类型1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_选择统一售价类型1.Location = new System.Drawing.Point(57, 24);
            this.lb_选择统一售价类型1.Name = "lb_选择统一售价类型1";
            this.lb_选择统一售价类型1.Size = new System.Drawing.Size(63, 14);
            this.lb_选择统一售价类型1.TabIndex = 81;
            this.lb_选择统一售价类型1.Text = "设置类型:";
            // 
            // cb_统一售价列表
            // 
            this.cb_统一售价列表.Add_Space = true;
            this.cb_统一售价列表.allowDown = true;
            this.cb_统一售价列表.allowEnter = true;
            this.cb_统一售价列表.allowUp = true;
            this.cb_统一售价列表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_统一售价列表.ContentType = Common.EnumContentType.none;
            this.cb_统一售价列表.DisplayMember = "销售价格";
            this.cb_统一售价列表.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_统一售价列表.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_统一售价列表.FormattingEnabled = true;
            this.cb_统一售价列表.ItemHeight = 17;
            this.cb_统一售价列表.Location = new System.Drawing.Point(125, 20);
            this.cb_统一售价列表.MaxLength = 80;
            this.cb_统一售价列表.Name = "cb_统一售价列表";
            this.cb_统一售价列表.option = "";
            this.cb_统一售价列表.Size = new System.Drawing.Size(150, 23);
            this.cb_统一售价列表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_统一售价列表.TabIndex = 83;
            // 
            // FrmD_SetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 150);
            this.Name = "FrmD_SetType";
            this.Text = "请选择需要设置单价类型";
            this.Load += new System.EventHandler(this.FrmD_SetType_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
