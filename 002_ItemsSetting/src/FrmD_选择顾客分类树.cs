/*
 * Assigns one customer classification-tree node to a batch of customers. Nothing in this class
 * sets the public _IDs, so the caller must fill it with comma-separated customer IDs before
 * showing the dialog. The "..." button opens a tree picker and stores the chosen node. OK checks
 * that both IDs and a node are present, then runs the batch update, and closes with OK only if the
 * update succeeds.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web;
using Frame;
namespace ItemsSetting
{
    public partial class FrmD_选择顾客分类树 : Frame.FrmBaseDialog
    {
        public string _IDs = string.Empty; //选择的多个顾客ID
        private Parameters.o_CustomerTree _oCustomerTree = null; //选择的单个顾客分类
        #region FrmD_选择顾客所属区域
        public FrmD_选择顾客分类树()
        {
            InitializeComponent();
        }
        #endregion
        #region FrmD_选择顾客所属区域_Load
        private void FrmD_选择顾客所属区域_Load(object sender, EventArgs e)
        {
            txt_分类.Text = string.Empty;
        }
        #endregion

        #region btn_分类_Click
        private void btn_分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectCustomerTree _frmD_SelectCustomerTree = new Common.FrmD_SelectCustomerTree();
            _frmD_SelectCustomerTree._CheckBoxes = false;
            if (_frmD_SelectCustomerTree.ShowDialog() == DialogResult.OK)
            {
                // The stored node changes only when the picker returns OK, so cancelling keeps any
                // earlier choice.
                _oCustomerTree = _frmD_SelectCustomerTree._oCustomerTree;
                txt_分类.Text = _oCustomerTree.名称;
            }
        }
        #endregion

        #region 完成按钮
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Strips leading and trailing commas, e.g. ",12,15," becomes "12,15". A value of only
            // commas becomes empty and is rejected below.
            _IDs = _IDs.Trim(',');
            if (_IDs.Equals(""))
            {
                MessageBox.Show("没有选择顾客");
                // The OK button's own DialogResult is None, so setting None here keeps the dialog
                // open for correction.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (_oCustomerTree == null)
            {
                MessageBox.Show("没有设置顾客分类");
                this.DialogResult = DialogResult.None;
                return;
            }
            //变更顾客分类
            if (new Parameters.db_Customer().Set_批量设定顾客分类树(_IDs, _oCustomerTree.分类编号) == true)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure the dialog stays open so the user can retry.
                MessageBox.Show("没有成功(批量设定顾客分类树:" + _oCustomerTree.名称 + ")");
                this.DialogResult = DialogResult.None;
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
