/*
 * Shows the SQL statements recorded in SaveLog's parallel lists in dgv_Time, newest first. Hidden
 * columns hold each entry's list index, timestamp, duplicate group, full text and stack trace.
 * Loading and 刷新 rebuild the grid, mark duplicates, shade rows by second, then rewrite the time
 * cells; the order matters because SetDgvColor casts 时间 to DateTime, while Set_时间 may replace it
 * with a string. Selecting a cell shows its SQL and trace in the text boxes. The execute button is
 * hidden on show and comes back only after a ctrl right double-click in panel1's top-left corner.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame.Database;

namespace Frame
{
    public partial class Frm_调试信息 : Form
    {
        /// <summary>
        /// 调试信息窗口
        /// </summary>
        /// <param name="caption"></param>
        public Frm_调试信息(string caption)
        {
            InitializeComponent();
            // The caption replaces the title InitializeComponent set, and btn_复制类名_Click later
            // copies the part after its last dot.
            this.Text = caption;
        }

        /// <summary>
        /// dgv_Time初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_调试信息_Load(object sender, EventArgs e)
        {
            // Each step reads cells the previous one filled; refresh_SQL_Text runs last to fill
            // the text boxes from whatever row is current, and returns if there is none.
            refresh_Dgv();
            // Only the newest 50 rows are checked, because the check compares every pair of rows
            // in range.
            find重复(50);
            SetDgvColor();//背景色
            Set_时间();
            refresh_SQL_Text();
        }
        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 复制文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Copy_Click(object sender, EventArgs e)
        {
            // Copies the box as shown, including the "SQL编号" prefix that refresh_SQL_Text puts in
            // front.
            Clipboard.SetText(this.txt_Sql.Text);
        }
        /// <summary>
        /// 刷新dgv
        /// </summary>
        private void refresh_Dgv()
        {

            int last = SaveLog.listSql.Count;
            // With no logged statements the method returns before clearing, so any rows already in
            // the grid stay.
            if (last < 1) return;

            dgv_Time.Rows.Clear();
            int stop = last - 1;

            // Walking from the last index down puts the newest entry at row 0: with three entries,
            // row 0 gets 序号 2 and row 2 gets 序号 0. listTime and listStack are read at the same
            // index, so they must be at least as long as listSql.
            for (int i = stop; i >= 0; i--)
            {
                addRow(i, ((DateTime)SaveLog.listTime[i]), SaveLog.listSql[i].ToString(), SaveLog.listStack[i].ToString());
            }

        }
        /// <summary>
        /// dgv添加一行
        /// </summary>
        /// <param name="i序号"></param>
        /// <param name="dt时间"></param>
        /// <param name="sql"></param>
        /// <param name="stack"></param>
        private void addRow(int i序号, DateTime dt时间, string sql, string stack)
        {
            // The row count before adding is the new row's index, since users cannot add rows and
            // there is no placeholder row.
            int index = dgv_Time.Rows.Count;
            string sql原文 = sql;
            string type = "";
            int String1 = 0, String2 = 0;//String1起始标记点，String2结束标记点

            sql = sql.ToLower();
            // The first six characters of the trimmed, lowercased text choose the kind; statements
            // of six characters or fewer keep an empty type and get no color or 表名称. Positions
            // below are taken in the untrimmed lowered text.
            if (sql.Length > 6) type = sql.Trim().Substring(0, 6);

            dgv_Time.Rows.Add();
            //序号
            dgv_Time.Rows[index].Cells["序号"].Value = i序号;
            //时间
            dgv_Time.Rows[index].Cells["时间"].Value = dt时间;
            dgv_Time.Rows[index].Cells["显示时间"].Value = dt时间.ToString("HH:mm:ss.fff");

            //表名称
            if (type.Contains("select"))
            {
                dgv_Time.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                dgv_Time.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Red;
                // For select the value is the text between the first space after "select" and the
                // next "from": "select a,b from t1" gives start 7, end 11 and "a,b ". Without a
                // from, it runs to the end.
                String1 = sql.IndexOf(" ", sql.IndexOf("select")) + 1;
                String2 = sql.IndexOf("from", String1);
                dgv_Time.Rows[index].Cells["表名称"].Value = sql.Substring(String1, String2 == -1 ? sql.Length - String1 : String2 - String1);
            }
            if (type.Contains("delete"))
            {
                dgv_Time.Rows[index].DefaultCellStyle.ForeColor = Color.Blue;
                dgv_Time.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Blue;
                // For delete it starts after the space following the first "from" and stops at
                // "where": "delete from t1 where id=1" gives start 12, end 15 and "t1 ".
                String1 = sql.IndexOf(" ", sql.IndexOf("from")) + 1;
                String2 = sql.IndexOf("where");
                dgv_Time.Rows[index].Cells["表名称"].Value = sql.Substring(String1, String2 == -1 ? sql.Length - String1 : String2 - String1);
            }
            if (type.Contains("insert"))
            {
                dgv_Time.Rows[index].DefaultCellStyle.ForeColor = Color.Green;
                dgv_Time.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Green;
                // For insert it counts from a fixed offset of 12, the length of "insert into ", up
                // to the next space: "insert into t2 values(1)" gives "t2".
                String1 = "insert into ".Length;
                String2 = sql.IndexOf(" ", String1);
                dgv_Time.Rows[index].Cells["表名称"].Value = sql.Substring(String1, String2 == -1 ? sql.Length - String1 : String2 - String1);
            }

            // The original casing is kept here; the kind and table name came from the lowercased
            // copy.
            dgv_Time.Rows[index].Cells["sql"].Value = sql原文;

            dgv_Time.Rows[index].Cells["跟踪"].Value = stack;

        }

        /// <summary>
        /// dgv点击一项,sql语句定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Time_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_SQL_Text();
        }




        /// <summary>
        /// 刷新textbox
        /// </summary>
        private void refresh_SQL_Text()
        {

            if (dgv_Time.CurrentRow == null) return;


            // If either hidden cell is empty, both text boxes stay unchanged.
            if (dgv_Time.CurrentRow.Cells["sql"].Value == null) return;
            if (dgv_Time.CurrentRow.Cells["跟踪"].Value == null) return;

            this.txt_Sql.Text = "SQL编号" + dgv_Time.CurrentRow.Cells["sql"].Value.ToString();
            this.txt_跟踪信息.Text = "SQL编号" + dgv_Time.CurrentRow.Cells["跟踪"].Value.ToString();
        }
        /// <summary>
        /// 刷新dgv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_Dgv();
            find重复(50);

            SetDgvColor();//背景色

            Set_时间();

        }
        private void btn_刷重复_Click(object sender, EventArgs e)
        {
            // Rechecks rows from the top down to and including the current row. Every group is
            // blanked first, so old marks do not cause rows to be skipped. This relies on a
            // current row existing.
            int stop = dgv_Time.CurrentRow.Index + 1;
            for (int i = 0; i < dgv_Time.Rows.Count; i++)
            {
                dgv_Time.Rows[i].Cells["重复组"].Value = "";
            }

            find重复(stop);

        }
        /// <summary>
        /// 找到重复
        /// </summary>
        private void find重复(int stop_index)
        {
            int count = dgv_Time.Rows.Count;
            // The range is clamped to the row count; rows beyond it are never compared and keep a
            // null group.
            if (stop_index > count) stop_index = count;

            for (int i = 0; i < stop_index; i++)
            {
                // A row that already has a group was matched by an earlier row, so it is skipped.
                if (dgv_Time.Rows[i].Cells["重复组"].Value != null
                    && dgv_Time.Rows[i].Cells["重复组"].Value.ToString().Length > 0) continue;

                for (int j = 0; j < stop_index; j++)
                {
                    if (i == j) continue;

                    // Compares the exact original text for every pair inside the range. When row i
                    // matches row j, both get row i's 序号: if rows 0 and 3 hold the same SQL with
                    // 序号 9 and 6, both become "9" and row 3 is then skipped.
                    if (dgv_Time.Rows[i].Cells["sql"].Value.ToString() ==
                        dgv_Time.Rows[j].Cells["sql"].Value.ToString())
                    {
                        dgv_Time.Rows[i].Cells["重复组"].Value
                            = dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                        dgv_Time.Rows[j].Cells["重复组"].Value
                            = dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 执行sql
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Executesql_Click(object sender, EventArgs e)
        {
            string str_sql;
            // A selection longer than one character is run on its own; otherwise the whole box is
            // used.
            if (this.txt_Sql.Text.Length < 1) return;
            if (this.txt_Sql.SelectedText.Length > 1)
            {
                str_sql = this.txt_Sql.SelectedText.Trim();
            }
            else
            {
                str_sql = this.txt_Sql.Text.Trim();
            }
            // Text starting with select goes to the result tab and grid; anything else is executed
            // and confirmed with a message. Any exception is shown as a message instead of
            // propagating.
            try
            {


                //结果窗口
                if (str_sql.ToLower().StartsWith("select"))
                {
                    //选中结果表格
                    this.tab_执行结果.SelectedIndex = 1;

                    DataSet ds=base_db.dbFunction.GetDataSet_NoSendMessage(str_sql);

                    //显示查询结果的表格
                    if (ds != null)
                    {
                        // Only the first table of the returned set is shown; a null set clears the
                        // grid.
                        dgv_QueryResult.DataSource = ds.Tables[0];
                    }
                    else
                    {
                        dgv_QueryResult.DataSource = null;
                    }
                }
                //执行窗口
                else
                {
                    //执行
                    base_db.dbFunction.ExecuteSQL_throw(str_sql);
                    MessageBox.Show("执行成功");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// 背景色
        /// </summary>
        private void SetDgvColor()//背景色
        {
            if (dgv_Time.RowCount <= 0) return;

            DateTime now_time;

            Color BackColor = Color.White;
            DateTime pre_time = (DateTime)(dgv_Time.Rows[0].Cells["时间"].Value);

            for (int i = 0; i <= dgv_Time.RowCount - 1; i++)
            {
                now_time = (DateTime)(dgv_Time.Rows[i].Cells["时间"].Value);

                // Only the seconds field is compared. Rows run newest first, so times fall down
                // the grid, and the shade toggles when the second drops by one or more or goes up
                // across a minute. For example, 12:00:05 then 12:00:04 toggles, and 12:01:00 then
                // 12:00:59 gives 0 − 59 = −59 and also toggles; rows within the same second share
                // a shade. Row 0 compares with itself and stays white.
                if (pre_time.Second - now_time.Second >= 1 || pre_time.Second - now_time.Second < 0)
                {
                    if (BackColor == Color.White)
                    {
                        dgv_Time.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                    }
                    else
                    {
                        dgv_Time.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    // The row that starts a new band becomes the reference, and its shade carries
                    // to the following rows in the same second.
                    pre_time = (DateTime)(dgv_Time.Rows[i].Cells["时间"].Value);
                    BackColor = dgv_Time.Rows[i].DefaultCellStyle.BackColor;
                }
                else
                {

                    dgv_Time.Rows[i].DefaultCellStyle.BackColor = BackColor;
                }
            }
        }
        /// <summary>
        /// 显示时间
        /// </summary>
        private void Set_时间()
        {
            DateTime now_time;
            string str_currtenttime;


            for (int i = 0; i <= dgv_Time.RowCount - 1; i++)
            {
                now_time = (DateTime)(dgv_Time.Rows[i].Cells["时间"].Value);
                str_currtenttime = now_time.ToLongTimeString();

                // Rows given a group by find重复 get "--重复组:" and the group appended to 显示时间. Rows
                // with a null group instead have their hidden 时间 cell replaced with a long-time
                // string, which is why SetDgvColor must run before this.
                if (dgv_Time.Rows[i].Cells["重复组"].Value != null)
                {
                    dgv_Time.Rows[i].Cells["显示时间"].Value = dgv_Time.Rows[i].Cells["显示时间"].Value.ToString() + "--重复组:"
                        + dgv_Time.Rows[i].Cells["重复组"].Value.ToString();
                    System.Console.WriteLine(dgv_Time.Rows[i].Cells["显示时间"].Value.ToString());
                }
                else
                {
                    dgv_Time.Rows[i].Cells["时间"].Value = str_currtenttime;
                }
            }
        }
        /// <summary>
        /// 显示调试信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_调试信息_Click(object sender, EventArgs e)
        {
            FrmD_Dialog frmD = new FrmD_Dialog();
            // The modal dialog receives SaveLog._debugMsg through str_msg and stays on top like
            // this window.
            frmD.str_msg = SaveLog._debugMsg;
            frmD.TopMost = true;
            frmD.ShowDialog();
        }
        /// <summary>
        /// 复制类名方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_复制类名_Click(object sender, EventArgs e)
        {
            string key;
            // With no dot, LastIndexOf gives −1 and the whole caption is copied.
            key = this.Text.Substring (this.Text.LastIndexOf(".") + 1);
            MessageBox.Show("sql类名:" + key + "\r\n已复制到剪贴板");
            Clipboard.SetDataObject(key);

        }
        //测试执行快捷键


        public bool _is_ctrl = false;
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The flag is cleared on every command key and set only when the key data is Ctrl
            // alone, so any other key pressed afterwards clears it again.
            _is_ctrl = false;
            Keys key = keyData;
            if (key == (Keys.ControlKey | Keys.Control))
                //按下ctrl键时 
                _is_ctrl = true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 按住ctrl右键双击左上角时显示执行按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // Shows the execute button only for a right double-click within 10 pixels of panel1's
            // top-left corner while the last command key was Ctrl alone.
            if (e.Button == MouseButtons.Right)
                if (this._is_ctrl == true)
                    if (e.Y < 10 && e.X < 10)
                        this.btn_Executesql.Visible = true;

        }

        private void Frm_调试信息_Shown(object sender, EventArgs e)
        {
            // The designer leaves the button visible, so it is hidden when the form is first
            // shown; only panel1_MouseDoubleClick brings it back.
            this.btn_Executesql.Visible = false;
        }

       
    }
}
