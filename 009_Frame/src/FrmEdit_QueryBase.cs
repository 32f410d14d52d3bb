/*
 * A base form for browsing and editing records. It has a read-only grid on the right, an edit
 * panel on the left, and a button and search bar along the bottom. Derived forms supply the data
 * through the virtual hooks (Biz_QueryAll, ShowTexts, SaveAll, Delete, GetItem, Load_AllFieldTo,
 * SumInfo) and keep itemCount_base current. iNowPoint_base is the shared cursor: grid clicks,
 * loads and searches all write it, and Delete, Cancel and Seek read it. Add and Edit record the
 * operation in strNowOperate, which Save passes to SaveAll before the form returns to browse mode
 * and reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Frame
{
    /// <summary>
    /// FrmEdit_QueryBase 的摘要说明。
    /// </summary>
    public class FrmEdit_QueryBase : FrmBaseFrame, ICommand
    {
        /// <summary>
        /// The designer code builds the layout and wires every event handler, including Load, so
        /// the form does nothing until InitializeComponent has run.
        /// </summary>
        public FrmEdit_QueryBase()
        {
            InitializeComponent();
        }

        /// <summary>增加状态标识</summary>
        private const string OPERATE_ADD_NEW = "ADD_NEW";

        /// <summary>编辑状态标识</summary>
        private const string OPERATE_EDIT = "EDIT";

        /// <summary> 状态</summary>
        private string strNowOperate;

        /// <summary>当前数据集中的位置</summary>
        protected int iNowPoint_base = 0;

        /// <summary>数据集中的记录条数</summary>
        protected int itemCount_base = 0;

        /// <summary>窗口功能名称</summary>
        protected string str_Tag;

        #region 标准控件

        /// <summary>
        /// 状态
        /// </summary>
        protected System.Windows.Forms.Label lb_State;

        /// <summary>
        /// 取消
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX btn_Cancel;

        /// <summary>
        /// 删除
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX btn_Delete;

        /// <summary>
        /// 修改
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX btn_Edit;

        /// <summary>
        /// 保存
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX btn_Save;
        /// <summary>
        /// 输入
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX btn_AddNew;

        /// <summary>
        /// 底部panel
        /// </summary>
        protected System.Windows.Forms.Panel panel_Button;

        /// <summary>
        /// 表格
        /// </summary>
        protected System.Windows.Forms.DataGrid dg_Main;

        /// <summary>
        /// 左边的编辑Panel
        /// </summary>
        protected System.Windows.Forms.Panel panel_Edit;

        /// <summary>
        /// 合计textbox所在的Panel
        /// </summary>
        private System.Windows.Forms.Panel panel_Sum;

        /// <summary>
        /// 合计
        /// </summary>
        private System.Windows.Forms.Label lb_Sum;

        /// <summary>
        /// 合计
        /// </summary>
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Sum;

        /// <summary>
        /// 下面和上面合起来占据的Panel
        /// </summary>
        private System.Windows.Forms.Panel panel_Back;

        /// <summary>
        /// DataGrid所占区域
        /// </summary>
        protected System.Windows.Forms.Panel panel_Grid;

        /// <summary>
        /// 查找
        /// </summary>
        protected System.Windows.Forms.Label label1;

        /// <summary>
        /// 查找类型
        /// </summary>
        protected DevComponents.DotNetBar.Controls.ComboBoxEx cb_Find;

        /// <summary>
        /// 查找内容
        /// </summary>
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Find;

        /// <summary>
        /// 检索
        /// </summary>
        protected System.Windows.Forms.Label label2;

        /// <summary>
        /// 检索前跳按钮
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX btn_Seek;
        /// <summary>
        /// toolTip1
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// 编辑Panel底部的功能Panel
        /// </summary>
        protected System.Windows.Forms.Panel panel_Function;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The component container, which holds toolTip1, is disposed only on an explicit dispose.
        /// The base form is released in both cases.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 初始化组件代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Button = new System.Windows.Forms.Panel();
            this.btn_Seek = new DevComponents.DotNetBar.ButtonX();
            this.txt_Find = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_Find = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_Edit = new DevComponents.DotNetBar.ButtonX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddNew = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_State = new System.Windows.Forms.Label();
            this.dg_Main = new System.Windows.Forms.DataGrid();
            this.panel_Edit = new System.Windows.Forms.Panel();
            this.panel_Function = new System.Windows.Forms.Panel();
            this.panel_Grid = new System.Windows.Forms.Panel();
            this.panel_Sum = new System.Windows.Forms.Panel();
            this.txt_Sum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_Sum = new System.Windows.Forms.Label();
            this.panel_Back = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
            this.panel_Edit.SuspendLayout();
            this.panel_Function.SuspendLayout();
            this.panel_Grid.SuspendLayout();
            this.panel_Sum.SuspendLayout();
            this.panel_Back.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(9, 9);
            this.btn_Close.Size = new System.Drawing.Size(94, 29);
            this.btn_Close.TabIndex = 9;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(776, 40);
            this.lb_Caption.TabIndex = 10;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Grid);
            this.panel_Main.Controls.Add(this.panel_Sum);
            this.panel_Main.Location = new System.Drawing.Point(153, 0);
            this.panel_Main.Size = new System.Drawing.Size(623, 352);
            this.panel_Main.TabIndex = 10;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(658, 0);
            this.panel_Close.Size = new System.Drawing.Size(118, 40);
            this.panel_Close.TabIndex = 10;
            // 
            // panel_Button
            // 
            this.panel_Button.BackColor = System.Drawing.Color.Transparent;
            this.panel_Button.Controls.Add(this.btn_Seek);
            this.panel_Button.Controls.Add(this.txt_Find);
            this.panel_Button.Controls.Add(this.cb_Find);
            this.panel_Button.Controls.Add(this.label1);
            this.panel_Button.Controls.Add(this.btn_Cancel);
            this.panel_Button.Controls.Add(this.btn_Delete);
            this.panel_Button.Controls.Add(this.btn_Edit);
            this.panel_Button.Controls.Add(this.btn_Save);
            this.panel_Button.Controls.Add(this.btn_AddNew);
            this.panel_Button.Controls.Add(this.label2);
            this.panel_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Button.Location = new System.Drawing.Point(0, 392);
            this.panel_Button.Name = "panel_Button";
            this.panel_Button.Size = new System.Drawing.Size(776, 45);
            this.panel_Button.TabIndex = 2;
            // 
            // btn_Seek
            // 
            this.btn_Seek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Seek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Seek.Location = new System.Drawing.Point(739, 9);
            this.btn_Seek.Name = "btn_Seek";
            this.btn_Seek.Size = new System.Drawing.Size(37, 25);
            this.btn_Seek.TabIndex = 7;
            this.btn_Seek.Text = "查找";
            this.toolTip1.SetToolTip(this.btn_Seek, "查询");
            this.btn_Seek.Click += new System.EventHandler(this.btn_Seek_Click);
            // 
            // txt_Find
            // 
            this.txt_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_Find.Border.Class = "TextBoxBorder";
            this.txt_Find.Location = new System.Drawing.Point(627, 9);
            this.txt_Find.Name = "txt_Find";
            this.txt_Find.Size = new System.Drawing.Size(112, 23);
            this.txt_Find.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txt_Find, "开始检索的关键字；支持模糊检索");
            this.txt_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Find_KeyDown);
            // 
            // cb_Find
            // 
            this.cb_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Find.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_Find.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Find.Location = new System.Drawing.Point(440, 9);
            this.cb_Find.Name = "cb_Find";
            this.cb_Find.Size = new System.Drawing.Size(150, 24);
            this.cb_Find.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cb_Find, "选择查找的字段");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(394, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "查找类型";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(401, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 28);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "取消(&C)";
            this.btn_Cancel.Visible = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Delete.Location = new System.Drawing.Point(215, 9);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(93, 28);
            this.btn_Delete.TabIndex = 2;
            this.btn_Delete.Text = "删除(&D)";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Edit.Location = new System.Drawing.Point(112, 9);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(93, 28);
            this.btn_Edit.TabIndex = 1;
            this.btn_Edit.Text = "修改(&E)";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Location = new System.Drawing.Point(317, 9);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 28);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "保存(&S)";
            this.btn_Save.Visible = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_AddNew
            // 
            this.btn_AddNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddNew.Location = new System.Drawing.Point(9, 9);
            this.btn_AddNew.Name = "btn_AddNew";
            this.btn_AddNew.Size = new System.Drawing.Size(94, 28);
            this.btn_AddNew.TabIndex = 0;
            this.btn_AddNew.Text = "添加(&A)";
            this.btn_AddNew.Click += new System.EventHandler(this.btn_AddNew_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(592, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "检索";
            // 
            // lb_State
            // 
            this.lb_State.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_State.AutoSize = true;
            this.lb_State.ForeColor = System.Drawing.Color.Blue;
            this.lb_State.Location = new System.Drawing.Point(7, 144);
            this.lb_State.Name = "lb_State";
            this.lb_State.Size = new System.Drawing.Size(56, 14);
            this.lb_State.TabIndex = 6;
            this.lb_State.Text = "浏览状态";
            // 
            // dg_Main
            // 
            this.dg_Main.CaptionVisible = false;
            this.dg_Main.DataMember = "";
            this.dg_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_Main.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Main.Location = new System.Drawing.Point(0, 0);
            this.dg_Main.Name = "dg_Main";
            this.dg_Main.ReadOnly = true;
            this.dg_Main.Size = new System.Drawing.Size(623, 315);
            this.dg_Main.TabIndex = 0;
            this.dg_Main.DoubleClick += new System.EventHandler(this.dg_Main_DoubleClick);
            this.dg_Main.CurrentCellChanged += new System.EventHandler(this.dg_Main_CurrentCellChanged);
            // 
            // panel_Edit
            // 
            this.panel_Edit.Controls.Add(this.panel_Function);
            this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Edit.Location = new System.Drawing.Point(0, 0);
            this.panel_Edit.Name = "panel_Edit";
            this.panel_Edit.Size = new System.Drawing.Size(153, 352);
            this.panel_Edit.TabIndex = 0;
            // 
            // panel_Function
            // 
            this.panel_Function.Controls.Add(this.lb_State);
            this.panel_Function.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Function.Location = new System.Drawing.Point(0, 187);
            this.panel_Function.Name = "panel_Function";
            this.panel_Function.Size = new System.Drawing.Size(153, 165);
            this.panel_Function.TabIndex = 7;
            // 
            // panel_Grid
            // 
            this.panel_Grid.Controls.Add(this.dg_Main);
            this.panel_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Grid.Location = new System.Drawing.Point(0, 0);
            this.panel_Grid.Name = "panel_Grid";
            this.panel_Grid.Size = new System.Drawing.Size(623, 315);
            this.panel_Grid.TabIndex = 8;
            // 
            // panel_Sum
            // 
            this.panel_Sum.Controls.Add(this.txt_Sum);
            this.panel_Sum.Controls.Add(this.lb_Sum);
            this.panel_Sum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Sum.Location = new System.Drawing.Point(0, 315);
            this.panel_Sum.Name = "panel_Sum";
            this.panel_Sum.Size = new System.Drawing.Size(623, 37);
            this.panel_Sum.TabIndex = 1;
            // 
            // txt_Sum
            // 
            this.txt_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Sum.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Sum.Border.Class = "TextBoxBorder";
            this.txt_Sum.Location = new System.Drawing.Point(56, 6);
            this.txt_Sum.Name = "txt_Sum";
            this.txt_Sum.ReadOnly = true;
            this.txt_Sum.Size = new System.Drawing.Size(405, 23);
            this.txt_Sum.TabIndex = 8;
            this.txt_Sum.TabStop = false;
            // 
            // lb_Sum
            // 
            this.lb_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_Sum.AutoSize = true;
            this.lb_Sum.Location = new System.Drawing.Point(9, 11);
            this.lb_Sum.Name = "lb_Sum";
            this.lb_Sum.Size = new System.Drawing.Size(49, 14);
            this.lb_Sum.TabIndex = 0;
            this.lb_Sum.Text = "统计信息";
            // 
            // panel_Back
            // 
            this.panel_Back.Controls.Add(this.panel_Main);
            this.panel_Back.Controls.Add(this.panel_Edit);
            this.panel_Back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Back.Location = new System.Drawing.Point(0, 40);
            this.panel_Back.Name = "panel_Back";
            this.panel_Back.Size = new System.Drawing.Size(776, 352);
            this.panel_Back.TabIndex = 0;
            this.panel_Back.Controls.SetChildIndex(this.panel_Edit, 0);
            this.panel_Back.Controls.SetChildIndex(this.panel_Main, 0);
            // 
            // FrmEdit_QueryBase
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(776, 437);
            this.Controls.Add(this.panel_Back);
            this.Controls.Add(this.panel_Button);
            this.KeyPreview = true;
            this.Name = "FrmEdit_QueryBase";
            this.Text = "FrmEdit_QueryBase";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEdit_QueryBase_KeyDown);
            this.Load += new System.EventHandler(this.FrmEdit_QueryBase_Load);
            this.Controls.SetChildIndex(this.panel_Button, 0);
            this.Controls.SetChildIndex(this.panel_Back, 0);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Button.ResumeLayout(false);
            this.panel_Button.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
            this.panel_Edit.ResumeLayout(false);
            this.panel_Function.ResumeLayout(false);
            this.panel_Function.PerformLayout();
            this.panel_Grid.ResumeLayout(false);
            this.panel_Sum.ResumeLayout(false);
            this.panel_Sum.PerformLayout();
            this.panel_Back.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Browse mode is set before any record is shown, so the edit panel starts read-only. The
        /// first record (index 0) is then displayed, and only after that are the search fields
        /// loaded into cb_Find.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmEdit_QueryBase_Load(object sender, System.EventArgs e)
        {
            SetButtonEdit(false);
            Load_AllData(0);
            Load_AllFieldTo(cb_Find);
        }

        /// <summary>
        /// 加载所有数据，并跳转到指定点
        /// </summary>
        /// <param name="iPoint">指定点（-1 表示最后一条）</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void Load_AllData(int iPoint)
        {
            // The hook must fill the grid. This class never assigns itemCount_base, so whatever
            // the override leaves there decides the branch below.
            Biz_QueryAll();

            // With no records, iNowPoint_base keeps its old value and ShowTexts is not called, so
            // the edit panel keeps whatever it showed before.
            if (itemCount_base < 1)
            {
                txt_Sum.Text = "没有任何信息！";
                SumInfo();
                return;
            }

            // Clamp the requested index into the range 0..count-1. With 5 records: -1 or 7 gives
            // 4, -3 gives 0, and 2 stays 2.
            if (iPoint == -1 || iPoint >= itemCount_base)
            {
                iNowPoint_base = itemCount_base - 1;
            }
            else
            {
                if (iPoint < -1)
                {
                    iNowPoint_base = 0;
                }
                else
                {
                    iNowPoint_base = iPoint;
                }
            }
            // Moving the grid cursor and highlighting the row keeps the grid in step with the
            // record that ShowTexts puts in the edit panel.
            dg_Main.CurrentRowIndex = iNowPoint_base;
            dg_Main.Select(iNowPoint_base);
            ShowTexts(iNowPoint_base);//跳转到指定点

            // The default count text is written before SumInfo runs, so an override can replace or
            // extend it.
            txt_Sum.Text = "共 " + itemCount_base.ToString() + " 条信息！";
            SumInfo();
        }

        /// <summary>
        /// 编辑状态
        /// 设置控件状态及启用情况
        /// </summary>
        /// <param name="isInEdit">是否处于输入状态</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetButtonEdit(bool isInEdit)
        {
            // Save and Cancel appear only while editing. Add, Edit, Delete and the grid area are
            // disabled then, so the displayed record cannot change under an edit.
            btn_Save.Visible = isInEdit;
            btn_Cancel.Visible = isInEdit;
            btn_AddNew.Enabled = (!isInEdit);
            btn_Edit.Enabled = (!isInEdit);
            btn_Delete.Enabled = (!isInEdit);
            panel_Main.Enabled = (!isInEdit);

            cb_Find.Enabled = (!isInEdit);
            txt_Find.Enabled = (!isInEdit);
            btn_Seek.Enabled = (!isInEdit);
            panel_Function.Enabled = (!isInEdit);

            // Controls inside the edit panel get ReadOnly set to the inverse of the edit flag.
            CommonX.SetContainerAllProperty(panel_Edit, "ReadOnly", !isInEdit);
            foreach (System.Windows.Forms.Control c in panel_Edit.Controls)//编辑区域内的其他控件也跟着isInEdit 的相应改变
            {
                string sName = c.GetType().Name;
                // Matching is on the exact runtime type name. Text boxes of these types and nested
                // panels stay enabled and follow only the ReadOnly setting; every other direct
                // child, such as a combo box or check box, is enabled only while editing. A
                // subclass with a different type name falls into the enable/disable group.
                if (sName != "TextBox" && sName != "MyTextBox" && sName != "TextBoxX" && sName != "RichTextBox" && sName != "Panel")
                    c.Enabled = isInEdit;
            }

            // The border and blue background mark edit mode. Focusing the panel refreshes it so
            // the border change is drawn.
            panel_Edit.BorderStyle = (isInEdit) ? BorderStyle.FixedSingle : BorderStyle.None;
            panel_Edit.Focus();//边框正确显示(为刷新焦点)

            if (isInEdit)//编辑状态
                panel_Edit.BackColor = Color.FromArgb(166, 202, 240);
            
            else//非编辑状态
                panel_Edit.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// 增加按钮
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_AddNew_Click(object sender, System.EventArgs e)
        {
            // The fields are not cleared and ShowTexts is not called, so the current record's
            // values stay on screen as the starting point for the new entry.
            SetButtonEdit(true);   //设置按钮
            lb_State.Text = "增加状态";
            this.strNowOperate = OPERATE_ADD_NEW;
        }

        /// <summary>
        /// 编辑按钮
        /// 进入编辑状态鲁辑
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Edit_Click(object sender, System.EventArgs e)
        {
            // Edit is ignored when there are no records. Double-click reaches this same check
            // through PerformClick.
            if (itemCount_base < 1)
            {
                return;
            }
            SetButtonEdit(true);
            lb_State.Text = "编辑状态";
            this.strNowOperate = OPERATE_EDIT;
        }

        /// <summary>
        /// 删除
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Delete_Click(object sender, System.EventArgs e)
        {
            if (itemCount_base < 1)
            {
                return;
            }
            string strTmp = "您确定要删除此信息吗？删除后将无法恢复？";
            // Closing the box counts as Cancel, so only an explicit OK goes on to delete.
            DialogResult hd = MessageBox.Show(strTmp, "提 示 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (hd.Equals(DialogResult.Cancel))
            {
                return;
            }
            // A successful delete reloads at the same index, which the clamp in Load_AllData pulls
            // back if needed: with 5 records, deleting index 4 leaves 4 records, and index 4
            // becomes 3. A false result always shows the permission message, whatever the cause.
            if (Delete())
            {
                Load_AllData(iNowPoint_base);
            }
            else
            {
                MessageBox.Show("您没有对学校系统进行删除操作的权限！");
            }
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            // SaveAll gets the operation set by Add or Edit. On failure the form stays in edit
            // mode and focus returns to the edit panel so the user can correct the input.
            if (SaveAll(this.strNowOperate))
            {
                SetButtonEdit(false);
                lb_State.Text = "浏览状态";
                // An edited record is reloaded in place. After an add, -1 selects the last row of
                // the reloaded set.
                if (this.strNowOperate == OPERATE_EDIT)
                {
                    Load_AllData(iNowPoint_base);
                }
                else
                {
                    Load_AllData(-1);
                }
            }
            else
            {
                MessageBox.Show("数据保存失败！");
                panel_Edit.Focus();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // The panel is redrawn from the current record before edit mode ends, which discards
            // unsaved input, including the input from an abandoned add.
            ShowTexts(iNowPoint_base);
            SetButtonEdit(false);
            lb_State.Text = "浏览状态";
        }

        /// <summary>
        /// 退出
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Close_Click(object sender, System.EventArgs e)
        {
            // Closing the form runs Dispose through the normal form shutdown.
            this.Close();
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void Biz_QueryAll()
        {

        }

        /// <summary>
        /// 保存存储的全部数据
        /// </summary>
        /// <param name="strOperate">状态参数</param>
        /// <returns>执行状态值</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual bool SaveAll(string strOperate)
        {
            // By default a save always succeeds, so the base form leaves edit mode at once.
            return true;
        }

        /// <summary>
        /// 删除当前记录
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual bool Delete()
        {
            // By default a delete always reports success, so the base form just reloads.
            return true;
        }

        /// <summary>
        /// 显示当前的内容
        /// </summary>
        /// <param name="iPoint">数据字典类AdvCollection中的索引</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void ShowTexts(int iPoint)
        {
        }

        /// <summary>
        /// 查找菜单加载查找字段
        /// </summary>
        /// <param name="cb_Find">查找类型下拉框</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void Load_AllFieldTo(ComboBox cb_Find)
        {
        }

        /// <summary>
        /// 获取指定分行的业务数据类
        /// </summary>
        /// <param name="iPoint">数据字典类AdvCollection中的索引</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual object GetItem(int iPoint)
        {
            // SeekIt reads a field from whatever object this returns for each index from 0 to
            // count-1, using reflection in GetItString.
            return null;
        }

        /// <summary>
        /// 合计处理
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void SumInfo()
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dg_Main_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Keeps the shared cursor in step with the grid. Delete, Cancel, Edit and the search
            // start point all read iNowPoint_base.
            iNowPoint_base = dg_Main.CurrentRowIndex;
            dg_Main.Select(dg_Main.CurrentRowIndex);
            ShowTexts(dg_Main.CurrentRowIndex);//跳转到指定记录并显示出来
        }

        /// <summary>
        /// 表格双击事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dg_Main_DoubleClick(object sender, System.EventArgs e)
        {
            // The row under the cursor is shown first, and then Edit is triggered as if its button
            // had been clicked.
            iNowPoint_base = dg_Main.CurrentRowIndex;
            ShowTexts(dg_Main.CurrentRowIndex);
            btn_Edit.PerformClick();
        }

        /// <summary>
        /// 按键处理(模拟Tab健对个控件进行切换)
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmEdit_QueryBase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Contains checks only direct children of panel_Edit, so keys pressed in controls
            // nested deeper, such as those in panel_Function, are ignored.
            System.Windows.Forms.Control c = this.ActiveControl;
            if (!this.panel_Edit.Controls.Contains(c))
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up moves backward to the previous tab stop, without descending into child
                // containers and without wrapping. The text of the newly focused box is then
                // selected so typing replaces it.
                this.panel_Edit.SelectNextControl(c, false, true, false, false);
                string s = this.ActiveControl.GetType().Name;
                if (s == "TextBox")
                {
                    ((System.Windows.Forms.TextBox)this.ActiveControl).SelectAll();
                }
                if (s == "MyTextBox")
                {
                    ((MyTextBox)this.ActiveControl).SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Down and Enter both move forward through the same tab-stop order. Enter
                // therefore advances between fields rather than triggering a button.
                this.panel_Edit.SelectNextControl(c, true, true, false, false);
                string s1 = this.ActiveControl.GetType().Name;
                if (s1 == "TextBox")
                {
                    ((System.Windows.Forms.TextBox)this.ActiveControl).SelectAll();
                }
                if (s1 == "MyTextBox")
                {
                    ((MyTextBox)this.ActiveControl).SelectAll();
                }
            }
        }

        /// <summary>
        /// 指定查找，当前记录的指定字段内容与指定内容匹配
        /// </summary>
        /// <param name="iPoint">记录当前的查询位置</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SeekIt(int iPoint)
        {
            // Whitespace-only search text is ignored. The match itself uses the untrimmed text, so
            // leading and trailing spaces count.
            if (txt_Find.Text.Trim().Length < 1)
            {
                return;
            }
            if (itemCount_base < 1)
            {
                return;
            }
            // i counts every record examined, including those after a wrap. The search stops after
            // 10000 steps even if the user keeps agreeing to restart.
            int i = 0;//用以控制循环是否超时，超时则认为未找到引起弹出提示框！
            while (true)
            {
                // Going past the last record asks whether to restart from index 0. With 3 records
                // and a start at 3 (when the current row is the last), the prompt comes before any
                // record is checked.
                if (iPoint >= itemCount_base)
                {
                    string strTmp = "已经查询到尾部，是否返回从开始位置进行查询？";
                    DialogResult hd = MessageBox.Show(strTmp, "提 示 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (hd.Equals(DialogResult.Cancel))
                    {
                        return;
                    }
                    iPoint = 0;
                }
                // The field name is "Enabled" followed by the selected combo text. For example,
                // the combo text "Code" reads the field "EnabledCode" on the record object.
                string sTmp = GetItString(GetItem(iPoint), "Enabled" + cb_Find.Text);
                if (null != sTmp)
                {
                    // A substring match: any record whose field text contains the search text
                    // qualifies. The comparison is case-sensitive.
                    if (sTmp.IndexOf(txt_Find.Text) >= 0)
                    {
                        // The grid, the shared cursor and the edit panel are all moved to the
                        // match, just as Load_AllData does.
                        dg_Main.CurrentRowIndex = iPoint;
                        dg_Main.Select(iPoint);
                        iNowPoint_base = iPoint;
                        ShowTexts(iPoint);
                        return;
                    }
                }
                iPoint++;
                i++;
                if (i >= 10000)
                    break;
            }
            // Reached only after 10000 records have been checked without a match.
            MessageBox.Show("没有找到指定的内容！");
        }

        /// <summary>
        /// EasyGrid类
        /// 获取指定控件的Text
        /// </summary>
        /// <param name="ClassInstance">类</param>
        /// <param name="ControlName">指定控件的Name</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetItString(object ClassInstance, string ControlName)
        {
            // Only instance fields declared on the object's own type are found, public or not;
            // private fields of its base classes are not. A missing field, or a null value that
            // throws on ToString, yields null, which SeekIt treats as no match.
            Type t = ClassInstance.GetType();
            FieldInfo f = t.GetField(ControlName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (f != null)
            {
                try
                {
                    return f.GetValue(ClassInstance).ToString();
                }
                catch
                { }
            }
            return null;
        }
        
        /// <summary>
        /// 当前浏览位置（查询内容）
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_Find_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter searches from the record after the current one. Ctrl+Enter restarts from the
            // first record.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            int iPoint = iNowPoint_base + 1;
            if (e.Control)
            {
                iPoint = 0;
            }
            SeekIt(iPoint);
        }

        /// <summary>
        /// 当前浏览位置（查询内容）
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Seek_Click(object sender, System.EventArgs e)
        {
            // The button always continues from the record after the current one, so repeated
            // clicks step through successive matches.
            SeekIt(iNowPoint_base + 1);
        }
    }
}
