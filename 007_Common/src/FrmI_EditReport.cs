using System;
using System.Windows.Forms;
using System.IO;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        #region Other
        /// <summary>
        /// Set by the caller before the form is shown; Load reads it once, and an empty string
        /// means the designer starts on a blank report.
        /// </summary>
        public string _reportPath = "";
        /// <summary>
        /// The constructor makes one report object that lives as long as the form and binds it to
        /// the designer control; every later open, new and save works on this same object rather
        /// than replacing it.
        /// </summary>
        public FrmI_EditReport()
        {
            InitializeComponent();
            currentReportFullPath = string.Empty;
            _currentReport = new grproLib.GridppReport();
            axGRDesigner.Report = _currentReport;
        }

        private void FrmI_EditReport_Load(object sender, EventArgs e)
        {
            // With no path supplied, currentReportFullPath stays empty from the constructor, so
            // the first save goes through the Save As dialog.
            if (_reportPath == "")
                return;
            currentReportFullPath = _reportPath;
            // The file is loaded into the report object already bound to the designer, so Reload
            // is needed afterwards to make the control show the new content.
            _currentReport.LoadFromFile(currentReportFullPath);
            axGRDesigner.Reload();
        }

        #endregion

        #region 打开报表

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenReport();
        }

        /// <summary>
        /// 打开
        /// </summary>
        private void OpenReport()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "GRF File(*.grf)|*.grf";
            fileDialog.FilterIndex = 0;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                currentReportFullPath = fileDialog.FileName;
                _currentReport.LoadFromFile(currentReportFullPath);
                // A report without a detail grid has no recordset to set, so the connection string
                // is only assigned when DetailGrid exists.
                if (_currentReport.DetailGrid != null)
                {
                    _currentReport.DetailGrid.Recordset.ConnectionString = "<connection-string>";
                }
                // Reload must come after LoadFromFile and after the connection string is set, so
                // the designer shows the report as it is now held in memory.
                axGRDesigner.Reload();
                // The window title holds the full path of the open file, which tells the user
                // which file a plain Save will write to.
                this.Text = currentReportFullPath;
            }
        }
        #endregion

        #region 保存报表

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveReport();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveReport()
        {
            // An empty path means the report has never been saved or was started with New, so a
            // file name must be asked for first.
            if (currentReportFullPath == string.Empty)
            {
                this.AsSaveReport();
            }
            else
            {
                // Post pushes edits still pending in the designer into the report object;
                // SaveToFile called before it would write the report without those edits.
                axGRDesigner.Post();
                _currentReport.SaveToFile(currentReportFullPath);
            }
        }

        /// <summary>
        /// 打开打开窗口另存
        /// </summary>
        private void AsSaveReport()
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "报表退件|*.grf";
            // With CheckFileExists off the dialog accepts a name that does not exist yet, which a
            // first save of a new report needs.
            fileDialog.CheckFileExists = false;
            // DefaultExt makes a name typed without an extension get ".grf", so the file matches
            // the filter used when opening.
            fileDialog.DefaultExt = ".grf";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path becomes the current path, so later plain saves write to this
                // file without asking again.
                currentReportFullPath = fileDialog.FileName;
                if (File.Exists(currentReportFullPath))
                {
                    File.Delete(currentReportFullPath);
                }
                // Same order as in SaveReport: Post first, so pending designer edits are part of
                // what is written.
                axGRDesigner.Post();
                _currentReport.SaveToFile(currentReportFullPath);
                // After saving under a new name the report is read back from that file, so the
                // designer and the title show the file that was actually written.
                ReOpenReport();
            }
        }

        private void ReOpenReport()
        {
            // Clear empties the report before loading, so nothing from the earlier layout is kept
            // alongside what the file holds.
            _currentReport.Clear();
            _currentReport.LoadFromFile(currentReportFullPath);
            // The report object is bound to the designer again before Reload, so the control shows
            // the freshly loaded content.
            axGRDesigner.Report = _currentReport;
            axGRDesigner.Reload();
            this.Text = currentReportFullPath;
        }
        #endregion

        #region 工具栏

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newMenuItem_Click(object sender, EventArgs e)
        {
            this.NewReport();
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void NewReport()
        {
            // New resets the title and forgets the path, so the next save asks for a file name
            // instead of overwriting the last opened file.
            this.Text = "报表设计器";
            currentReportFullPath = string.Empty;
            // The report object is cleared in place rather than replaced, which keeps it bound to
            // the designer; Reload then shows the empty layout.
            _currentReport.Clear();
            axGRDesigner.Reload();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGRDesigner_SaveReport(object sender, EventArgs e)
        {
            // Setting DefaultAction to false stops the designer's own save handling for this
            // event, so saving only runs through SaveReport and uses this form's path.
            axGRDesigner.DefaultAction = false;
            this.SaveReport();
        }

        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void anotherSaveMenuItem_Click(object sender, EventArgs e)
        {
            // Save As only acts when a path is already known; for a report that was never saved,
            // the plain Save menu asks for a name instead.
            if (currentReportFullPath != string.Empty)
            {
                this.AsSaveReport();
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaUndo);
        }

        /// <summary>
        /// 重复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repeatMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaRedo);
        }

        /// <summary>
        /// 剪切
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cutMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaCut);
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void copyMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaCopy);
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plasterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPaste);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaDelete);
        }

        /// <summary>
        /// 选中所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaSelectAll);
        }

        /// <summary>
        /// 自动调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoResizetMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAdjustSize);
        }

        /// <summary>
        /// 构建字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buildFieldMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaDesignFields);
        }

        /// <summary>
        /// 构建列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buildColumnMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaDesignColumns);
        }
        #endregion

        #region 视图
        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGRDesigner_OpenReport(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 工具栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbarMenuItem_Click(object sender, EventArgs e)
        {
            // The menu check mark and the designer toolbar are flipped together, so the check
            // always matches whether the toolbar is shown; the designer file starts both as on.
            if (!this.toolbarMenuItem.Checked)
            {
                this.toolbarMenuItem.Checked = true;
                this.axGRDesigner.ShowToolbar = true;
            }
            else
            {
                this.toolbarMenuItem.Checked = false;
                this.axGRDesigner.ShowToolbar = false;
            }
            // Refresh repaints the designer at once so the shown or hidden pane takes effect
            // immediately.
            this.axGRDesigner.Refresh();
        }

        /// <summary>
        /// 对象查看区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objectLookMenuItem_Click(object sender, EventArgs e)
        {
            // Same pairing as the toolbar item: the check mark follows whether the explorer pane
            // is shown, and both start as on.
            if (!this.objectLookMenuItem.Checked)
            {
                this.objectLookMenuItem.Checked = true;
                this.axGRDesigner.ShowExplorer = true;
            }
            else
            {
                this.objectLookMenuItem.Checked = false;
                this.axGRDesigner.ShowExplorer = false;

            }
            this.axGRDesigner.Refresh();
        }

        /// <summary>
        /// 属性编辑器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void propertyEditMenuItem_Click(object sender, EventArgs e)
        {
            // Same pairing for the property inspector pane; its check mark starts checked to match
            // the visible inspector.
            if (!this.propertyEditMenuItem.Checked)
            {
                this.propertyEditMenuItem.Checked = true;
                this.axGRDesigner.ShowInspector = true;
            }
            else
            {
                this.propertyEditMenuItem.Checked = false;
                this.axGRDesigner.ShowInspector = false;

            }
            this.axGRDesigner.Refresh();
        }

        /// <summary>
        /// 左侧窗口布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void layoutWindowLeftMenuItem_Click(object sender, EventArgs e)
        {
            // The left-side layout item maps to the designer's default window layout.
            axGRDesigner.WindowLayout = grdesLib.GRDesignerWindowLayout.grwlDefault;
        }


        /// <summary>
        /// 右侧窗口布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void layoutWindowRightMenuItem_Click(object sender, EventArgs e)
        {
            // The right-side layout item maps to the designer's classic window layout.
            axGRDesigner.WindowLayout = grdesLib.GRDesignerWindowLayout.grwlClassic;
        }

        /// <summary>
        /// 普通视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commonViewMenuItem_Click(object sender, EventArgs e)
        {
            // Normal view and page view set the same designer flag to opposite values; page view
            // sets AsFormUI to true.
            axGRDesigner.AsFormUI = false;
        }

        /// <summary>
        /// 页面视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageViewMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.AsFormUI = true;
        }

        /// <summary>
        /// 中文界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chineseInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            // Chinese and English interface set the same flag to opposite values; the Chinese item
            // sets AsNativeUI to true.
            axGRDesigner.AsNativeUI = true;
        }

        /// <summary>
        /// 英文界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void englishInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.AsNativeUI = false;
        }

        #endregion

        #region 报表
        /// <summary>
        /// 页面设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageSetMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditPrinter);
        }

        /// <summary>
        /// 数据库查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void databaseQueryMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditRecordset);
        }

        /// <summary>
        /// 列标题布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void columnTitleLayoutMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditHeaderAndFooter);
        }

        /// <summary>
        /// 字段集管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fieldCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditFieldList);
        }

        /// <summary>
        /// 分组管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditGroupList);
        }

        /// <summary>
        /// 列集合管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void columnCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditColumnList);
        }

        /// <summary>
        /// 参数管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parameterCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditParameters);
        }
        #endregion

        #region 插入
        /// <summary>
        /// 静态框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StaticBoxMenuItem_Click(object sender, EventArgs e)
        {
            // Each insert item passes a fixed number to PrepareInsertControl, and the designer
            // picks the element kind from it; each menu item must keep its own number, or it
            // inserts a different element than its text says.
            axGRDesigner.PrepareInsertControl(1);
        }

        /// <summary>
        /// 备注对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(8);
        }

        /// <summary>
        /// 字段对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fieldBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(4);
        }

        /// <summary>
        /// 统计对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void summaryBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(5);
        }

        /// <summary>
        /// 系统对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void systemBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(3);
        }

        /// <summary>
        /// 文本框对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void richtextBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(6);
        }

        /// <summary>
        /// 图形对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shapeBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(2);
        }

        /// <summary>
        /// 线图对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lineMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(10);
        }

        /// <summary>
        /// 图片对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(7);
        }

        /// <summary>
        /// 子报表对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsubReportMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(9);
        }

        /// <summary>
        /// 页眉带
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageHeaderMenuItem_Click(object sender, EventArgs e)
        {
            // Band inserts go through DoAction with a named action instead of a number; like
            // element inserts, they prepare the insert and the user then places the band in the
            // designer.
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPrepareInsertPageHeader);
        }

        /// <summary>
        /// 页脚带
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageFooterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPrepareInsertPageFooter);
        }

        /// <summary>
        /// 报表标题带
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reportHeaderMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPrepareInsertReportHeader);
        }

        /// <summary>
        /// 报表注释带
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reportFooterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPrepareInsertReportFooter);
        }

        /// <summary>
        /// 明细网格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detailGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPrepareInsertDetailGird);
        }

        /// <summary>
        /// 分组带
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gourpMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPrepareInsertHeadGroup);
        }

        /// <summary>
        /// 列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void columnMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPrepareInsertColumn);
        }

        /// <summary>
        /// 字段带
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FieldMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPrepareInsertFieldBar);
        }

        /// <summary>
        /// 参数带
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parameterMenuItem1_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPrepareInsertParameterBar);
        }

        #endregion

        #region 格式
        /// <summary>
        /// 左对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignLeftMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAlignLeft);
        }
        
        /// <summary>
        /// 居中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignCenterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAlignCenter);
        }

        /// <summary>
        /// 右对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignRightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAlignRight);
        }

        /// <summary>
        /// 顶部对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignTopMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAlignTop);
        }

        /// <summary>
        /// 中部对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignMiddleMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAlignMiddle);
        }

        /// <summary>
        /// 底部对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignBottomMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAlignBottom);
        }

        /// <summary>
        /// 对齐网格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alignGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAlignGrid);
        }

        /// <summary>
        /// 相同宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sameWidthMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaSameWidth);
        }

        /// <summary>
        /// 相同高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sameHightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaSameHeight);
        }

        /// <summary>
        /// 相同大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sameBothMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaSameBoth);
        }

        /// <summary>
        /// 相同网格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sameGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaSameGrid);
        }

        /// <summary>
        /// 水平方向平均
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lSpaceEquallyMenu_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaHSpaceEqually);
        }

        /// <summary>
        /// 水平方向增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lSpaceIncraseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaHSpaceIncrease);
        }

        /// <summary>
        /// 水平方向减少
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaHSpaceDecrease);

        }

        /// <summary>
        /// 水平方向去除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaHSpaceRemove);
        }

        /// <summary>
        /// 垂直方向平均
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vSpaceEquallyMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaVSpaceEqually);
        }

        /// <summary>
        /// 垂直方向增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vSpaceIncreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaVSpaceIncrease);
        }

        /// <summary>
        /// 垂直方向减少
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaVSpaceDecrease);
        }

        /// <summary>
        /// 垂直方向去除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaVSpaceRemove);
        }

        /// <summary>
        /// 元素置前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bringToFrontMenu_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaZBringToFront);
        }

        /// <summary>
        /// 元素置后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sendToBackMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaZSendToBack);
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmI_EditReport_FormClosing(object sender, FormClosingEventArgs e)
        {
               
            // The prompt asks whether to save before closing: Cancel keeps the window open, Yes
            // saves and lets it close, and No closes without saving.
            var cancelResult = MessageBox.Show("报表被修改了，是否先保存后关闭", "关闭窗口", MessageBoxButtons.YesNoCancel);
            if (cancelResult == DialogResult.Cancel)
            {
                // Setting e.Cancel to true stops the form from closing, so the user stays in the
                // designer with their edits.
                e.Cancel = true;
                return;
            }
            else if (cancelResult == DialogResult.Yes)
            {
                // SaveReport asks for a file name when the report has no path yet; if no file name
                // was chosen, the form stays open.
                this.SaveReport();
                if (currentReportFullPath == string.Empty)
                {
                    e.Cancel = true;
                }
                return;
            }
        }
        #endregion

        #region 打印机设置

        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDialog dialog = new PrintDialog();
            // If the print dialog is cancelled, the report is left untouched.
            if (dialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Only the name of the chosen printer is used; no other setting from the dialog is
            // given to the report.
            string pringtName = dialog.PrinterSettings.PrinterName.ToString();

            try
            {
                _currentReport.Printer.PrinterName = pringtName;
            }
            catch { } 
        }
        #endregion
        /// <summary>
        /// Holds the file that plain Save writes to; an empty string means no file yet, and every
        /// method compares against string.Empty, so it must never be set to null.
        /// </summary>
        public string currentReportFullPath;
        /// <summary>
        /// The only report object this form uses; open, new and save change its content in place,
        /// so it stays bound to the designer control.
        /// </summary>
        private grproLib.GridppReport _currentReport;
        
    }
}
