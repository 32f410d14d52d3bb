/*
 * Shows one ticket or ledger record in a borderless floating window. Show_票账信息 stores the record,
 * and Refresh_票账信息 fetches every header field, the totals and the grid rows through r_票账基类,
 * relabelling fields and hiding columns by purchase or sales kind. Dragging the form or caption
 * label moves the window and dragging panel_Size resizes it; all three share IsMouseDown and
 * mouseOffset. On Load, width and height are read from the _groupName settings group, and on
 * closing, size, location and opacity are written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_浮窗显示票账信息 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Record shown by the window; Refresh_票账信息 reads every displayed value from it, and
        /// Show_票账信息 sets it before each refresh.
        /// </summary>
        o_票账信息 _票账信息;
        /// <summary>
        /// Settings group name, which must be set before the form loads because Load reads from it;
        /// if it is left empty, SaveSetting writes nothing.
        /// </summary>
        public String _groupName = "";
        private bool IsMouseDown = false;            //鼠标是否按下

        /// <summary>
        /// Anchor shared by move and resize: for moves it holds the negated press point, and for
        /// resizing it holds the raw press point inside panel_Size.
        /// </summary>
        private Point mouseOffset;
        
        public FrmD_浮窗显示票账信息()
        {
            InitializeComponent();
        }

        private void FrmD_浮窗显示票账信息_Load(object sender, EventArgs e)
        {
            this.ReadSetting();

            SetDataGridViewCellDoubleBuffered(dgv_Main, false);
        }
        
        public void Show_票账信息(o_票账信息 o票账信息)
        {
            _票账信息 = o票账信息;

            Refresh_票账信息();
        }

        private void Refresh_票账信息()
        {
            // The switch has no default, so any kind other than these four leaves labels and
            // column visibility as they already were.
            switch (r_票账基类.Get浮窗显示票账类型(_票账信息))
            {
                case enum_浮窗显示票账类型.采购订单:
                case enum_浮窗显示票账类型.采购票:
                    {
                        lb_客户或供应商.Text = "供应商：";
                        lb_采购员或业务员.Text = "采购员：";
                        lb_交货日期.Visible = txt_交货日期.Visible = true;
                        lb_仓库信息.Visible = true;
                        // Columns are looked up by Name, so these strings must match the designer
                        // column names.
                        dgv_Main.Columns["票ID"].Visible = false;
                        dgv_Main.Columns["帐ID"].Visible = false;
                        dgv_Main.Columns["多单位"].Visible = false;
                        dgv_Main.Columns["备注"].Visible = false;
                        dgv_Main.Columns["售价"].Visible = false;
                        dgv_Main.Columns["出库数量"].Visible = false;
                        dgv_Main.Columns["未完成数量"].Visible = false;
                        dgv_Main.Columns["库存数量"].Visible = false;
                        break;
                    }
                case enum_浮窗显示票账类型.销售订单:
                case enum_浮窗显示票账类型.销售票:
                    {
                        lb_客户或供应商.Text = "客  户：";
                        lb_采购员或业务员.Text = "业务员：";
                        lb_交货日期.Visible = txt_交货日期.Visible = true;
                        lb_仓库信息.Visible = false;
                        dgv_Main.Columns["票ID"].Visible = false;
                        dgv_Main.Columns["帐ID"].Visible = false;
                        dgv_Main.Columns["多单位"].Visible = false;
                        dgv_Main.Columns["进价"].Visible = false;
                        dgv_Main.Columns["入库数量"].Visible = false;
                        dgv_Main.Columns["未入库数量"].Visible = false;
                        break;
                    }
            }

            // The enum name of the kind becomes the window text, caption and title.
            this.Text = r_票账基类.Get浮窗显示票账类型(_票账信息).ToString();
            lb_Caption.Text = r_票账基类.Get浮窗显示票账类型(_票账信息).ToString();
            lb_标题.Text = r_票账基类.Get浮窗显示票账类型(_票账信息).ToString();
            txt_票号.Text = r_票账基类.Get票号(_票账信息);
            txt_票ID.Text = r_票账基类.Get票ID(_票账信息);
            txt_日期.Text = r_票账基类.Get日期(_票账信息);
            txt_客户或供应商.Text = r_票账基类.Get客户或供应商名称(_票账信息);
            txt_单据号.Text = r_票账基类.Get单据号(_票账信息);
            txt_采购员或业务员.Text = r_票账基类.Get采购员或业务员名称(_票账信息);
            txt_交货日期.Text = r_票账基类.Get交货日期(_票账信息);
            // A null or empty warehouse name shows as 仓库：多仓; a name "A" shows as 仓库：A.
            lb_仓库信息.Text = "仓库：" + (String.IsNullOrEmpty(r_票账基类.Get仓库名称(_票账信息)) ? "多仓" : r_票账基类.Get仓库名称(_票账信息));

            txt_备注信息.Text = r_票账基类.Get备注(_票账信息);

            txt_合计品种.Text = r_票账基类.Get合计品种(_票账信息);
            txt_合计数量.Text = r_票账基类.Get合计数量(_票账信息);
            txt_合计金额.Text = r_票账基类.Get合计金额(_票账信息);

            // Convert_dtm is an extension on the grid that loads the record's line items into it.
            dgv_Main.Convert_dtm(r_票账基类.Get浮窗记录信息(_票账信息));
        }

        private void FrmD_浮窗显示票账信息_DoubleClick(object sender, EventArgs e)
        {
            // Only Normal and Maximized toggle; a minimized window is left unchanged.
            if (WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
            else if (WindowState == FormWindowState.Normal) this.WindowState = FormWindowState.Maximized;
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            Close_窗口(false);
        }

        private bool SaveSetting()
        {
            // An empty group name skips saving and counts as success.
            if (_groupName == "") return true;
            // Writing stops at the first failure: later keys are not written and false is
            // returned.
            if (!WriteFile(_groupName, "XYWH", "Height", this.Size.Height)) return false;
            if (!WriteFile(_groupName, "XYWH", "Width", this.Size.Width)) return false;
            if (!WriteFile(_groupName, "Location", "X", this.Location.X)) return false;
            if (!WriteFile(_groupName, "Location", "Y", this.Location.Y)) return false;
            // Opacity is stored in tenths; the cast truncates, so 0.8 gives 8 and 0.85 also gives
            // 8.
            if (!WriteFile(_groupName, "Form", "Opacity", (int)(this.Opacity * 10))) return false;
            return true;
        }

        private void ReadSetting()
        {
            this.Width = ReadFile(_groupName, "XYWH", "Width", this.Size.Width);
            this.Height = ReadFile(_groupName, "XYWH", "Height", this.Size.Height);
            ReadFile(_groupName, "Form", "Opacity", (int)(this.Opacity * 10));
        }

        private void FrmD_浮窗显示票账信息_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveSetting();
        }

        private void FrmD_浮窗显示票账信息_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }
            // The offset is stored for any button, but only the left button starts a drag. A press
            // at (10,5) gives (-10,-5); with the cursor at screen (300,200), the form moves to
            // (290,195), so the grab point stays under the cursor.
            mouseOffset = new Point(-e.X, -e.Y);
        }

        private void FrmD_浮窗显示票账信息_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        private void FrmD_浮窗显示票账信息_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                // The screen cursor position is used because e.X and e.Y are relative to the form
                // that is itself moving.
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }

        /// <summary>
        /// Same drag logic as the form handlers, applied to the caption label.
        /// </summary>
        private void lb_Caption_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }
            mouseOffset = new Point(-e.X, -e.Y);
        }

        private void lb_Caption_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        private void lb_Caption_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button starts resizing here.
            IsMouseDown = true;
            mouseOffset = new Point(e.X, e.Y);
        }

        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                // The size grows by the cursor's travel since the press; a press at (4,4) with the
                // cursor moved to (14,9) adds 10 to the width and 5 to the height.
                this.Size = new Size(this.Size.Width + (e.X - mouseOffset.X), this.Size.Height + (e.Y - mouseOffset.Y));
            }
        }

        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }
    }
}
