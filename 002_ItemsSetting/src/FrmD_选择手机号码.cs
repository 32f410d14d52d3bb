/*
 * Offers customers' phone numbers to be ticked for a message list. Load skips customers with no
 * phone and numbers already in _str_手机号s. OK copies each ticked "号码,姓名" entry into _array_会员顾客.
 * The caller sets _str_手机号s before showing the dialog and reads the list after OK.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// 选择会员顾客的手机号码（Frm_短信群发 的“新增”）：列出有联系电话的顾客，已在 _str_手机号s 中的号码不再列出；
    /// 确定后 _array_会员顾客 中是勾选的各项，格式为“号码,姓名”（与短信群发列表相同）。
    /// </summary>
    public class FrmD_选择手机号码 : FrmBaseDialog
    {
        /// <summary>已选的号码，以逗号分隔。</summary>
        public string _str_手机号s = "";
        /// <summary>
        /// Holds strings in the form 号码,姓名.
        /// </summary>
        public ArrayList _array_会员顾客 = new ArrayList();

        public FrmD_选择手机号码()
        {
            InitializeComponent();
        }

        private void FrmD_选择手机号码_Load(object sender, EventArgs e)
        {
            list_会员顾客.Items.Clear();
            // Wrapping both ends in commas makes the lookup match whole numbers only: with
            // "138,139" the text becomes ",138,139,", so a number 13 is not excluded.
            string 已选 = "," + _str_手机号s + ",";
            os_Customer os = biz_Customer.QueryAll();
            if (os == null || os.objs == null)
                return;
            foreach (o_Customer o in os.objs)
            {
                // A null phone becomes "" and is skipped like a blank one.
                string 号码 = (o.联系电话 ?? "").Trim();
                if (号码 == "" || 已选.Contains("," + 号码 + ","))
                    continue;
                list_会员顾客.Items.Add(号码 + "," + o.顾客名称);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Cleared first so a second OK does not append duplicates.
            _array_会员顾客.Clear();
            foreach (object item in list_会员顾客.CheckedItems)
                _array_会员顾客.Add(item.ToString());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private System.Windows.Forms.CheckedListBox list_会员顾客;

        private void InitializeComponent()
        {
            this.list_会员顾客 = new System.Windows.Forms.CheckedListBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择手机号码";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.list_会员顾客);
            // 
            // list_会员顾客
            // 
            this.list_会员顾客.CheckOnClick = true;
            this.list_会员顾客.Location = new System.Drawing.Point(6, 6);
            this.list_会员顾客.Name = "list_会员顾客";
            this.list_会员顾客.Size = new System.Drawing.Size(314, 250);
            this.list_会员顾客.TabIndex = 0;
            // 
            // FrmD_选择手机号码
            // 
            this.ClientSize = new System.Drawing.Size(326, 350);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_选择手机号码";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择手机号码_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
