/*
 * Lists the .mdb database files in the data folder and handles the form's buttons for creating,
 * deleting, compacting, backing up and restoring them. Names are always shown without the
 * extension, and paths are built by plain string concatenation, so _DBPath and _BackUpPath are
 * expected to end with a separator. DBCommonObject does the file work: its Backup and Recover
 * calls return an empty string on success and a message otherwise, and DeleteAccess returns a
 * success flag. Work on the database named in global_Set.sIniDataBase gets extra handling, because
 * the application holds an open connection to it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// Fills the two backup/restore combo boxes from scratch and appends to the cloud combo
        /// box, using the same .mdb filter as Get_数据库名称列表.
        /// </summary>
        private void Refresh_数据库列表()
        {
            string[] sourceArray = Directory.GetFiles(this._DBPath);
            if ((sourceArray != null) && (sourceArray.Length > 0))
            {
                string str2 = "";
                this.cb_数据库_备份还原.Items.Clear();
                this.cb_数据库_U盘备份还原.Items.Clear();
                for (int i = 0; i < sourceArray.Length; i++)
                {
                    string str = sourceArray[i];
                    str2 = Path.GetFileName(str);
                    // Files without any dot are skipped; for "a.b.mdb" only the text after the
                    // last dot is checked, and the listed name is "a.b".
                    if (str2.LastIndexOf('.') >= 0)
                    {
                        if (str2.Substring(str2.LastIndexOf('.')).ToLower() == ".mdb")
                        {
                            string str3 = str2.ToString().Substring(0, str2.LastIndexOf('.'));
                            this.cb_数据库_备份还原.Items.Add(str3);
                            this.cb_数据库_U盘备份还原.Items.Add(str3);
                        }
                    }
                }
                // The configured database is preselected only when at least one .mdb was found.
                if (this.cb_数据库_备份还原.Items.Count > 0)
                {
                    this.cb_数据库_备份还原.Text = global_Set.sIniDataBase;
                    this.cb_数据库_U盘备份还原.Text = global_Set.sIniDataBase;
                }
            }
            // The cloud list is filled even when the first scan found no files; in that case
            // strArray is null and nothing is added.
            string[] strArray = Get_数据库名称列表(this._DBPath);
            if (strArray != null)
            {
                this.cb_数据库_备份到云.Items.AddRange(strArray);
            }
            this.cb_数据库_备份到云.Text = global_Set.sIniDataBase;
        }


        /// <summary>
        /// 获取数据库名称列表
        /// </summary>
        /// <param name="db_Path"></param>
        /// <returns></returns>
        public static string[] Get_数据库名称列表(string db_Path)
        {
            // Collects base names into a comma-led string and splits it at the end; for files
            // "A.mdb", "b.MDB", "c.txt" it builds ",A,b", trims it to "A,b" and returns ["A","b"].
            string str = "";
            string[] strArray3 = Directory.GetFiles(db_Path);
            if ((strArray3 != null) && (strArray3.Length > 0))
            {
                for (int i = 0; i < strArray3.Length; i++)
                {
                    string path = strArray3[i];
                    string str2 = Path.GetFileName(path);
                    if (str2.LastIndexOf('.') >= 0)
                    {
                        if (str2.Substring(str2.LastIndexOf('.')).ToLower() == ".mdb")
                        {
                            str = str + "," + str2.ToString().Substring(0, str2.LastIndexOf('.'));
                        }
                    }
                }
            }
            // Trimming removes the leading comma added before the first name, so the split yields
            // no empty first entry.
            str = str.Trim(new char[] { ',' });
            // Callers get null rather than an empty array when no .mdb file exists and must check
            // for it.
            if (str == "")
            {
                return null;
            }
            return str.Split(new char[] { ',' });
        }
        private void btn_新建帐套_Click(object sender, EventArgs e)
        {
            FrmD_InputPath path2 = new FrmD_InputPath();
            path2._InputType = "输入帐套名称:";
            path2.lb_提示信息.Text = "请输入帐套名称,名称不能重复!\r\n备份路径" + this._DBPath + @"\Data";
            if (path2.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (path2._strName == "")
            {
                MessageBox.Show("请输入帐套名称!");
                return;
            }
            // A new database is a copy of the M-init.mdb template under the entered name; the
            // template must exist and the target must not, so no existing file is overwritten.
            string file = this._DBPath + path2._strName + ".mdb";
            string sourceFileName = this._DBPath + "M-init.mdb";
            if (!File.Exists(sourceFileName))
            {
                MessageBox.Show("初始化数据库未找到:" + sourceFileName, "信息提示");
                return;
            }
            if (File.Exists(file))
            {
                MessageBox.Show("该帐套已存在,请检查是否添加过该帐套!", "信息提示", MessageBoxButtons.OK);
                return;
            }
            string strMsg = DBCommonObject.BackupAccess(sourceFileName, file);
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                return;
            }
            // Refreshes only after a successful copy; on failure the message from BackupAccess is
            // shown and the list stays as it was.
            this.Refresh_帐套();
        }
        private void btn_删除帐套_Click(object sender, EventArgs e)
        {
            string fileToDel;
            if (this.dgv_帐套.RowCount < 1)
            {
                return;
            }
            if (this.dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }
            // The template (compared case-insensitively) and the row marked as current are both
            // protected, since deleting them would break new-database creation or the live
            // connection.
            if (this.dgv_帐套.SelectedRows[0].Cells["帐套名称"].Value.ToString().ToLower() == "m-init")
            {
                MessageBox.Show("禁止删除初始化模板!");
            }
            else if (this.dgv_帐套.SelectedRows[0].Cells["帐套状态"].Value.ToString() == "当前帐套")
            {
                MessageBox.Show("禁止删除当前帐套!");
            }
            else if (MessageBox.Show("确认删除帐套?", "删除帐套", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
            {
                // The file name comes from column 0, so that column must hold the same name as the
                // 帐套名称 cell.
                fileToDel = this._DBPath + this.dgv_帐套.SelectedRows[0].Cells[0].Value.ToString() + ".mdb";
                if (DBCommonObject.DeleteAccess(fileToDel))
                {
                    this.Refresh_帐套();
                }
            }
        }
        private void btn_压缩帐套_Click(object sender, EventArgs e)
        {
            string cmd;
            if (this.dgv_帐套.RowCount < 1)
            {
                return;
            }
            if (this.dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }
            if (MessageBox.Show("压缩帐套需要要先退出数据库,是否继续压缩操作", "确认压缩帐套", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // This path is built from AppStartPath plus \Data\ rather than _DBPath, so the two
            // must point to the same folder.
            cmd = global_Set.AppStartPath + @"\Data\" + this.dgv_帐套.SelectedRows[0].Cells[0].Value.ToString() + ".mdb";
            // The open connection to the current database is closed first so the file is free to
            // compact, then reopened from the XML settings afterwards.
            if (global_Set.sIniDataBase.ToLower() == this.dgv_帐套.SelectedRows[0].Cells[0].Value.ToString().ToLower())
            {
                base_db.dbFunction.DbConnect1.Close();
            }
            DBCommonObject.CompactAccess(cmd);
            if (global_Set.sIniDataBase.ToLower() == this.dgv_帐套.SelectedRows[0].Cells[0].Value.ToString().ToLower())
            {
                ConnectMsg msg = new ConnectMsg();
                msg.Read_XML_File();
                base_db.dbFunction.IniConnect(msg);
            }
            // Success is reported without checking anything returned by CompactAccess.
            MessageBox.Show("压缩成功!");
        }
        private void btn_备份帐套_Click(object sender, EventArgs e)
        {
            string str3;
            if (this.cb_数据库_备份还原.Items.Count < 1)
            {
                return;
            }
            if (this.cb_数据库_备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (!Directory.Exists(this._BackUpPath))
            {
                MessageBox.Show("备份目录不存在!");
                return;
            }
            string sourceFileName = this._DBPath + this.cb_数据库_备份还原.Text + ".mdb";
            // The destination is the name, an underscore and a 14-digit yyyyMMddHHmmss timestamp,
            // so a clash happens only with a backup made within the same second.
            string destFileName = this._BackUpPath + this.cb_数据库_备份还原.Text + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".mdb";
            if (MessageBox.Show("请保证该帐套未被登录!", "确认备份帐套", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            if (File.Exists(destFileName))
            {
                if (MessageBox.Show("备份文件已存在,是否覆盖?", "操作确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Any non-empty result is treated as failure; the backup list is reloaded only after
            // success.
            str3 = DBCommonObject.BackupAccess(sourceFileName, destFileName);
            if (str3 != "")
            {
                MessageBox.Show("备份失败!");
                return;
            }
            MessageBox.Show("备份成功!");
            this.Refresh_所有备份();
        }
        private void btn_还原帐套_Click(object sender, EventArgs e)
        {
            string sourceFileName;
            string fileName;
            string str3;
            if (this.dgv_所有备份.RowCount < 1)
            {
                return;
            }
            if (this.dgv_所有备份.SelectedRows.Count < 1)
            {
                return;
            }
            // The backup file comes from the grid's current row, and the database it replaces is
            // the one chosen in cb_数据库_备份还原, not one stored with the backup.
            sourceFileName = this._BackUpPath + this.dgv_所有备份.CurrentRow.Cells["备份文件"].Value.ToString();
            fileName = this._DBPath + this.cb_数据库_备份还原.Text + ".mdb";
            if (MessageBox.Show("还原帐套将会删除当前帐套!", "操作确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            str3 = DBCommonObject.RecoverAccess(sourceFileName, fileName);
            if (str3 != "")
            {
                MessageBox.Show(str3);
                return;
            }
            // If the restored file is the configured database, the process is killed so the stale
            // open connection is not used further and the user logs in again.
            if (global_Set.sIniDataBase.ToLower() == this.cb_数据库_备份还原.Text.ToLower())
            {
                MessageBox.Show("还原成功,程序将退出,请重新登录!");
                Process.GetCurrentProcess().Kill();
            }
            else
            {
                MessageBox.Show("还原成功!");
            }
        }
    }
}
