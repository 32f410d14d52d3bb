/*
 * Collects the fields of a stocktake batch (start date, batch name, counting staff, goods
 * condition, remark) and writes them into _oPanDianPi when OK passes validation. The caller sets
 * _oLib and _oPanDian before showing the dialog; for editing it also sets _sWindowType to "EDIT"
 * and supplies _oPanDianPi. Load fills the controls, btn_Ok_Click copies them back, and
 * FrmD_ChooseGoodsCond supplies the goods condition text and _sSQL. Enter and arrow keys move
 * focus through the fields in a fixed chain.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DataQuery;
using RightManage;
using Finance;

namespace Stock
{
    public partial class FrmI_NewPanDian : Frame.FrmBaseDialog
    {
        // 窗口参数
        public string _sWindowType;
        /// <summary>
        /// Read without a null check in OK and in 设定商品, so it must be set before either runs; Load
        /// only shows its name when it is non-null.
        /// </summary>
        public o_Lib _oLib;
        /// <summary>
        /// Supplies 盘点ID both to the saved batch and to the goods-condition dialog.
        /// </summary>
        public o_PanDian _oPanDian;
        /// <summary>
        /// In NEW mode OK replaces this with a fresh object; in EDIT mode the given object is
        /// changed in place, so the caller reads the result here after DialogResult.OK.
        /// </summary>
        public o_PanDianPi _oPanDianPi;
        /// <summary>
        /// Set only from FrmD_ChooseGoodsCond, so it stays empty in EDIT mode, where that button is
        /// disabled.
        /// </summary>
        public string _sSQL;

        #region 构造函数

        public FrmI_NewPanDian()
        {
            InitializeComponent();
            // Defaults to new-batch mode; a caller switches to "EDIT" after construction and
            // before Load.
            _sWindowType = "NEW" ;

            _sSQL = "";

        }

        #endregion

        #region 窗体级----Load

        private void FrmI_NewPanDian_Load(object sender, EventArgs e)
        {
            // The window type is prefixed to fixed text, e.g. "NEW" gives "NEW新建盘点批".
            string sCaption = _sWindowType + "新建盘点批";
            lb_Caption.Text = sCaption;
            this.Text = sCaption;

            // Set before InitContent so that in EDIT mode the stored start time overwrites today's
            // date.
            dti_开始时间.Value  = Parameters.Biz_Common.CurrentDate();

            InitContent();
            
            txt_本批名称.Select();

        }

        #endregion

        #region 界面级----Load&Check&GetInfo

        private void InitContent()
        {
            if (_oLib != null)
            {
                lb_仓库.Text = _oLib.仓库名称;
            }

            // Replaces the designer's "13_5" option before the dialog is shown.
            txt_备注.option = "1_11";
            txt_备注.Text = "";

            if (_sWindowType == "EDIT")
            {
                if (_oPanDianPi != null)
                {
                    dti_开始时间.Value = _oPanDianPi.开始时间;
                    txt_本批名称.Text = _oPanDianPi.批名称;
                    txt_盘点人员.Text = _oPanDianPi.盘点人员;
                    txt_商品条件.Text = _oPanDianPi.商品条件;
                    txt_备注.Text = _oPanDianPi.备注;

                    // The goods condition of an existing batch cannot be chosen again, so its
                    // stored text is kept.
                    btn_设定商品.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Returns an empty string when every check passes; otherwise it returns the first failing
        /// message, checking name, then staff, then goods condition, and focuses the control to
        /// fix. Text made only of whitespace counts as empty.
        /// </summary>
        private string CheckInput()
        {

            string sReturn = "";
            if (txt_本批名称.Text.Trim() == "")
            {
                sReturn = "填写本批名称";
                txt_本批名称.Focus();
                return sReturn;
            }

            if (txt_盘点人员.Text.Trim() == "")
            {
                sReturn = "填写盘点人员";
                txt_盘点人员.Focus();
                return sReturn;

            }
            if (txt_商品条件.Text.Trim() == "")
            {
                sReturn = "请设定商品";
                btn_设定商品.Focus();
                return sReturn;
            }

            return sReturn;
        }

        #endregion

        #region 数据级----Save&Query

        #endregion

        #region 对象级 Click & SelectedIndexChanged ----事件

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string sCheckInput = "";
            sCheckInput = CheckInput();
            if (sCheckInput != "")
            {
                DialogResult result;
                result = MessageBox.Show(sCheckInput, "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // Only NEW creates the object and sets 盘点进度 to 1; EDIT keeps the existing progress and
            // any fields not copied below.
            if (_sWindowType == "NEW")
            {
                _oPanDianPi = new o_PanDianPi();
                _oPanDianPi.盘点进度 = 1;
            }
            _oPanDianPi.仓库ID = _oLib.仓库ID;
            _oPanDianPi.开始时间 = dti_开始时间.Value;


            _oPanDianPi.盘点ID = _oPanDian.盘点ID;

            _oPanDianPi.盘点人员 = txt_盘点人员.Text;



            _oPanDianPi.批名称 = txt_本批名称.Text;


            _oPanDianPi.商品条件 = txt_商品条件.Text;


            _oPanDianPi.备注 = txt_备注.Text;




            // Closes the modal dialog; btn_Ok's own DialogResult is None, so a failed check keeps
            // the dialog open.
            this.DialogResult = DialogResult.OK;

        }

        private void btn_设定商品_Click(object sender, EventArgs e)
        {
            FrmD_ChooseGoodsCond o = new FrmD_ChooseGoodsCond();

            o._sLibID = _oLib.仓库ID.ToString();

            o._sPanDianID = _oPanDian.盘点ID.ToString();
            // Any result other than Cancel counts as accepted and copies back both the condition
            // text and the SQL.
            if (o.ShowDialog() != DialogResult.Cancel)
            {
                txt_商品条件.Text = o._sCond;
                _sSQL = o._sSQL;
                txt_备注.Focus();
            }
            return;
        }

        #endregion

        #region 窗口快捷事件

        private void FrmI_NewPanDian_KeyDown(object sender, KeyEventArgs e)
        {//界面级事件

            // KeyPreview lets Escape cancel from any focused field.
            if (e.KeyCode ==      Keys.Escape )
            {
                DialogResult = DialogResult.Cancel;
            }
        }

 

        #endregion

        #region 控件快捷事件

        private void dti_开始时间_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txt_本批名称.Focus();
            else if (e.KeyCode == Keys.Down)
                this.txt_本批名称.Focus();
        }

        

        private void txt_本批名称_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
                this.txt_盘点人员.Focus();
            else if (e.KeyCode == Keys.Down)
                this.txt_盘点人员.Focus();
            else if (e.KeyCode == Keys.Up)
                this.dti_开始时间.Focus();
        }

        private void txt_盘点人员_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
                this.txt_商品条件.Focus();
            else if (e.KeyCode == Keys.Down)
                this.txt_商品条件.Focus();
            else if (e.KeyCode == Keys.Up)
                this.txt_本批名称.Focus();
        }

        private void txt_商品条件_KeyDown(object sender, KeyEventArgs e)
        {
            // The condition box is read-only, so Enter opens the chooser instead of moving on.
            if (e.KeyCode == Keys.Return)
                this.btn_设定商品.PerformClick();
            else if (e.KeyCode == Keys.Down)
                this.txt_备注.Focus();
            else if (e.KeyCode == Keys.Up)
                this.txt_盘点人员.Focus();
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box runs the same validation as clicking OK.
            if (e.KeyCode == Keys.Return)
                this.btn_Ok.PerformClick();
            else if (e.KeyCode == Keys.Up)
                this.txt_商品条件.Focus();
        }

        #endregion

        #region 窗体级----Dispose

        protected override void Dispose(bool disposing)
        {

            if (disposing )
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
