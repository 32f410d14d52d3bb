/*
 * Lets the user pick an account set from the server's database list and switch the shared
 * connection to it. On load the connection is reopened from _conMsg and the list fills the grid.
 * OK or a double-click writes the choice into global_Set and _conMsg, then reconnects and loads
 * server settings, saving them locally on success. Any failure restores the previous name, and
 * closing without OK reconnects to global_Set's name.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Common
{
    public partial class Frm_帐套 : FrmBaseDialog
    {
        /// <summary>
        /// Supplied by the caller; each path here rewrites its sIniDataBase before calling
        /// Check_Connect.
        /// </summary>
        public ConnectMsg _conMsg; //外部调用数据库连接信息

        public Frm_帐套()
        {
            this.InitializeComponent();
        }

        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            this.dgv_账套.AutoGenerateColumns = false;
            this.RefreshDatabase();
        }

        private void RefreshDatabase()
        {
            System.Data.DataSet dsTemp = null;

            this._conMsg.sIniDataBase = "";

            // The loop body runs at most once because of the break; on a failed connection the
            // grid keeps its previous source.
            while (this.Check_Connect())
            {
                //由服务器获取系统账套名称列表
                dsTemp = new FrmD_帐套管理().SQLDatabaseList(this._conMsg);

                if (dsTemp != null)
                {
                    this.dgv_账套.DataSource = dsTemp.Tables[0];
                }
                else
                {
                    this.dgv_账套.DataSource = null;
                }
                break;
            }

        }

        /// <summary>
        /// Closes the shared connection and reopens it from _conMsg. On failure it reports the
        /// error and, for non-Access setups, asks for a password that opens SG_Manager when it
        /// matches; it still returns false, so callers do not retry.
        /// </summary>
        private bool Check_Connect()
        {
            FrmD_InputPath Frm;
            SG_Manager SGManager;

            //关闭已有连接
            base_db.dbFunction.DbConnect1.Close();

            //根据配置重新连接
            if (base_db.dbFunction.IniConnect(this._conMsg))
            {
                return true;
            }

            MessageBox.Show("【数据库配置错误：】" + base_db.dbFunction.sErrMsg);

            //连接失败时，验证后打开数据库配置
            if (!global_Set.isAccessDatabase)
            {
                Frm = new FrmD_InputPath();
                Frm._InputType = "SqlServer";
                if (Frm.ShowDialog() != DialogResult.Cancel)
                {
                    if (Frm._strName.Trim() == global_Set.sDBToolPwd)
                    {
                        SGManager = new SG_Manager();
                        SGManager.ShowDialog();
                        MessageBox.Show("");
                    }
                    else
                    {
                        MessageBox.Show("验证不生成！");
                    }
                }
            }

            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string sTemp;

            if (this.dgv_账套.CurrentRow == null)
            {
                return;
            }

            sTemp = this.dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();

            // Kept so a failed connect or settings load can put the old name back.
            string sOld = global_Set.sIniDataBase;
            global_Set.sIniDataBase = sTemp;

            //配置默认的帐套
            this._conMsg.sIniDataBase = global_Set.sIniDataBase;

            //根据配置进行连接，并加载服务器配置
            if (this.Check_Connect() && global_Set.LoadAll_ServerSetting())
            {
                //保持配置
                global_Set.SaveAll_LocalSetting();
                return;
            }

            global_Set.sIniDataBase = sOld;
            this.DialogResult = DialogResult.Cancel;//连接或加载不成功，返回
        }

        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            //用于退出时还原帐 号

            if (this.DialogResult != DialogResult.OK)
            {
                // When OK failed, global_Set holds the earlier name again here, because
                // btn_Ok_Click restored it.
                this._conMsg.sIniDataBase =  global_Set.sIniDataBase;
                this.Check_Connect();
            }
        }

    }
}
