/*
 * Lets the user pick database tables to clear, then deletes them after a confirmation prompt. Each
 * checkbox inside the three group panels carries one or more underscore-separated table names in
 * its Tag. Load fetches a name lookup, hides or disables boxes by global flags, hooks one shared
 * CheckedChanged handler, builds a dependency map, then preselects and locks the business and
 * finance groups. Checking or unchecking a box cascades through the dependency map. Each
 * programmatic change raises CheckedChanged again, so the cascade continues until no box changes.
 * The delete button maps the checked tags through the lookup and passes the result to DeleteData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Frame;

namespace ItemsSetting
{
    public class FrmD_ClearDB : FrmBaseFrame
    {
        public FrmD_ClearDB()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Maps each Tag segment (a Chinese table name) to the name sent to DeleteData; it is
        /// filled at Load and read only by Get_表格英文名称列表.
        /// </summary>
        Dictionary<string, string> _dicNameTableComp;
        /// <summary>
        /// 英文名和对应的 表格 选择框
        /// </summary>
        Dictionary<string, string> _dicCheckTableComp;

        private void FrmD_ClearDB_Load(object sender, EventArgs e)
        {
            // Must be filled before the delete button can be used, because Get_表格英文名称列表 calls
            // TryGetValue on it without a null check.
            _dicNameTableComp = Parameters.Biz_Common.Get_数据清空对照表();
            // Disabled boxes are skipped by setChkStateInGroup. ChangeCheckBox_选中状态 does not look
            // at Enabled or Visible, so a cascade can still check a disabled or hidden box, and
            // any checked box is then included in the delete list.
            if (global_Set.en_版本名称 == Frame.en_软件版本.专柜版)
            {
                chk_交接班记录.Enabled = false;
                chk_费用记录.Enabled = false;
                chk_经营分类.Enabled = false;
                chk_转换票_转换帐.Enabled = false;
            }
            if (!global_Set.is_仓库软件)
            {
                chk_部门出入库记录.Visible = false;
                chk_部门资料.Visible = false;
            }
            if (!global_Set.is_启用网店功能)
            {
                chk_店铺.Visible = false;
                chk_地区.Visible = false;
                chk_快递公司.Visible = false;
                chk_网店订单.Visible = false;
                chk_出货单.Visible = false;
                chk_取消订单.Visible = false;
            }
            {
                // The handlers are hooked before the select-all clicks below, so those clicks also
                // run through CheckedChanged.
                RegisterEvent_CheckBox();
            }

            // Each key is a table whose clearing drags along the tables in its value. Checking the
            // key checks the value's boxes, and unchecking any listed table unchecks the key. It
            // is built before the PerformClick calls because CheckedChanged reads it.
            _dicCheckTableComp = new Dictionary<string, string>();
            _dicCheckTableComp.Add("供应商", "供应商_付款记录_付款记录明细_费用记录");
            _dicCheckTableComp.Add("顾客类型", "顾客类型_顾客");
            _dicCheckTableComp.Add("仓库", "仓库_交接班记录_入库票_入库帐_出货单_调价记录_调库票_调库帐_销售票_销售帐_出货单");
            _dicCheckTableComp.Add("商品分类", "商品");
            _dicCheckTableComp.Add("商品", "商品_商品历史价_库存_盘点_盘点批次_盘点明细_入库票_入库帐_出货单_调价记录_调库票_调库帐_销售票_销售帐_出货单_网店订单");
            _dicCheckTableComp.Add("顾客", "顾客_调价记录_付款记录_付款记录明细_积分兑现记录_销售票_销售帐_销售帐_出货单_网店订单");
            _dicCheckTableComp.Add("银行设置", "费用记录");
            _dicCheckTableComp.Add("经营分类", "费用记录");

            // Both clicks go to btn_Select_Click with the text "全部选择", which checks the enabled
            // boxes of each button's parent group. None of those Tags are dependency keys, so no
            // cascade follows.
            btn_SelectAllMed.PerformClick();
            btn_SelectAllMoney.PerformClick();
            // The groups are disabled only after selection. A child's Enabled reports false once
            // its parent is disabled, so setChkStateInGroup would otherwise skip every box.
            group_Rec.Enabled = false;
            group_Finance.Enabled = false;
        }

        /// <summary>
        /// 获取表格英文名称列表
        /// </summary>
        /// <returns></returns>
        private System.Collections.ArrayList Get_表格英文名称列表()
        {
            System.Collections.ArrayList arrayList_needClearTableName = new System.Collections.ArrayList();

            string[] arrayList_Name = Get_表格中文名称列表();
            string name;
            foreach (string name_表格中文名 in arrayList_Name)
            {
                // Segments with no entry in the lookup are dropped silently, so the result can be
                // empty even when boxes are checked.
                if (_dicNameTableComp.TryGetValue(name_表格中文名, out name))
                {
                    arrayList_needClearTableName.Add(name);
                }
            }
            return arrayList_needClearTableName;
        }

        /// <summary>
        /// 获取表格中文名称列表
        /// </summary>
        /// <returns></returns>
        private string[] Get_表格中文名称列表()
        {
            // Only direct children of panel_Main whose exact type name is GroupPanel (the groups
            // the designer creates) are scanned, and within them only exact CheckBox children.
            // Subclasses do not match the string compare.
            string arrrr = "";
            foreach (System.Windows.Forms.Control cont in panel_Main.Controls)
            {
                if (cont.GetType().ToString() == "DevComponents.DotNetBar.Controls.GroupPanel")
                {
                    foreach (System.Windows.Forms.Control conts in cont.Controls)
                    {
                        if (conts.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            if (((System.Windows.Forms.CheckBox)conts).Checked)
                            {
                                // Example: with 库存 and 盘点_盘点批次_盘点明细 checked, this builds
                                // "库存_盘点_盘点批次_盘点明细_". That becomes four separate names, and each
                                // one is looked up on its own.
                                arrrr = arrrr + conts.Tag.ToString() + "_";
                            }
                        }
                    }
                }
            }
            // With nothing checked, the string is empty and Split returns a single empty element
            // rather than an empty array.
            return arrrr.Trim('_').Split('_');
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList arrayList_needClearTableName = Get_表格英文名称列表();
            // This catches both the nothing-checked case and the case where no checked segment has
            // a lookup entry.
            if (arrayList_needClearTableName.Count == 0)
            {
                MessageBox.Show("请选择需要清空的表格！");
                return;
            }
            string remind = @" 你确定要删除这些表格中的数据吗？此操作将不可恢复。";
            if (MessageBox.Show(remind, "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                == DialogResult.Cancel)
                return;
            // DeleteData signals success with null; any other value is error text and is appended
            // to the failure message.
            string str_Error = Parameters.My_System.数据库.DeleteData(arrayList_needClearTableName);
            if (str_Error == null)
            {
                MessageBox.Show("删除成功！");
            }
            else
            {
                MessageBox.Show(" 数据删除失败！" + str_Error);
            }
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Control s;
            // The same handler serves all six select and clear buttons. Only the exact trimmed
            // text "全部选择" selects; any other text clears. The group acted on is the button's
            // parent.
            if (((DevComponents.DotNetBar.ButtonX)sender).Text.ToString().Trim() == "全部选择")
            {
                s = ((DevComponents.DotNetBar.ButtonX)sender).Parent;
                setChkStateInGroup(s, true);
            }
            else
            {
                // "全部取消"
                s = ((DevComponents.DotNetBar.ButtonX)sender).Parent;
                setChkStateInGroup(s, false);
            }
        }

        /// <summary>
        /// 本方法用来设置某个分组下的所有可用复选框的选中状态
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="state"></param>
        private void setChkStateInGroup(System.Windows.Forms.Control groupName, bool state)
        {
            System.Windows.Forms.Control.ControlCollection con = groupName.Controls;

            foreach (System.Windows.Forms.Control contl in con)
            {
                // The exact type-name compare ignores CheckBox subclasses. Enabled also reads
                // false when an ancestor is disabled.
                if (contl.GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    if (contl.Enabled)
                        ((System.Windows.Forms.CheckBox)contl).Checked = state;
                }
            }
        }
        /// <summary>
        /// 注册事件,免去在每个复选框都指定一个选中状态的改变事件
        /// </summary>
        private void RegisterEvent_CheckBox()
        {
            System.Windows.Forms.CheckBox c = null;
            foreach (System.Windows.Forms.Control ctr in panel_Main.Controls)//最外面的分组
            {
                if (ctr.GetType().ToString() == "DevComponents.DotNetBar.Controls.GroupPanel")
                {
                    foreach (System.Windows.Forms.Control item in ctr.Controls)  //内里面的控件
                    {
                        if (item.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            c = (System.Windows.Forms.CheckBox)item;
                            c.CheckedChanged += new EventHandler(CheckedChanged);
                        }
                    }
                }
            }
        }

        /// <summary>当某个复选框状态改变时
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox click_control = (System.Windows.Forms.CheckBox)sender;
            var need_string = "";
            // The Tag is passed as a whole. A multi-segment Tag never equals a dependency key, but
            // in the uncheck path it is matched segment by segment.
            need_string = Check_与其它表的关联关系(click_control.Tag.ToString(), click_control.Checked);
            if (need_string != "")
            {
                set_关联表格选中状态(need_string, click_control.Checked);
            }
        }
        /// <summary>
        /// 本方法用来判断 当前选中的控件 和 不选中的控件 关联关系，
        /// 要求 被依赖 的 控件选中，或者 未被依赖的控件 不选中
        /// </summary>
        /// <param name="Name_表格中文名"></param>
        /// <param name="Checked"></param>
        private string Check_与其它表的关联关系(string Name_表格中文名, bool Checked)
        {
            // Example of unchecking 销售票_销售帐: the values of 仓库, 商品 and 顾客 contain 销售票 or 销售帐, so
            // this returns "仓库_商品_顾客". In the checked path, keys are unique, so at most one value
            // is returned. An empty result means nothing to cascade.
            string Names = "";
            //如果该选项被选中
            if (Checked)
            {
                //满足这个if条件的是：被依赖
                foreach (KeyValuePair<string, string> kp in _dicCheckTableComp)
                {
                    if (kp.Key == Name_表格中文名)
                    {
                        Names = kp.Value;
                    }
                }
            }
            else
            {
                //没被选中，需要找出依赖当前表的所有表
                foreach (KeyValuePair<string, string> kp in _dicCheckTableComp)
                {
                    // The key's own value is included in the search, so unchecking 商品 returns
                    // 商品分类_商品 because both values contain 商品.
                    if (IsHave(kp.Value, Name_表格中文名))
                    {
                        if (Names != "")
                        {
                            Names += "_" + kp.Key;
                        }
                        else
                        {
                            Names = kp.Key;
                        }
                    }
                }
            }
            return Names;
        }
        /// <summary>
        /// 为某个表赋予 选中的状态，包括本表相关的依赖项
        /// </summary>
        /// <param name="Names_表格中文名"></param>
        /// <param name="isChecked"></param>
        private void set_关联表格选中状态(string Names_表格中文名, bool isChecked)
        {
            //完成全部选中的功能
            string[] arr = Names_表格中文名.ToString().Split('_');
            // Each name is applied across every group. Setting Checked to its current value raises
            // no CheckedChanged event, which is what stops the recursive cascade.
            for (int i = 0; i < arr.Length; i++)
            {
                string name_表格中文名 = arr[i];
                ChangeCheckBox_选中状态(name_表格中文名, isChecked);
            }
        }

        private void ChangeCheckBox_选中状态(string Name_表格中文名, bool isChecked)
        {
            System.Windows.Forms.CheckBox c = null;
            foreach (System.Windows.Forms.Control ctr in panel_Main.Controls)//最外面的分组
            {
                if (ctr.GetType().ToString() == "DevComponents.DotNetBar.Controls.GroupPanel")//本程序的最外面是mainpanel，
                {
                    foreach (System.Windows.Forms.Control item in ctr.Controls)  //里面的控件
                    {
                        if (item.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            c = (System.Windows.Forms.CheckBox)item;
                            // The match is by segment, so the name 盘点 reaches the box tagged
                            // 盘点_盘点批次_盘点明细. A name that no Tag contains changes nothing.
                            if (IsHave(c.Tag.ToString(), Name_表格中文名))
                            {
                                c.Checked = isChecked;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any underscore segment of the first string equals any segment of the
        /// second. Comparison is exact, so 商品 does not match 商品分类 or 商品历史价.
        /// </summary>
        private bool IsHave(string Names, string Names_表格中文名)
        {
            string[] arr = Names.ToString().Split('_');
            for (int i = 0; i < arr.Length; i++)
            {
                string str = arr[i];
                string[] strs = Names_表格中文名.ToString().Split('_');
                for (int j = 0; j < strs.Length; j++)
                {
                    string str1 = strs[j];
                    if (str == str1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        //点击弹出清空选中项
        private void btn_积分清零_Click(object sender, EventArgs e)
        {
            // The dialog is modal and nothing is read back from it; the checkbox state on this
            // form is unaffected.
            Frm_Choose清空项 frm = new Frm_Choose清空项();
            frm.ShowDialog();
        }

        /// <summary>
        /// Releases the designer container when it exists, then lets the base form dispose its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets each box's Tag to the names that the dependency map and the lookup use, so changing
        /// a Tag changes what is cascaded and deleted. It routes all six select and clear buttons
        /// to btn_Select_Click, and it hides the select and clear buttons of group_Rec and
        /// group_Finance. CheckedChanged handlers are hooked at Load, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.group_Doc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chk_快递公司 = new System.Windows.Forms.CheckBox();
            this.chk_地区 = new System.Windows.Forms.CheckBox();
            this.chk_店铺 = new System.Windows.Forms.CheckBox();
            this.chk_银行设置 = new System.Windows.Forms.CheckBox();
            this.btn_ClearAllSelectInf = new DevComponents.DotNetBar.ButtonX();
            this.btn_SelectAllInf = new DevComponents.DotNetBar.ButtonX();
            this.chk_顾客类型 = new System.Windows.Forms.CheckBox();
            this.chk_积分设置 = new System.Windows.Forms.CheckBox();
            this.chk_经营分类 = new System.Windows.Forms.CheckBox();
            this.chk_部门资料 = new System.Windows.Forms.CheckBox();
            this.chk_基本资料 = new System.Windows.Forms.CheckBox();
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.chk_员工 = new System.Windows.Forms.CheckBox();
            this.chk_商品分类 = new System.Windows.Forms.CheckBox();
            this.chk_仓库 = new System.Windows.Forms.CheckBox();
            this.chk_商品 = new System.Windows.Forms.CheckBox();
            this.chk_积分兑现记录 = new System.Windows.Forms.CheckBox();
            this.chk_商品历史价 = new System.Windows.Forms.CheckBox();
            this.chk_费用记录 = new System.Windows.Forms.CheckBox();
            this.group_Rec = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chk_出货单 = new System.Windows.Forms.CheckBox();
            this.chk_网店订单 = new System.Windows.Forms.CheckBox();
            this.chk_取消订单 = new System.Windows.Forms.CheckBox();
            this.btn_ClearAllSelectedMed = new DevComponents.DotNetBar.ButtonX();
            this.btn_SelectAllMed = new DevComponents.DotNetBar.ButtonX();
            this.chk_盘点_盘点批次_盘点明细 = new System.Windows.Forms.CheckBox();
            this.chk_库存 = new System.Windows.Forms.CheckBox();
            this.chk_转换票_转换帐 = new System.Windows.Forms.CheckBox();
            this.chk_忙状态 = new System.Windows.Forms.CheckBox();
            this.chk_调价记录 = new System.Windows.Forms.CheckBox();
            this.chk_调库票_调库帐 = new System.Windows.Forms.CheckBox();
            this.chk_销售票_销售帐 = new System.Windows.Forms.CheckBox();
            this.chk_部门出入库记录 = new System.Windows.Forms.CheckBox();
            this.chk_入库票_入库帐 = new System.Windows.Forms.CheckBox();
            this.chk_交接班记录 = new System.Windows.Forms.CheckBox();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.group_Finance = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.chk_付款记录_付款记录明细 = new System.Windows.Forms.CheckBox();
            this.btn_ClearAllSelectedMoney = new DevComponents.DotNetBar.ButtonX();
            this.btn_SelectAllMoney = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_积分清零 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.group_Doc.SuspendLayout();
            this.group_Rec.SuspendLayout();
            this.group_Finance.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(631, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(507, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(8, 8);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(631, 40);
            this.lb_Caption.Text = "数据清空";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_积分清零);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.group_Finance);
            this.panel_Main.Controls.Add(this.group_Rec);
            this.panel_Main.Controls.Add(this.group_Doc);
            this.panel_Main.Controls.Add(this.btn_Delete);
            this.panel_Main.Size = new System.Drawing.Size(631, 532);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // chk_顾客
            // 
            this.chk_顾客.AutoSize = true;
            this.chk_顾客.Location = new System.Drawing.Point(16, 10);
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Size = new System.Drawing.Size(54, 18);
            this.chk_顾客.TabIndex = 0;
            this.chk_顾客.Tag = "顾客";
            this.chk_顾客.Text = "顾客";
            // 
            // group_Doc
            // 
            this.group_Doc.CanvasColor = System.Drawing.SystemColors.Control;
            this.group_Doc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group_Doc.Controls.Add(this.chk_快递公司);
            this.group_Doc.Controls.Add(this.chk_地区);
            this.group_Doc.Controls.Add(this.chk_店铺);
            this.group_Doc.Controls.Add(this.chk_银行设置);
            this.group_Doc.Controls.Add(this.btn_ClearAllSelectInf);
            this.group_Doc.Controls.Add(this.btn_SelectAllInf);
            this.group_Doc.Controls.Add(this.chk_顾客类型);
            this.group_Doc.Controls.Add(this.chk_积分设置);
            this.group_Doc.Controls.Add(this.chk_经营分类);
            this.group_Doc.Controls.Add(this.chk_部门资料);
            this.group_Doc.Controls.Add(this.chk_基本资料);
            this.group_Doc.Controls.Add(this.chk_供应商);
            this.group_Doc.Controls.Add(this.chk_顾客);
            this.group_Doc.Controls.Add(this.chk_员工);
            this.group_Doc.Controls.Add(this.chk_商品分类);
            this.group_Doc.Controls.Add(this.chk_仓库);
            this.group_Doc.Controls.Add(this.chk_商品);
            this.group_Doc.Location = new System.Drawing.Point(12, 3);
            this.group_Doc.Name = "group_Doc";
            this.group_Doc.Size = new System.Drawing.Size(168, 516);
            this.group_Doc.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group_Doc.Style.BackColorGradientAngle = 90;
            this.group_Doc.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group_Doc.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderBottomWidth = 1;
            this.group_Doc.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group_Doc.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderLeftWidth = 1;
            this.group_Doc.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderRightWidth = 1;
            this.group_Doc.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderTopWidth = 1;
            this.group_Doc.Style.Class = "";
            this.group_Doc.Style.CornerDiameter = 4;
            this.group_Doc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group_Doc.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group_Doc.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group_Doc.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.group_Doc.StyleMouseDown.Class = "";
            this.group_Doc.StyleMouseOver.Class = "";
            this.group_Doc.TabIndex = 2;
            this.group_Doc.Text = "基础资料";
            // 
            // chk_快递公司
            // 
            this.chk_快递公司.AutoSize = true;
            this.chk_快递公司.Location = new System.Drawing.Point(16, 404);
            this.chk_快递公司.Name = "chk_快递公司";
            this.chk_快递公司.Size = new System.Drawing.Size(82, 18);
            this.chk_快递公司.TabIndex = 8;
            this.chk_快递公司.Tag = "快递公司";
            this.chk_快递公司.Text = "快递公司";
            this.chk_快递公司.UseVisualStyleBackColor = true;
            // 
            // chk_地区
            // 
            this.chk_地区.AutoSize = true;
            this.chk_地区.Location = new System.Drawing.Point(16, 378);
            this.chk_地区.Name = "chk_地区";
            this.chk_地区.Size = new System.Drawing.Size(54, 18);
            this.chk_地区.TabIndex = 7;
            this.chk_地区.Tag = "地区";
            this.chk_地区.Text = "地区";
            this.chk_地区.UseVisualStyleBackColor = true;
            // 
            // chk_店铺
            // 
            this.chk_店铺.AutoSize = true;
            this.chk_店铺.Location = new System.Drawing.Point(16, 354);
            this.chk_店铺.Name = "chk_店铺";
            this.chk_店铺.Size = new System.Drawing.Size(54, 18);
            this.chk_店铺.TabIndex = 6;
            this.chk_店铺.Tag = "店铺";
            this.chk_店铺.Text = "店铺";
            this.chk_店铺.UseVisualStyleBackColor = true;
            // 
            // chk_银行设置
            // 
            this.chk_银行设置.AutoSize = true;
            this.chk_银行设置.Location = new System.Drawing.Point(16, 235);
            this.chk_银行设置.Name = "chk_银行设置";
            this.chk_银行设置.Size = new System.Drawing.Size(82, 18);
            this.chk_银行设置.TabIndex = 5;
            this.chk_银行设置.Tag = "银行设置";
            this.chk_银行设置.Text = "银行设置";
            this.chk_银行设置.UseVisualStyleBackColor = true;
            // 
            // btn_ClearAllSelectInf
            // 
            this.btn_ClearAllSelectInf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectInf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ClearAllSelectInf.Location = new System.Drawing.Point(82, 458);
            this.btn_ClearAllSelectInf.Name = "btn_ClearAllSelectInf";
            this.btn_ClearAllSelectInf.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearAllSelectInf.TabIndex = 2;
            this.btn_ClearAllSelectInf.Text = "全部取消";
            this.btn_ClearAllSelectInf.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_SelectAllInf
            // 
            this.btn_SelectAllInf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllInf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SelectAllInf.Location = new System.Drawing.Point(3, 458);
            this.btn_SelectAllInf.Name = "btn_SelectAllInf";
            this.btn_SelectAllInf.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectAllInf.TabIndex = 1;
            this.btn_SelectAllInf.Text = "全部选择";
            this.btn_SelectAllInf.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // chk_顾客类型
            // 
            this.chk_顾客类型.AutoSize = true;
            this.chk_顾客类型.Location = new System.Drawing.Point(16, 187);
            this.chk_顾客类型.Name = "chk_顾客类型";
            this.chk_顾客类型.Size = new System.Drawing.Size(82, 18);
            this.chk_顾客类型.TabIndex = 0;
            this.chk_顾客类型.Tag = "顾客类型";
            this.chk_顾客类型.Text = "顾客类型";
            this.chk_顾客类型.UseVisualStyleBackColor = true;
            // 
            // chk_积分设置
            // 
            this.chk_积分设置.AutoSize = true;
            this.chk_积分设置.Location = new System.Drawing.Point(16, 211);
            this.chk_积分设置.Name = "chk_积分设置";
            this.chk_积分设置.Size = new System.Drawing.Size(82, 18);
            this.chk_积分设置.TabIndex = 0;
            this.chk_积分设置.Tag = "积分设置";
            this.chk_积分设置.Text = "积分设置";
            this.chk_积分设置.UseVisualStyleBackColor = true;
            // 
            // chk_经营分类
            // 
            this.chk_经营分类.AutoSize = true;
            this.chk_经营分类.Location = new System.Drawing.Point(16, 163);
            this.chk_经营分类.Name = "chk_经营分类";
            this.chk_经营分类.Size = new System.Drawing.Size(82, 18);
            this.chk_经营分类.TabIndex = 5;
            this.chk_经营分类.Tag = "经营分类";
            this.chk_经营分类.Text = "经营分类";
            this.chk_经营分类.UseVisualStyleBackColor = true;
            // 
            // chk_部门资料
            // 
            this.chk_部门资料.AutoSize = true;
            this.chk_部门资料.Location = new System.Drawing.Point(16, 320);
            this.chk_部门资料.Name = "chk_部门资料";
            this.chk_部门资料.Size = new System.Drawing.Size(152, 18);
            this.chk_部门资料.TabIndex = 0;
            this.chk_部门资料.Tag = "部门资料";
            this.chk_部门资料.Text = "部门资料";
            this.chk_部门资料.UseVisualStyleBackColor = true;
            // 
            // chk_基本资料
            // 
            this.chk_基本资料.AutoSize = true;
            this.chk_基本资料.Location = new System.Drawing.Point(16, 259);
            this.chk_基本资料.Name = "chk_基本资料";
            this.chk_基本资料.Size = new System.Drawing.Size(82, 18);
            this.chk_基本资料.TabIndex = 0;
            this.chk_基本资料.Tag = "基本资料";
            this.chk_基本资料.Text = "基本资料";
            this.chk_基本资料.UseVisualStyleBackColor = true;
            // 
            // chk_供应商
            // 
            this.chk_供应商.AutoSize = true;
            this.chk_供应商.Location = new System.Drawing.Point(16, 34);
            this.chk_供应商.Name = "chk_供应商";
            this.chk_供应商.Size = new System.Drawing.Size(68, 18);
            this.chk_供应商.TabIndex = 0;
            this.chk_供应商.Tag = "供应商";
            this.chk_供应商.Text = "供应商";
            this.chk_供应商.UseVisualStyleBackColor = true;
            // 
            // chk_员工
            // 
            this.chk_员工.AutoSize = true;
            this.chk_员工.Location = new System.Drawing.Point(16, 58);
            this.chk_员工.Name = "chk_员工";
            this.chk_员工.Size = new System.Drawing.Size(54, 18);
            this.chk_员工.TabIndex = 0;
            this.chk_员工.Tag = "员工";
            this.chk_员工.Text = "员工";
            this.chk_员工.UseVisualStyleBackColor = true;
            // 
            // chk_商品分类
            // 
            this.chk_商品分类.AutoSize = true;
            this.chk_商品分类.Location = new System.Drawing.Point(16, 139);
            this.chk_商品分类.Name = "chk_商品分类";
            this.chk_商品分类.Size = new System.Drawing.Size(82, 18);
            this.chk_商品分类.TabIndex = 0;
            this.chk_商品分类.Tag = "商品分类";
            this.chk_商品分类.Text = "商品分类";
            this.chk_商品分类.UseVisualStyleBackColor = true;
            // 
            // chk_仓库
            // 
            this.chk_仓库.AutoSize = true;
            this.chk_仓库.Location = new System.Drawing.Point(16, 115);
            this.chk_仓库.Name = "chk_仓库";
            this.chk_仓库.Size = new System.Drawing.Size(54, 18);
            this.chk_仓库.TabIndex = 0;
            this.chk_仓库.Tag = "仓库";
            this.chk_仓库.Text = "仓库";
            this.chk_仓库.UseVisualStyleBackColor = true;
            // 
            // chk_商品
            // 
            this.chk_商品.AutoSize = true;
            this.chk_商品.Location = new System.Drawing.Point(16, 82);
            this.chk_商品.Name = "chk_商品";
            this.chk_商品.Size = new System.Drawing.Size(110, 18);
            this.chk_商品.TabIndex = 0;
            this.chk_商品.Tag = "商品";
            this.chk_商品.Text = "商品资料";
            this.chk_商品.UseVisualStyleBackColor = true;
            // 
            // chk_积分兑现记录
            // 
            this.chk_积分兑现记录.AutoSize = true;
            this.chk_积分兑现记录.Location = new System.Drawing.Point(17, 162);
            this.chk_积分兑现记录.Name = "chk_积分兑现记录";
            this.chk_积分兑现记录.Size = new System.Drawing.Size(96, 16);
            this.chk_积分兑现记录.TabIndex = 0;
            this.chk_积分兑现记录.Tag = "积分兑现记录";
            this.chk_积分兑现记录.Text = "积分兑现记录";
            this.chk_积分兑现记录.UseVisualStyleBackColor = true;
            // 
            // chk_商品历史价
            // 
            this.chk_商品历史价.AutoSize = true;
            this.chk_商品历史价.Location = new System.Drawing.Point(17, 186);
            this.chk_商品历史价.Name = "chk_商品历史价";
            this.chk_商品历史价.Size = new System.Drawing.Size(84, 16);
            this.chk_商品历史价.TabIndex = 0;
            this.chk_商品历史价.Tag = "商品历史价";
            this.chk_商品历史价.Text = "商品历史价";
            this.chk_商品历史价.UseVisualStyleBackColor = true;
            // 
            // chk_费用记录
            // 
            this.chk_费用记录.AutoSize = true;
            this.chk_费用记录.Location = new System.Drawing.Point(14, 34);
            this.chk_费用记录.Name = "chk_费用记录";
            this.chk_费用记录.Size = new System.Drawing.Size(72, 16);
            this.chk_费用记录.TabIndex = 0;
            this.chk_费用记录.Tag = "费用记录";
            this.chk_费用记录.Text = "费用记录";
            this.chk_费用记录.UseVisualStyleBackColor = true;
            // 
            // group_Rec
            // 
            this.group_Rec.CanvasColor = System.Drawing.SystemColors.Control;
            this.group_Rec.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group_Rec.Controls.Add(this.chk_出货单);
            this.group_Rec.Controls.Add(this.chk_网店订单);
            this.group_Rec.Controls.Add(this.chk_取消订单);
            this.group_Rec.Controls.Add(this.btn_ClearAllSelectedMed);
            this.group_Rec.Controls.Add(this.btn_SelectAllMed);
            this.group_Rec.Controls.Add(this.chk_盘点_盘点批次_盘点明细);
            this.group_Rec.Controls.Add(this.chk_库存);
            this.group_Rec.Controls.Add(this.chk_转换票_转换帐);
            this.group_Rec.Controls.Add(this.chk_忙状态);
            this.group_Rec.Controls.Add(this.chk_调价记录);
            this.group_Rec.Controls.Add(this.chk_调库票_调库帐);
            this.group_Rec.Controls.Add(this.chk_积分兑现记录);
            this.group_Rec.Controls.Add(this.chk_销售票_销售帐);
            this.group_Rec.Controls.Add(this.chk_部门出入库记录);
            this.group_Rec.Controls.Add(this.chk_入库票_入库帐);
            this.group_Rec.Controls.Add(this.chk_商品历史价);
            this.group_Rec.Location = new System.Drawing.Point(191, 3);
            this.group_Rec.Name = "group_Rec";
            this.group_Rec.Size = new System.Drawing.Size(215, 432);
            this.group_Rec.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group_Rec.Style.BackColorGradientAngle = 90;
            this.group_Rec.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group_Rec.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderBottomWidth = 1;
            this.group_Rec.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group_Rec.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderLeftWidth = 1;
            this.group_Rec.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderRightWidth = 1;
            this.group_Rec.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderTopWidth = 1;
            this.group_Rec.Style.Class = "";
            this.group_Rec.Style.CornerDiameter = 4;
            this.group_Rec.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group_Rec.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group_Rec.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group_Rec.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.group_Rec.StyleMouseDown.Class = "";
            this.group_Rec.StyleMouseOver.Class = "";
            this.group_Rec.TabIndex = 2;
            this.group_Rec.Text = "业务记录";
            // 
            // chk_出货单
            // 
            this.chk_出货单.AutoSize = true;
            this.chk_出货单.Location = new System.Drawing.Point(17, 326);
            this.chk_出货单.Name = "chk_出货单";
            this.chk_出货单.Size = new System.Drawing.Size(60, 16);
            this.chk_出货单.TabIndex = 6;
            this.chk_出货单.Tag = "出货单";
            this.chk_出货单.Text = "出货单";
            this.chk_出货单.UseVisualStyleBackColor = true;
            // 
            // chk_网店订单
            // 
            this.chk_网店订单.AutoSize = true;
            this.chk_网店订单.Location = new System.Drawing.Point(17, 302);
            this.chk_网店订单.Name = "chk_网店订单";
            this.chk_网店订单.Size = new System.Drawing.Size(72, 16);
            this.chk_网店订单.TabIndex = 5;
            this.chk_网店订单.Tag = "网店订单";
            this.chk_网店订单.Text = "网店订单";
            this.chk_网店订单.UseVisualStyleBackColor = true;
            // 
            // chk_取消订单
            // 
            this.chk_取消订单.AutoSize = true;
            this.chk_取消订单.Location = new System.Drawing.Point(17, 350);
            this.chk_取消订单.Name = "chk_取消订单";
            this.chk_取消订单.Size = new System.Drawing.Size(72, 16);
            this.chk_取消订单.TabIndex = 4;
            this.chk_取消订单.Tag = "取消订单";
            this.chk_取消订单.Text = "取消订单";
            this.chk_取消订单.UseVisualStyleBackColor = true;
            // 
            // btn_ClearAllSelectedMed
            // 
            this.btn_ClearAllSelectedMed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectedMed.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ClearAllSelectedMed.Location = new System.Drawing.Point(90, 373);
            this.btn_ClearAllSelectedMed.Name = "btn_ClearAllSelectedMed";
            this.btn_ClearAllSelectedMed.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearAllSelectedMed.TabIndex = 3;
            this.btn_ClearAllSelectedMed.Text = "全部取消";
            this.btn_ClearAllSelectedMed.Visible = false;
            this.btn_ClearAllSelectedMed.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_SelectAllMed
            // 
            this.btn_SelectAllMed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllMed.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SelectAllMed.Location = new System.Drawing.Point(9, 373);
            this.btn_SelectAllMed.Name = "btn_SelectAllMed";
            this.btn_SelectAllMed.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectAllMed.TabIndex = 2;
            this.btn_SelectAllMed.Text = "全部选择";
            this.btn_SelectAllMed.Visible = false;
            this.btn_SelectAllMed.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // chk_盘点_盘点批次_盘点明细
            // 
            this.chk_盘点_盘点批次_盘点明细.AutoSize = true;
            this.chk_盘点_盘点批次_盘点明细.Location = new System.Drawing.Point(17, 138);
            this.chk_盘点_盘点批次_盘点明细.Name = "chk_盘点_盘点批次_盘点明细";
            this.chk_盘点_盘点批次_盘点明细.Size = new System.Drawing.Size(72, 16);
            this.chk_盘点_盘点批次_盘点明细.TabIndex = 1;
            this.chk_盘点_盘点批次_盘点明细.Tag = "盘点_盘点批次_盘点明细";
            this.chk_盘点_盘点批次_盘点明细.Text = "盘点记录";
            this.chk_盘点_盘点批次_盘点明细.UseVisualStyleBackColor = true;
            // 
            // chk_库存
            // 
            this.chk_库存.AutoSize = true;
            this.chk_库存.Location = new System.Drawing.Point(17, 10);
            this.chk_库存.Name = "chk_库存";
            this.chk_库存.Size = new System.Drawing.Size(108, 16);
            this.chk_库存.TabIndex = 0;
            this.chk_库存.Tag = "库存";
            this.chk_库存.Text = "库存记录";
            this.chk_库存.UseVisualStyleBackColor = true;
            // 
            // chk_转换票_转换帐
            // 
            this.chk_转换票_转换帐.AutoSize = true;
            this.chk_转换票_转换帐.Location = new System.Drawing.Point(17, 114);
            this.chk_转换票_转换帐.Name = "chk_转换票_转换帐";
            this.chk_转换票_转换帐.Size = new System.Drawing.Size(96, 16);
            this.chk_转换票_转换帐.TabIndex = 0;
            this.chk_转换票_转换帐.Tag = "转换票_转换帐";
            this.chk_转换票_转换帐.Text = "转换记录";
            this.chk_转换票_转换帐.UseVisualStyleBackColor = true;
            // 
            // chk_忙状态
            // 
            this.chk_忙状态.AutoSize = true;
            this.chk_忙状态.Location = new System.Drawing.Point(17, 242);
            this.chk_忙状态.Name = "chk_忙状态";
            this.chk_忙状态.Size = new System.Drawing.Size(60, 16);
            this.chk_忙状态.TabIndex = 0;
            this.chk_忙状态.Tag = "忙状态";
            this.chk_忙状态.Text = "忙状态";
            this.chk_忙状态.UseVisualStyleBackColor = true;
            // 
            // chk_调价记录
            // 
            this.chk_调价记录.AutoSize = true;
            this.chk_调价记录.Location = new System.Drawing.Point(17, 218);
            this.chk_调价记录.Name = "chk_调价记录";
            this.chk_调价记录.Size = new System.Drawing.Size(72, 16);
            this.chk_调价记录.TabIndex = 0;
            this.chk_调价记录.Tag = "调价记录";
            this.chk_调价记录.Text = "调价记录";
            this.chk_调价记录.UseVisualStyleBackColor = true;
            // 
            // chk_调库票_调库帐
            // 
            this.chk_调库票_调库帐.AutoSize = true;
            this.chk_调库票_调库帐.Location = new System.Drawing.Point(17, 90);
            this.chk_调库票_调库帐.Name = "chk_调库票_调库帐";
            this.chk_调库票_调库帐.Size = new System.Drawing.Size(72, 16);
            this.chk_调库票_调库帐.TabIndex = 0;
            this.chk_调库票_调库帐.Tag = "调库票_调库帐";
            this.chk_调库票_调库帐.Text = "调库记录";
            this.chk_调库票_调库帐.UseVisualStyleBackColor = true;
            // 
            // chk_销售票_销售帐
            // 
            this.chk_销售票_销售帐.AutoSize = true;
            this.chk_销售票_销售帐.Location = new System.Drawing.Point(17, 58);
            this.chk_销售票_销售帐.Name = "chk_销售票_销售帐";
            this.chk_销售票_销售帐.Size = new System.Drawing.Size(144, 16);
            this.chk_销售票_销售帐.TabIndex = 0;
            this.chk_销售票_销售帐.Tag = "销售票_销售帐";
            this.chk_销售票_销售帐.Text = "销售记录";
            this.chk_销售票_销售帐.UseVisualStyleBackColor = true;
            // 
            // chk_部门出入库记录
            // 
            this.chk_部门出入库记录.AutoSize = true;
            this.chk_部门出入库记录.Location = new System.Drawing.Point(17, 266);
            this.chk_部门出入库记录.Name = "chk_部门出入库记录";
            this.chk_部门出入库记录.Size = new System.Drawing.Size(168, 16);
            this.chk_部门出入库记录.TabIndex = 0;
            this.chk_部门出入库记录.Tag = "部门出入库记录";
            this.chk_部门出入库记录.Text = "部门出入库记录";
            this.chk_部门出入库记录.UseVisualStyleBackColor = true;
            // 
            // chk_入库票_入库帐
            // 
            this.chk_入库票_入库帐.AutoSize = true;
            this.chk_入库票_入库帐.Location = new System.Drawing.Point(17, 34);
            this.chk_入库票_入库帐.Name = "chk_入库票_入库帐";
            this.chk_入库票_入库帐.Size = new System.Drawing.Size(144, 16);
            this.chk_入库票_入库帐.TabIndex = 0;
            this.chk_入库票_入库帐.Tag = "入库票_入库帐";
            this.chk_入库票_入库帐.Text = "入库记录";
            this.chk_入库票_入库帐.UseVisualStyleBackColor = true;
            // 
            // chk_交接班记录
            // 
            this.chk_交接班记录.AutoSize = true;
            this.chk_交接班记录.Location = new System.Drawing.Point(14, 10);
            this.chk_交接班记录.Name = "chk_交接班记录";
            this.chk_交接班记录.Size = new System.Drawing.Size(84, 16);
            this.chk_交接班记录.TabIndex = 0;
            this.chk_交接班记录.Tag = "交接班记录";
            this.chk_交接班记录.Text = "交接班记录";
            this.chk_交接班记录.UseVisualStyleBackColor = true;
            // 
            // btn_Delete
            // 
            this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Delete.Location = new System.Drawing.Point(471, 446);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(144, 39);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "清空选中数据";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // group_Finance
            // 
            this.group_Finance.CanvasColor = System.Drawing.SystemColors.Control;
            this.group_Finance.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group_Finance.Controls.Add(this.label1);
            this.group_Finance.Controls.Add(this.chk_付款记录_付款记录明细);
            this.group_Finance.Controls.Add(this.btn_ClearAllSelectedMoney);
            this.group_Finance.Controls.Add(this.btn_SelectAllMoney);
            this.group_Finance.Controls.Add(this.chk_交接班记录);
            this.group_Finance.Controls.Add(this.chk_费用记录);
            this.group_Finance.Location = new System.Drawing.Point(416, 3);
            this.group_Finance.Name = "group_Finance";
            this.group_Finance.Size = new System.Drawing.Size(199, 296);
            this.group_Finance.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group_Finance.Style.BackColorGradientAngle = 90;
            this.group_Finance.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group_Finance.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderBottomWidth = 1;
            this.group_Finance.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group_Finance.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderLeftWidth = 1;
            this.group_Finance.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderRightWidth = 1;
            this.group_Finance.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderTopWidth = 1;
            this.group_Finance.Style.Class = "";
            this.group_Finance.Style.CornerDiameter = 4;
            this.group_Finance.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group_Finance.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group_Finance.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group_Finance.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.group_Finance.StyleMouseDown.Class = "";
            this.group_Finance.StyleMouseOver.Class = "";
            this.group_Finance.TabIndex = 4;
            this.group_Finance.Text = "财务记录";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(34, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 28);
            this.label1.TabIndex = 5;
            this.label1.Text = "财务记录将随业务记录一并清空";
            // 
            // chk_付款记录_付款记录明细
            // 
            this.chk_付款记录_付款记录明细.AutoSize = true;
            this.chk_付款记录_付款记录明细.Location = new System.Drawing.Point(14, 58);
            this.chk_付款记录_付款记录明细.Name = "chk_付款记录_付款记录明细";
            this.chk_付款记录_付款记录明细.Size = new System.Drawing.Size(72, 16);
            this.chk_付款记录_付款记录明细.TabIndex = 4;
            this.chk_付款记录_付款记录明细.Tag = "付款记录_付款记录明细";
            this.chk_付款记录_付款记录明细.Text = "付款记录";
            this.chk_付款记录_付款记录明细.UseVisualStyleBackColor = true;
            // 
            // btn_ClearAllSelectedMoney
            // 
            this.btn_ClearAllSelectedMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectedMoney.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ClearAllSelectedMoney.Location = new System.Drawing.Point(95, 240);
            this.btn_ClearAllSelectedMoney.Name = "btn_ClearAllSelectedMoney";
            this.btn_ClearAllSelectedMoney.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearAllSelectedMoney.TabIndex = 3;
            this.btn_ClearAllSelectedMoney.Text = "全部取消";
            this.btn_ClearAllSelectedMoney.Visible = false;
            this.btn_ClearAllSelectedMoney.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_SelectAllMoney
            // 
            this.btn_SelectAllMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllMoney.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SelectAllMoney.Location = new System.Drawing.Point(14, 240);
            this.btn_SelectAllMoney.Name = "btn_SelectAllMoney";
            this.btn_SelectAllMoney.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectAllMoney.TabIndex = 2;
            this.btn_SelectAllMoney.Text = "全部选择";
            this.btn_SelectAllMoney.Visible = false;
            this.btn_SelectAllMoney.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 505);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(427, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "注意：清空后的数据将不可恢复，请先备份数据库。";
            // 
            // btn_积分清零
            // 
            this.btn_积分清零.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分清零.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_积分清零.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_积分清零.Location = new System.Drawing.Point(189, 465);
            this.btn_积分清零.Name = "btn_积分清零";
            this.btn_积分清零.Size = new System.Drawing.Size(130, 22);
            this.btn_积分清零.TabIndex = 6;
            this.btn_积分清零.Text = "积分清零";
            this.btn_积分清零.Click += new System.EventHandler(this.btn_积分清零_Click);
            // 
            // FrmD_ClearDB
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(631, 572);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_ClearDB";
            this.Text = "数据清空";
            this.Load += new System.EventHandler(this.FrmD_ClearDB_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.group_Doc.ResumeLayout(false);
            this.group_Doc.PerformLayout();
            this.group_Rec.ResumeLayout(false);
            this.group_Rec.PerformLayout();
            this.group_Finance.ResumeLayout(false);
            this.group_Finance.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Nothing in InitializeComponent assigns this field, so Dispose's null check skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Doc;
        private System.Windows.Forms.CheckBox chk_基本资料;
        private System.Windows.Forms.CheckBox chk_商品历史价;
        private System.Windows.Forms.CheckBox chk_仓库;
        private System.Windows.Forms.CheckBox chk_商品;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Rec;
        private DevComponents.DotNetBar.ButtonX btn_Delete;
        private System.Windows.Forms.CheckBox chk_积分设置;
        private System.Windows.Forms.CheckBox chk_库存;
        private System.Windows.Forms.CheckBox chk_调库票_调库帐;
        private System.Windows.Forms.CheckBox chk_销售票_销售帐;
        private System.Windows.Forms.CheckBox chk_供应商;
        private System.Windows.Forms.CheckBox chk_费用记录;
        private System.Windows.Forms.CheckBox chk_积分兑现记录;
        private System.Windows.Forms.CheckBox chk_交接班记录;
        /// <summary>
        /// This is the only box with a three-segment Tag, so the dependency value's plain 盘点
        /// segment is enough to check or uncheck it.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_盘点_盘点批次_盘点明细;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectedMed;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllMed;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectInf;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllInf;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Finance;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectedMoney;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllMoney;
        private System.Windows.Forms.CheckBox chk_付款记录_付款记录明细;
        private System.Windows.Forms.CheckBox chk_转换票_转换帐;
        private System.Windows.Forms.CheckBox chk_银行设置;
        private System.Windows.Forms.CheckBox chk_经营分类;
        private System.Windows.Forms.CheckBox chk_顾客类型;
        private System.Windows.Forms.CheckBox chk_商品分类;
        private System.Windows.Forms.CheckBox chk_入库票_入库帐;
        private System.Windows.Forms.CheckBox chk_员工;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chk_顾客;
        private System.Windows.Forms.CheckBox chk_调价记录;
        private System.Windows.Forms.CheckBox chk_忙状态;
        private System.Windows.Forms.CheckBox chk_部门资料;
        private System.Windows.Forms.CheckBox chk_部门出入库记录;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_积分清零;
        private System.Windows.Forms.CheckBox chk_快递公司;
        private System.Windows.Forms.CheckBox chk_地区;
        private System.Windows.Forms.CheckBox chk_店铺;
        private System.Windows.Forms.CheckBox chk_出货单;
        private System.Windows.Forms.CheckBox chk_网店订单;
        private System.Windows.Forms.CheckBox chk_取消订单;
    }
}
