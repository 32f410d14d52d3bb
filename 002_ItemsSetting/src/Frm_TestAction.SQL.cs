/*
 * Loads log files from global_Set.save_log_Path, decrypts each line with a DES SymmetryCrypt and
 * shows the text in txt_显示日志. The shown lines are kept in Sql_Log, one load at a time, either the
 * whole file or only lines with stock markers. The same form deletes log files and runs SQL typed
 * in txt_SQL, as a query bound to dgv_sql_result or as a command. The loaders share the _frm_进度条
 * field: it is created only for files over 100 lines, then closed and set to null so the next load
 * starts without it.
 */
using System;
using System.Data;
using Frame;
using System.Windows.Forms;


namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        #region 域方法

        private void show_日志()
        {
            // A new DES instance per call; each file line is decrypted on its own, so every stored
            // line must be a separately encrypted string.
            SymmetryCrypt Sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES);
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Text = "";
                return;
            }
            string fileName = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            string FilePath = "";
            // Plain concatenation, so save_log_Path must already end with a directory separator.
            FilePath = global_Set.save_log_Path + fileName;

            // A missing file returns before anything is cleared, so the previous log text and
            // Sql_Log stay as they were.
            if (!System.IO.File.Exists(FilePath))
            {
                return;
            }

            string ReadString = "";
            txt_显示日志.Text = "";
            Sql_Log.Clear();
            MyFile_Read MyFRead = new MyFile_Read(FilePath);

            #region 读取

            // Progress is shown only for long files: 250 lines shows the form, 80 lines does not.
            if (MyFRead.linesCount > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            int Index = 0;
            // Reading stops at the first null or empty line, so lines after a blank line are never
            // shown.
            while (!string.IsNullOrEmpty(ReadString = MyFRead.ReadLine()))
            {
                // No separator is added between entries, so any line breaks in the text box come
                // from the decrypted text itself.
                Sql_Log.Add(Sc.DecryptString(ReadString));
                txt_显示日志.Text += Sc.DecryptString(ReadString);
                Index++;
                if (_frm_进度条 != null)
                {
                    // Reports the position against the total; after 50 of 200 lines, AddValue
                    // receives (200, 50).
                    _frm_进度条.AddValue(MyFRead.linesCount, Index);
                }
            }

            MyFRead.Close();

            // Setting the field to null matters because the field is shared: a later small file
            // would otherwise call AddValue on this closed form.
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            #endregion
        }

        /// <summary>
        /// Same decryption as show_日志, but for lst_显示程序日志列表, with the same folder, no Sql_Log
        /// update and no progress form.
        /// </summary>
        private void show_程序日志()
        {
            SymmetryCrypt Sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES);
            if (lst_显示程序日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Text = "";
                return;
            }
            string fileName = lst_显示程序日志列表.Items[lst_显示程序日志列表.SelectedIndex].ToString();
            string FilePath = "";
            FilePath = global_Set.save_log_Path + fileName;

            if (!System.IO.File.Exists(FilePath))
            {
                return;
            }

            string ReadString = "";
            txt_显示日志.Text = "";
            MyFile_Read MyFRead = new MyFile_Read(FilePath);

            #region 读取

            while (!string.IsNullOrEmpty(ReadString = MyFRead.ReadLine()))
            {
                txt_显示日志.Text += Sc.DecryptString(ReadString);
            }
            MyFRead.Close();
            #endregion
        }
        #endregion

        #region 控件事件
        private void radio_SQL日志_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void btn_删除日志_Click(object sender, EventArgs e)
        {
            // With no selection only a prompt appears; after confirmation, nothing changes if the
            // file no longer exists.
            if (lst_显示日志列表.SelectedIndex >= 0)
            {
                // Button2 (No) is the default, so pressing Enter does not delete.
                if (MessageBox.Show("确认删除?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    string FileName = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
           
                    string FilePath = "";
                    FilePath = global_Set.save_log_Path + FileName;
                    if (System.IO.File.Exists(FilePath))
                    {
                        txt_显示日志.Text = "";
                        // The file is deleted before RemoveAt, while SelectedIndex still points at
                        // the item just deleted.
                        System.IO.File.Delete(FilePath);
                        lst_显示日志列表.Items.RemoveAt(lst_显示日志列表.SelectedIndex);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择需要删除的项目!");
            }
          
        }

        private void btn_执行SQL_Click(object sender, EventArgs e)
        {
            string sql;
            // A selection that is only whitespace counts as no selection, so the whole text box is
            // used.
            if ((txt_SQL.SelectedText == null)||(txt_SQL.SelectedText.Trim() == ""))
            {
                sql = txt_SQL.Text;
            }
            else
            {
                sql = txt_SQL.SelectedText;
            }
            try
            {
                DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
                if (ds != null)
                {
                    // Only the first result table is bound; a null DataSet clears the grid
                    // instead.
                    dgv_sql_result.DataSource = ds.Tables[0];
                }
                else
                {
                    dgv_sql_result.DataSource = null;
                }

            }
            catch (Exception er)
            {
                // On any exception the grid is cleared so an old result is not mistaken for this
                // query's output, and the full exception text is shown.
                dgv_sql_result.DataSource = null;
                MessageBox.Show(er.ToString());
            }
        }

        private void txt_SQL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.F5)
            {
                // F5 takes the same path as clicking the query button.
                btn_执行SQL.PerformClick();
            }
        }

        private void btn_执行Execute_Click(object sender, EventArgs e)
        {
            string sql;
            // Cleared first because ExecuteSQL returns no rows to display.
            dgv_sql_result.DataSource = null;
            if ((txt_SQL.SelectedText == null) || (txt_SQL.SelectedText.Trim() == ""))
            {
                sql = txt_SQL.Text;
            }
            else
            {
                sql = txt_SQL.SelectedText;
            }
            try
            {
                Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
                MessageBox.Show("执行成功!");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }

        /// <summary>
        /// 显示库存变化
        /// </summary>
        private void Show_只列库存变化()
        {
            // Same read loop as show_日志, but each line is decrypted once and kept only if it
            // contains one of three stock markers.
            SymmetryCrypt Sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES);
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Text = "";
                return;
            }
            string fileName = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            string FilePath = "";
            FilePath = global_Set.save_log_Path + fileName;

            if (!System.IO.File.Exists(FilePath))
            {
                return;
            }

            string ReadString = "";
            txt_显示日志.Text = "";
            Sql_Log.Clear();
            MyFile_Read MyFRead = new MyFile_Read(FilePath);

            #region 读取

            if (MyFRead.linesCount > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            int Index = 0;
            while (!string.IsNullOrEmpty(ReadString = MyFRead.ReadLine()))
            {
                ReadString = Sc.DecryptString(ReadString);

                // Only matching lines are shown and added to Sql_Log, while Index counts every
                // line, so progress tracks position in the file.
                if (ReadString.Contains("(Radio_库存)") || ReadString.Contains("(Radio_库存2)") || ReadString.Contains("(Radio_冲减)"))
                {
                    txt_显示日志.Text += ReadString;
                    Sql_Log.Add(ReadString);
                }

                Index++;
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(MyFRead.linesCount, Index);
                }
            }

            MyFRead.Close();

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            #endregion
        }

        private void btn_只列库存变化_Click(object sender, EventArgs e)
        {
            Show_只列库存变化();
            // After the filtered list loads, the window-name combo is initialised and the 分类 label
            // and combo box are shown.
            this.Init_cb_窗口名称();
            lb_分类.Visible = cb_分类.Visible = true;

        }


        #endregion
    }
}
