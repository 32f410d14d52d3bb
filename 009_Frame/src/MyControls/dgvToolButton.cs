/*
 * Adds a grid toolbar button: clicking it opens a context menu that acts on the DataGridView
 * assigned to dgv_Using. The menu can save or clear the grid layout, choose which columns are
 * shown, open a statistics form, export to Excel, and print with a preview. Layout settings go
 * through CommonX.SaveReg and are read back with CommonX.LoadReg. They are stored under a key made
 * from the form's type name, the grid's name and an optional function tag, in four sections:
 * column visibility, widths, display order and sort direction. Saved settings are applied by
 * ReadSetting, either on HandleCreated when the container constructor was used, or when
 * Read_RegSetting is called. Printing needs SetupThePrinting to run first, because it builds the
 * DataGridViewPrinter that the BeginPrint and PrintPage handlers use.
 */
namespace Frame.MyControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;


    /// <summary>
    /// 继承自ButtonX，新增两个属性：dgv_Using、menuLocation
    /// </summary>
    public class dgvToolButton : DevComponents.DotNetBar.ButtonX
    {
        /// <summary> 工具栏使用的dataGridView </summary>
        private DataGridView _dgv_Using = null;

        /// <summary> Excel标题 </summary>
        private string _Caption = "";

        /// <summary> 表格的标题 </summary>
        private string _TheTitleText = "";

        /// <summary> DataGridViewPrinter </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;

        /// <summary> 是否导出Excel并打印(命名为isToExcelAndPrint而不是 isNotToExcelAndPrint 是为了让新手容易理解) </summary>
        private bool _isToExcelAndPrint;

        /// <summary> 不显示的列... </summary>
        private string _NoShowColumns = "";

        /// <summary> 显示列选择界面的菜单的位置(默认为Default) </summary>
        private ToolStripDropDownDirection _menuLocation = ToolStripDropDownDirection.Default;

        /// <summary> 表格前文字 </summary>
        private string _TheHeaderText = "";

        /// <summary> 表格后文字 </summary>
        private string _TheEndText = "";

        /// <summary> 自动调整列宽 </summary>
        private bool _is自动调整整列宽 = true;

        /// <summary> 表格打印字号 </summary>
        private int _int_表格字号 = 9;

        /// <summary> 打印标题字号 </summary>
        private int _int_标题字号 = 14;
        /// <summary>
        /// Set to true by ReadSetting when a saved, non-zero row header width was found and
        /// applied; it is otherwise left unchanged here.
        /// </summary>
        public bool is_保存 = false;

        /// <summary>
        /// Set to true by the cancel-layout menu item and back to false by the save-layout item.
        /// While it is true, SaveSetting_用户自定义列宽度 reports success without writing, so a layout that
        /// was just cleared is not stored again.
        /// </summary>
        private bool _is_刚刚点击了取消dgv布局按钮 = false;

        /// <summary> 是否导出Excel并打印(命名为isToExcelAndPrint而不是 isNotToExcelAndPrint 是为了让新手容易理解) </summary>
        public bool isToExcelAndPrint
        {
            get
            {
                return _isToExcelAndPrint;
            }
            set
            {
                _isToExcelAndPrint = value;

                // Toggles the Excel, print and print settings items together. Until this setter
                // runs, those items keep the enabled state given by the designer.
                this.MenuItem_ToExcel.Enabled = MenuItem_PrintSet.Enabled = this.MenuItem_Print.Enabled = _isToExcelAndPrint;
            }
        }

        /// <summary> 工具栏使用的dataGridView </summary>
        public DataGridView dgv_Using
        {
            get
            {
                return _dgv_Using;
            }
            set
            {
                _dgv_Using = value;
            }
        }

        /// <summary> Excel标题 </summary>
        public string ExcelCaption
        {
            get
            {
                return _Caption;
            }
            set
            {
                _Caption = value;
            }
        }

        /// <summary> 表格前文字 </summary>
        [CategoryAttribute("自定义操作"), DescriptionAttribute("表格前文字")]
        public string TheHeaderText
        {
            get
            {
                return _TheHeaderText;
            }
            set
            {
                _TheHeaderText = value;
            }
        }

        /// <summary> 表格后文字 </summary>
        [CategoryAttribute("自定义操作"), DescriptionAttribute("表格后文字")]
        public string TheEndText
        {
            get
            {
                return _TheEndText;
            }
            set
            {
                _TheEndText = value;
            }
        }

        /// <summary> 显示列选择界面的菜单的位置(默认为Default) </summary>
        [CategoryAttribute("杂项"), DescriptionAttribute("菜单位置")]
        public ToolStripDropDownDirection menuLocation
        {
            get
            {
                return _menuLocation;
            }
            set
            {
                _menuLocation = value;
            }
        }

        /// <summary> 不显示的列... </summary>
        public string NoShowColumns
        {
            get
            {
                return _NoShowColumns;
            }
            set
            {
                _NoShowColumns = value;
            }
        }

        /// <summary> Constructor </summary>
        public dgvToolButton()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            this._Caption = "";
            // Unlike the container constructor, this one does not subscribe to HandleCreated, so
            // saved settings are applied only if Read_RegSetting is called.
            this._TheTitleText = "";
            this._TheHeaderText = "";
            this._int_表格字号 = 9;
            this._int_标题字号 = 14;
            this._is自动调整整列宽 = true;
            this._menuLocation = ToolStripDropDownDirection.Default;
            this._NoShowColumns = "";
            this._TheEndText = "";
        }

        /// <summary> Constructor </summary>
        public dgvToolButton(System.ComponentModel.IContainer container)
        {
            // Registers the button with the designer container so that the container's disposal
            // reaches it; the HandleCreated subscription below loads saved settings once the
            // control has a handle.
            container.Add(this);
            InitializeComponent();

            this._Caption = "";
            this._TheTitleText = "";
            this._TheHeaderText = "";
            this._int_表格字号 = 9;
            this._int_标题字号 = 14;
            this._is自动调整整列宽 = true;
            this._menuLocation = ToolStripDropDownDirection.Default;
            this._NoShowColumns = "";
            this._TheEndText = "";

            //读取表格设置...
            this.HandleCreated += new EventHandler(HandleCreated_Event);
        }

        /// <summary> 设置精简模式 </summary>
        public void set_精简模式()
        {
            // Leaves only the save, cancel and show-columns items; statistics, the separator,
            // Excel export, print and print settings are removed from the menu.
            this.MenuMain.Items.Remove(this.MenuItem_统计);
            this.MenuMain.Items.Remove(this.toolStripSeparator1);
            this.MenuMain.Items.Remove(this.MenuItem_ToExcel);
            this.MenuMain.Items.Remove(this.MenuItem_Print);
            this.MenuMain.Items.Remove(this.MenuItem_PrintSet);
        }

        /// <summary> 保存 用户自定义列宽度 </summary>
        public bool SaveSetting_用户自定义列宽度()
        {
            // Returns true without storing anything right after a cancel, so callers treat it as
            // success.
            if (this._is_刚刚点击了取消dgv布局按钮)
                return true;
            else
                return SaveSetting("用户自定义列宽度", this._dgv_Using, this.GetTag());
        }

        /// <summary> 刷新表格设置 </summary>
        public void Read_RegSetting()
        {
            // HandleCreated_Event does not use its arguments, so a null sender is acceptable here.
            HandleCreated_Event(null, EventArgs.Empty);
        }

        /// <summary> 刷新排序 </summary>
        public void RefreshSort_dgv()
        {
            if (dgv_Using != null)
            {
                // Builds the same key that SaveSetting uses, so this reads the sort flags stored
                // by the save-layout item; the button must be on a form.
                string FunctionName = this.FindForm().GetType().FullName + "." + this.dgv_Using.Name + GetTag();
                string[] str_itemName = new string[dgv_Using.Columns.Count];
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    str_itemName[i] = dgv_Using.Columns[i].Name;
                    // A stored flag of 1 means ascending and any other non-zero value means
                    // descending; 0, which is also the default when nothing is stored, means the
                    // column is skipped. Only the first column, in Columns order, with a non-zero
                    // flag is sorted, and the method then returns.
                    int isAsc = CommonX.LoadReg(FunctionName, "IsAscendingOfHeaderText", str_itemName[i], 0);
                    if (isAsc == 0)
                        continue;
                    DataGridViewColumn dgvc = this.dgv_Using.Columns[str_itemName[i]];
                    this.dgv_Using.Sort(dgvc, (isAsc == 1 ? ListSortDirection.Ascending : ListSortDirection.Descending));
                    return;
                }
            }
        }

        /// <summary> 获取Tag </summary>
        private string GetTag()
        {
            string tag = "";
            try
            {
                // The tag lets one form type keep separate settings per function. Any failure,
                // such as a form that is not an FrmBaseFrame, or no form at all, gives an empty
                // tag.
                tag = ((FrmBaseFrame)this.FindForm()).InParameters.FunctionName;
            }
            catch (Exception)
            {
                tag = "";
                return tag;
            }

            return tag;
        }

        /// <summary> 公共按钮的Click事件 </summary>
        private void dgvToolButton_Click(object sender, EventArgs e)
        {
            // The whole menu is blocked when the global permission flag is false.
            if (!global_Set.IsHave_表格工具使用权)
            {
                MessageBox.Show("你没有权限使用表格工具!");
                return;
            }

            if (menuLocation == ToolStripDropDownDirection.Default)
            {
                // With Default, the menu's right edge lines up with the button's right edge and it
                // opens above the button; e.g. button width 100 and menu 167×164 gives an offset
                // of (-67, -164).
                this.MenuMain.Show(this, this.Width - MenuMain.Width, -MenuMain.Height);
                return;
            }

            // Other directions open the menu from the button's top-left corner in the chosen
            // direction.
            this.MenuMain.Show(this, new Point(0, 0), menuLocation);    //可将菜单动态折向任意方向...
        }

        /// <summary> 菜单点击事件 </summary>
        private void MenuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The tag is computed once and used as the key suffix by every branch below.
            string str_前缀 = GetTag();
            // The menu is hidden before any modal dialog opens, so it does not stay on screen
            // behind the dialog.
            this.MenuMain.Hide();

            #region 打印....
            if (e.ClickedItem == MenuItem_Print)
            {
                // A false result means the printer object could not be built; the error has
                // already been shown, and no preview opens.
                if (!SetupThePrinting())
                    return;

                PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
                MyPrintPreviewDialog.Document = MyPrintDocument;
                MyPrintPreviewDialog.Width = 800;
                MyPrintPreviewDialog.Height = 600;
                MyPrintPreviewDialog.MouseWheel += new MouseEventHandler(MyPrintPreviewDialog_MouseWheel);
                MyPrintPreviewDialog.StartPosition = FormStartPosition.CenterScreen; //这行代码用于 设置打印预览小窗口居中显示
                // 打印内容按照100%缩放...
                MyPrintPreviewDialog.PrintPreviewControl.Zoom = 1;
                MyPrintPreviewDialog.ShowDialog();
            }
            #endregion

            #region 显示列...
            else if (e.ClickedItem == MenuItem_HideCol)
            {
                Frm_dgvHideCol frmTemp = new Frm_dgvHideCol();
                frmTemp.TopLevel = true;
                frmTemp.TopMost = true;
                frmTemp.dgv_Main = _dgv_Using;
                frmTemp._NoShowColumns = this._NoShowColumns;
                // Cancel leaves the grid's column visibility untouched.
                if (frmTemp.ShowDialog() == DialogResult.Cancel)
                    return;

                for (int i = 0; i < frmTemp.clst_columns.Items.Count; i++)
                {
                    string str_列名 = frmTemp.clst_columns.Items[i].ToString();
                    // Checked entries in the list are the columns to hide. Each list entry's text
                    // must match a column Name, because it is used as the Columns indexer key.
                    _dgv_Using.Columns[str_列名].Visible = !frmTemp.clst_columns.CheckedItems.Contains(str_列名);
                }

                // Only visibility is persisted here; widths and order are saved by the save-layout
                // item.
                if (!SaveSetting("SearchControl.dgvToolButton.MenuItem_Save", _dgv_Using, str_前缀))
                    MessageBox.Show("操作失败！");
            }
            #endregion

            #region 统计...
            else if (e.ClickedItem == MenuItem_统计)
            {
                Frm_统计 frm = new Frm_统计();
                frm.dgv_Main = _dgv_Using;
                frm.ShowDialog();
            }
            #endregion

            #region 格式设置...
            else if (e.ClickedItem == MenuItem_Save)
            {
                // Clearing the flag lets later calls to SaveSetting_用户自定义列宽度 write widths again.
                this._is_刚刚点击了取消dgv布局按钮 = false;
                bool isOK_列宽 = SaveSetting("用户自定义列宽度", _dgv_Using, str_前缀);
                bool isOK_顺序 = SaveSetting("节点名称", _dgv_Using, str_前缀);
                // The result of the sort save is not checked, so the message reports only the
                // width and order saves.
                SaveSetting("IsAscendingOfHeaderText", _dgv_Using, str_前缀);
                if (!isOK_列宽 || !isOK_顺序)
                    MessageBox.Show("操作失败！");
                else
                    MessageBox.Show("保存成功！");
            }
            else if (e.ClickedItem == MenuItem_Cancel)
            {
                if (MessageBox.Show("确定要取消格式设置吗?", "重要提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    return;

                // The flag is set before deletion; the grid on screen keeps its current layout,
                // and only the stored values are removed.
                this._is_刚刚点击了取消dgv布局按钮 = true; //点击“取消”按钮后不再保存列宽度...
                if (deleteSettingByGroupName(_dgv_Using, str_前缀))
                {
                    MessageBox.Show("取消成功！");
                    return;
                }
                MessageBox.Show("操作失败！");
            }
            #endregion

            #region 打印设置...
            else if (e.ClickedItem == MenuItem_PrintSet)
            {
                FrmD_打印设置 frm = new FrmD_打印设置();
                // An empty title falls back to the form's caption, both for the dialog's initial
                // value and when the result is stored back.
                frm.TheTitleText = (_TheTitleText.Trim() == "" ? this.FindForm().Text : _TheTitleText);
                frm.TheHeaderText = _TheHeaderText;
                frm.TheEndText = _TheEndText;
                frm.cb_自动调整列宽.Checked = _is自动调整整列宽;
                frm.int_表格字号 = _int_表格字号;
                frm.int_标题字号 = _int_标题字号;
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                _TheTitleText = (frm.TheTitleText.Trim() == "" ? this.FindForm().Text : frm.TheTitleText);
                _TheHeaderText = frm.TheHeaderText;
                _TheEndText = frm.TheEndText;
                _int_表格字号 = frm.int_表格字号;
                _int_标题字号 = frm.int_标题字号;
                _is自动调整整列宽 = frm.cb_自动调整列宽.Checked;
            }
            #endregion

            #region 导出excel并打印...
            else if (e.ClickedItem == MenuItem_ToExcel)
            {
                // With no grid assigned, the export does nothing and shows no message.
                if (_dgv_Using == null)
                    return;

                // toExcel reads the file name chosen here from the same dialog instance.
                if (this.dialog_SaveExcel.ShowDialog() == DialogResult.Cancel)
                    return;

                if (this.toExcel())
                    MessageBox.Show("导出成功！");
                else
                    MessageBox.Show("导出失败！");
            }
            #endregion
        }


        /// <summary> 鼠标滚轮转动变倍 </summary>
        private void MyPrintPreviewDialog_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel movement changes the zoom by 0.25. Downward steps happen only while the
            // zoom is above 0.25, so from 1 it goes 0.75, 0.5, 0.25 and then stops.
            if ((e.Delta > 0))
                ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom += 0.25;
            else
            {
                if (((PrintPreviewDialog)sender).PrintPreviewControl.Zoom > 0.25)
                    ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom -= 0.25;
            }
        }


        /// <summary> 打印 </summary>
        private bool SetupThePrinting()
        {
            // The dialog is only configured and is not shown; its PrinterSettings object supplies
            // the printer and default page settings for the document.
            var dialog = new PrintDialog();
            dialog.AllowCurrentPage = false;//不允许选择当前页
            dialog.AllowPrintToFile = false;//不允许选择打印到文件
            dialog.AllowSelection = false;//不允许选择范围(全部还是部分)
            dialog.AllowSomePages = false;//不允许选择范围的某些页
            dialog.PrintToFile = false;//不打印到文件
            dialog.ShowHelp = false;//不显示帮助
            dialog.ShowNetwork = false;

            MyPrintDocument.DocumentName = "单据打印";
            MyPrintDocument.PrinterSettings = dialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = dialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch, so each side is 0.4 inch.
            MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            // When the title is empty, the form caption is stored into the field itself, so later
            // prints and the print settings dialog see that caption.
            if (_TheTitleText.Trim() == "")
                _TheTitleText = this.FindForm().Text;

            try
            {
                // The title font uses the grid font's family and style at the title size (default
                // 14). A null grid throws here, and the catch turns that into a message and a
                // false result.
                Font THE_FontThis = new Font(this._dgv_Using.Font.FontFamily, _int_标题字号, this._dgv_Using.Font.Style);
                // The printer is kept in a field because BeginPrint and PrintPage use this
                // instance; each Print click replaces it with one built from the current settings.
                MyDataGridViewPrinter = new DataGridViewPrinter(this._dgv_Using, MyPrintDocument, true, true, _TheTitleText, _TheHeaderText, _TheEndText, THE_FontThis, Color.Black, true, this._is自动调整整列宽, this._int_表格字号);
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message); return false;
            }
            return true;
        }

        /// <summary> 根据显示顺序获取DataGridViewColumn </summary>
        /// <param name="index">顺序</param>
        /// <param name="dgv">目标DataGridView</param>
        private DataGridViewColumn getDataGridViewColumnByDisplayIndex(int index, DataGridView dgv)
        {
            // Returns a clone of the first column whose DisplayIndex matches, not the grid's own
            // column, or null when no column has that index.
            DataGridViewColumn returnCol = null;
            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                if (dgvc.DisplayIndex == index)
                {
                    returnCol = (DataGridViewColumn)dgvc.Clone();
                    break;
                }
            }
            return returnCol;
        }

        /// <summary> 打印制定单据界面表头、尾... </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            bool more = false;

            // DrawDataGridView returns true while rows remain. Setting HasMorePages makes the
            // document raise PrintPage again for the next page.
            more = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

            if (more)
            {
                e.HasMorePages = true;
            }
        }

        /// <summary> 保存Excel... </summary>
        private bool toExcel()
        {
            string Fname_Excel = this.dialog_SaveExcel.FileName;    //Excel导出路径....
            // The grid, the chosen path and the Excel caption are passed on; the result of
            // writeExcelFile becomes the success flag shown to the user.
            return dgvToExcel.writeExcelFile(this._dgv_Using, Fname_Excel, _Caption, "");
        }

        /// <summary> 这个Event在表格创建时触发，它将加载表格设置... </summary>
        private void HandleCreated_Event(object sender, EventArgs e)
        {
            // Uses the current tag so that the settings read match the key the save paths write
            // under.
            string str_前缀 = GetTag();
            ReadSetting(_dgv_Using, str_前缀);
        }

        /// <summary> 保存对表格的设置 include 列可见性,列宽度,列顺序,排序 </summary>
        private bool SaveSetting(string functionName, DataGridView dgv_Using, string strTag)
        {
            // Under Mono an MDI child's controls are detached by FormClosed, so there is no form to name the settings by.
            Form frm = this.FindForm();
            if (dgv_Using == null || frm == null)
                return false;

            // The key joins the form type, a dot, the grid name and the tag with no separator;
            // e.g. form Frame.FrmA, grid dgv1 and tag X give Frame.FrmA.dgv1X.
            string FunctionName = frm.GetType().FullName + "." + dgv_Using.Name + strTag;

            string[] str_itemName = new string[dgv_Using.Columns.Count];

            // functionName picks which property is written, each under a section of the same name.
            // An unknown name writes nothing and returns true. Each loop stops at the first failed
            // write and returns false, so entries already written stay stored.
            if (functionName == "SearchControl.dgvToolButton.MenuItem_Save")
            {
                //保存可见性...
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    str_itemName[i] = dgv_Using.Columns[i].Name;
                    if (!CommonX.SaveReg(FunctionName, functionName, str_itemName[i], (dgv_Using.Columns[i].Visible) ? 1 : 0))
                        return false;
                }
                return true;
            }

            if (functionName == "用户自定义列宽度")
            {
                //按照表格_列属性保存用户自定义列表宽度...
                if (!CommonX.SaveReg(FunctionName, functionName, "RowHeadersWidth", dgv_Using.RowHeadersWidth))
                    return false;

                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    str_itemName[i] = dgv_Using.Columns[i].Name;
                    if (!CommonX.SaveReg(FunctionName, functionName, str_itemName[i], dgv_Using.Columns[str_itemName[i]].Width))
                        return false;
                }
                return true;
            }

            if (functionName == "节点名称")
            {
                //保存显示顺序...
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    str_itemName[i] = dgv_Using.Columns[i].Name;
                    if (!CommonX.SaveReg(FunctionName, functionName, str_itemName[i], dgv_Using.Columns[str_itemName[i]].DisplayIndex))
                        return false;
                }
                return true;
            }

            if (functionName == "IsAscendingOfHeaderText")
            {
                //保存表头排序...
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    str_itemName[i] = dgv_Using.Columns[i].Name;

                    int return_isAsc = 0;
                    // Only the grid's current SortedColumn gets 1 or -1. Every other column is
                    // written as 0, which overwrites flags left by an earlier sort.
                    if (dgv_Using.SortedColumn != null && dgv_Using.SortedColumn.Equals(dgv_Using.Columns[i]))
                        return_isAsc = (dgv_Using.SortOrder == SortOrder.Ascending) ? 1 : -1;

                    if (!CommonX.SaveReg(FunctionName, functionName, str_itemName[i], return_isAsc))
                        return false;
                }
                return true;
            }

            return true;
        }

        /// <summary> 载入对表格的设置 include 列可见性,列宽度,列顺序 </summary>
        private void ReadSetting(DataGridView dgv_Using, string strTag)
        {
            if (dgv_Using == null) return;
            string FunctionName = "";
            try
            {
                // If there is no form, the exception ends loading without applying anything.
                FunctionName = this.FindForm().GetType().FullName + "." + dgv_Using.Name + strTag;
            }
            catch (Exception)
            {
                return;
            }
            string[] str_itemName = new string[dgv_Using.Columns.Count];

            //读取行头宽度...
            int temp = CommonX.LoadReg(FunctionName, "用户自定义列宽度", "RowHeadersWidth", 0);
            if (temp != 0)
            {
                dgv_Using.RowHeadersWidth = temp;
                is_保存 = true;
            }

            string[] str_显示顺序 = new string[dgv_Using.Columns.Count];
            for (int i = 0; i < dgv_Using.Columns.Count; i++)
            {
                str_itemName[i] = dgv_Using.Columns[i].Name;

                //读取可见性...
                temp = CommonX.LoadReg(FunctionName, "SearchControl.dgvToolButton.MenuItem_Save", str_itemName[i], -1);
                if (temp != -1)
                    dgv_Using.Columns[str_itemName[i]].Visible = (temp == 1);

                //读取列宽度...
                temp = CommonX.LoadReg(FunctionName, "用户自定义列宽度", str_itemName[i], -1);
                if (temp != -1)
                    dgv_Using.Columns[str_itemName[i]].Width = temp;

                //读取显示顺序...
                temp = CommonX.LoadReg(FunctionName, "节点名称", str_itemName[i], -1);
                // Entries at or beyond the column count are ignored. The array maps display
                // position to column name; e.g. A saved as 2 and B saved as 0 give slots [B,
                // empty, A], and two columns saved at the same position leave only the later one.
                if (temp != -1 && temp < dgv_Using.Columns.Count)
                    str_显示顺序[temp] = str_itemName[i];
            }

            try
            {
                // Positions are assigned in ascending order. The empty catch swallows any failure
                // and leaves the remaining positions unchanged.
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    if (str_显示顺序[i].Length > 0)
                        dgv_Using.Columns[str_显示顺序[i]].DisplayIndex = i;
                }
            }
            catch
            {
            }
        }

        /// <summary> 开始打印时 触发 </summary>
        private void MyPrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // BeginPrint fires each time the document is rendered, for the preview or the printer,
            // so the page count restarts at every pass.
            MyDataGridViewPrinter.Initialize_PageNumber();
        }

        /// <summary> 
        /// 删除相对全局设置
        /// </summary>
        /// <param name="dgv_Using">目标dataGridView</param>
        /// <param name="strTag">设置的类型</param>
        /// <returns></returns>
        private bool deleteSettingByGroupName(DataGridView dgv_Using, string strTag)
        {
            if (dgv_Using == null)
                return false;
            // Deletes everything stored under the grid's key, meaning all four sections:
            // visibility, widths, order and sort.
            string FunctionName = this.FindForm().GetType().FullName + "." + dgv_Using.Name + strTag;
            return CommonX.deleteRegBy节点名称(FunctionName);
        }

        /// <summary> Clean up any resources being used </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // components owns the context menu, its items and the print document created
                    // in InitializeComponent, so disposing it releases them too.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MenuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_HideCol = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_ToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PrintSet = new System.Windows.Forms.ToolStripMenuItem();
            this.dialog_SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.MenuItem_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMain.SuspendLayout();
            this.SuspendLayout();
            //
            // MenuMain
            //
            this.MenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Save,
            this.MenuItem_Cancel,
            this.MenuItem_HideCol,
            this.MenuItem_统计,
            this.toolStripSeparator1,
            this.MenuItem_ToExcel,
            this.MenuItem_Print,
            this.MenuItem_PrintSet});
            this.MenuMain.Name = "MenuMain";
            this.MenuMain.Size = new System.Drawing.Size(167, 164);
            this.MenuMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuMain_ItemClicked);
            //
            // MenuItem_Save
            //
            this.MenuItem_Save.Name = "MenuItem_Save";
            this.MenuItem_Save.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_Save.Text = "保存格式设置";
            //
            // MenuItem_HideCol
            //
            this.MenuItem_HideCol.Name = "MenuItem_HideCol";
            this.MenuItem_HideCol.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_HideCol.Text = "显示列...";
            //
            // MenuItem_统计
            //
            this.MenuItem_统计.Name = "MenuItem_统计";
            this.MenuItem_统计.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_统计.Text = "统计...";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            //
            // MenuItem_ToExcel
            //
            this.MenuItem_ToExcel.Name = "MenuItem_ToExcel";
            this.MenuItem_ToExcel.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_ToExcel.Text = "导出excel并打印...";
            //
            // MenuItem_Print
            //
            this.MenuItem_Print.Name = "MenuItem_Print";
            this.MenuItem_Print.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_Print.Text = "打印...";
            //
            // MenuItem_PrintSet
            //
            this.MenuItem_PrintSet.Name = "MenuItem_PrintSet";
            this.MenuItem_PrintSet.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_PrintSet.Text = "打印设置...";
            //
            // dialog_SaveExcel
            //
            this.dialog_SaveExcel.DefaultExt = "xls";
            this.dialog_SaveExcel.Filter = "Excel图档(*.xls)|*.xls";
            this.dialog_SaveExcel.Title = "请选择文件路径";
            //
            // MyPrintDocument
            //
            this.MyPrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.MyPrintDocument_BeginPrint);
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            //
            // MenuItem_Cancel
            //
            this.MenuItem_Cancel.Name = "MenuItem_Cancel";
            this.MenuItem_Cancel.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_Cancel.Text = "取消格式设置";
            //
            // dgvToolButton
            //
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Text = "表格工具";
            this.Click += new System.EventHandler(this.dgvToolButton_Click);
            this.MenuMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code

        /// <summary>
        /// Container created by InitializeComponent; the context menu is constructed with it as
        /// owner.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip MenuMain;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_ToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintSet;
        private System.Windows.Forms.SaveFileDialog dialog_SaveExcel;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        /// <summary>
        /// The show-columns and save-layout items are public, so host code can reach them directly.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem MenuItem_HideCol;
        public System.Windows.Forms.ToolStripMenuItem MenuItem_Save;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_统计;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Cancel;
    }
}
