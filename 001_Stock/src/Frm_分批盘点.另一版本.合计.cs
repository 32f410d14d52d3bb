/*
 * Computes and shows totals for the current count batch in _oPanDianPi and the check record in
 * _oPanDian. GetDifferentSum and GetDifferentAmount each read the batch's detail lines through
 * Class1.Per.GetList, and the second also queries current stock for each line. ModifyPanDianInf
 * stores both results on _oPanDian, then saves it with EditInfo. GetSumByLib and GetDetailSumByPi
 * total stock by location and details by batch, while GetColorByNum and ShowPiContent serve the
 * display.
 */
using System;
using Stock.Properties;
using DevComponents.DotNetBar;
using Parameters;
using DataQuery;
using System.Windows.Forms;
using System.Data;

namespace Stock
{
    /// <summary>
    /// frm_盘点_库存差异
    /// </summary>
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Maps a count round to its colour: 1 to 4 pick _cColorOne to _cColorFour, and any other
        /// number, such as 0 or 5, falls back to DarkBlue.
        /// </summary>
        private System.Drawing.Color GetColorByNum(int num)
        {

            System.Drawing.Color _cColor = System.Drawing.Color.DarkBlue;
            switch (num)
            {
                case 1:
                    _cColor = _cColorOne;
                    break;
                case 2:
                    _cColor = _cColorTwo;
                    break;
                case 3:
                    _cColor = _cColorThree;
                    break;
                case 4:
                    _cColor = _cColorFour;
                    break;
                default:
                    _cColor = System.Drawing.Color.DarkBlue;
                    break;
            }
            return _cColor;
        }

        /// <summary>
        /// Returns early with no current batch, because both totals read _oPanDianPi. Otherwise
        /// iPC_Amount gets the summed counted quantities and iPC_DifferentAmount the summed
        /// differences. A message appears only when EditInfo returns true.
        /// </summary>
        private void ModifyPanDianInf()
        {
            if (_oPanDianPi == null) { return; }
            _oPanDian.iPC_Amount = GetDifferentSum();
            _oPanDian.iPC_DifferentAmount = GetDifferentAmount();
            if (Class1.Per.EditInfo(_oPanDian))
            {
                MessageBox.Show("修改盘点成功！");
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside the quoted SQL literals built
        /// below, so a'b becomes a''b; null comes back unchanged.
        /// </summary>
        private static string EscapeSqlText(string sText)
        {
            return sText == null ? sText : sText.Replace("'", "''");
        }

        /// <summary>
        /// Sums counted quantity minus current stock over the detail lines selected by
        /// _oPanDianPi.iPD_Master, so _oPanDianPi must be set first. For example, lines counted 12
        /// and 5 with stock 10 and 7 give (12-10)+(5-7)=0.
        /// </summary>
        private decimal GetDifferentAmount()
        {
            #region ===============  Var  ==============
            decimal iRE = new decimal(0);
            Parameters.os_PanDianDetail oPanDianDetail = new os_PanDianDetail();
            Parameters.o_PanDianDetail oPanDianDetailItem = new o_PanDianDetail();
            Parameters.o_PanDianPi oPanDianPi;

            string[] _SQL;
            Parameters.os_NowLib oNowLib;
            #endregion

            #region ===============  Body  ==============
            oPanDianDetail = (Parameters.os_PanDianDetail)Class1.Per.GetList(new Parameters.db_PanDianDetail(),
                        Class1.Per.StrInsert("PD_I_PanDian = ", _oPanDianPi.iPD_Master));
            if (oPanDianDetail != null)
            {
                if (oPanDianDetail.objs != null && oPanDianDetail.objs.Length > 0)
                {
                    foreach (Parameters.o_PanDianDetail item in oPanDianDetail.objs)
                    {
                        oPanDianDetailItem = item;
                        // Each line's batch is looked up by its LibID and batch number; a missing
                        // batch stops the loop with a message and returns the partial sum reached
                        // so far.
                        oPanDianPi = (Parameters.o_PanDianPi)Class1.Per.GetInfo(new Parameters.db_PanDianPi(),
                            Class1.Per.StrInsert(oPanDianDetailItem.LibID, "", "批号") + " = " +
                            "'" + EscapeSqlText(oPanDianDetailItem.sPC_Pi) + "'");
                        if (oPanDianPi != null)
                        {
                            // The five stock-query arguments are the procedure name built from
                            // PiCheck.SP_F and PiCheck.MRPLIBDAT_N, GetLibIDByiPD_Master of the
                            // line's iPD_Master, an empty quoted string, the quoted batch number
                            // and 0.
                            _SQL = new string[5];
                            _SQL[0] = PiCheck.SP_F + ".." + PiCheck.MRPLIBDAT_N + ".dbo.PPHA_TRAINDATA_T_CPH";
                            _SQL[1] = GetLibIDByiPD_Master(oPanDianDetailItem.iPD_Master);
                            _SQL[2] = "''";
                            _SQL[3] = Class1.Per.StrInsert("'", EscapeSqlText(oPanDianPi.sPC_Pi), "'");
                            _SQL[4] = "0";

                            oNowLib = (Parameters.os_NowLib)Class1.Per.GetList(new Parameters.db_NowLib(), _SQL);
                            if (oNowLib != null)
                            {
                                // Only the first stock row is used; a line with no stock row adds
                                // nothing, not its full counted quantity.
                                if (oNowLib.objs != null && oNowLib.objs.Length > 0)
                                {
                                    iRE = iRE + (Convert.ToDecimal(Class1.Per.ConvertObjToStr(oPanDianDetailItem._dQuantity)) - Convert.ToDecimal(Class1.Per.ConvertObjToStr(oNowLib.objs[0]._dQuantity)));
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("物料：" + oPanDianDetailItem.LibID + "对应的批次：" + oPanDianDetailItem.sPC_Pi + "不存在");
                            return iRE;
                        }
                    }
                }
            }
            return iRE;
            #endregion
        }

        /// <summary>
        /// Adds up _dQuantity over every detail line selected by _oPanDianPi.iPD_Master; a null
        /// list or no lines yields 0, while lines counted 12 and 5 give 17.
        /// </summary>
        private decimal GetDifferentSum()
        {
            #region ===============  Var  ==============
            decimal iRE = new decimal(0);
            Parameters.os_PanDianDetail oPanDianDetail = new os_PanDianDetail();
            Parameters.o_PanDianDetail oPanDianDetailItem;
            #endregion

            #region ===============  Body  ==============
            oPanDianDetail = (Parameters.os_PanDianDetail)Class1.Per.GetList(new Parameters.db_PanDianDetail(),
                        Class1.Per.StrInsert("PD_I_PanDian = ", _oPanDianPi.iPD_Master));
            if (oPanDianDetail != null)
            {
                if (oPanDianDetail.objs != null && oPanDianDetail.objs.Length > 0)
                {
                    foreach (Parameters.o_PanDianDetail item in oPanDianDetail.objs)
                    {
                        oPanDianDetailItem = item;
                        iRE = iRE + Convert.ToDecimal(Class1.Per.ConvertObjToStr(oPanDianDetailItem._dQuantity));
                    }
                }
            }
            return iRE;
            #endregion
        }
        public bool ThumbnailCallback() { return false; }

        /// <summary>
        /// 获取库位（LIBID）上物料的实物库存
        /// </summary>
        /// <param name="sPanDianID">盘点IID</param>
        /// <param name="sLibID">库位</param>
        /// <returns></returns>
        private decimal GetSumByLib(string sPanDianID, string sLibID)
        {
            #region ===============  Var  ==============
            decimal iRE = new decimal(0);
            Parameters.os_PanDianDetail oPanDianDetail = new os_PanDianDetail();
            Parameters.o_PanDianDetail oPanDianDetailItem;
            #endregion

            #region ===============  Body  ==============
            // Empty IDs return 0 before any query; the Trim check also catches strings of spaces
            // that the first check lets through.
            if (sPanDianID == "" || sLibID == "") { return new decimal(0); }
            if (sPanDianID.Trim() == "" || sLibID.Trim() == "") { return new decimal(0); }
            oPanDianDetail = (Parameters.os_PanDianDetail)Class1.Per.GetList(new Parameters.db_PanDianDetail(),
                        Class1.Per.StrInsert("PD_I_PanDian = ", sPanDianID), "os");
            if (oPanDianDetail != null)
            {
                if (oPanDianDetail.objs != null && oPanDianDetail.objs.Length > 0)
                {
                    foreach (Parameters.o_PanDianDetail item in oPanDianDetail.objs)
                    {
                        oPanDianDetailItem = item;
                        // Unlike GetDifferentAmount, this takes six arguments: the line's LibID is
                        // mapped through MbCentreTrans.GetOldLibIDByNew, sLibID fills the third
                        // slot, and an unquoted empty string fills the fourth.
                        string[] _SQL = new string[6];
                        _SQL[0] = PiCheck.SP_F + ".." + PiCheck.MRPLIBDAT_N + ".dbo.PPHA_TRAINDATA_T_CPH";
                        _SQL[1] = MbCentreTrans.GetOldLibIDByNew(oPanDianDetailItem.LibID);
                        _SQL[2] = sLibID;
                        _SQL[3] = "";
                        _SQL[4] = Class1.Per.StrInsert("'", EscapeSqlText(oPanDianDetailItem.sPC_Pi), "'");
                        _SQL[5] = "0";

                        DataSet ds = (DataSet)Class1.Per.GetList(new Parameters.db_NowLib(), _SQL);
                        if (ds != null)
                        {
                            // The fourth column of the first row is the quantity added, and empty
                            // results add nothing; values 4 and 6 give 10.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                string sTest = ds.Tables[0].Rows[0][3].ToString();
                                iRE = iRE + Convert.ToDecimal(sTest);
                            }
                        }
                        else
                        {
                            // A null result for any line throws away what was summed so far and
                            // returns 0.
                            return new decimal(0);
                        }
                    }
                }
                else
                {
                    iRE = new decimal(0);
                }
            }
            return iRE;
            #endregion
        }

        /// <summary>
        /// 根据批查询批下所有物料的明细总和
        /// </summary>
        /// <param name="oPanDianPi"></param>
        /// <returns></returns>
        private decimal GetDetailSumByPi(Parameters.o_PanDianPi oPanDianPi)
        {
            #region ===============  Var  ==============
            decimal iRE = new decimal(0);
            DataSet _ds;
            #endregion

            #region ===============  Body  ==============
            // A null batch skips the query; otherwise the total is the first cell of the first row
            // filtered by iPC_Master, and an empty table gives 0.
            if (oPanDianPi == null) { _ds = null; } else { _ds = (System.Data.DataSet)Class1.Per.GetList(new Parameters.db_PanDianDetail(), Class1.Per.StrInsert("iPC_Master = ", oPanDianPi.iPC_Master)); }
            if (_ds != null)
            {
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    iRE = System.Convert.ToDecimal(_ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    iRE = new decimal(0);
                }
            }
            return iRE;
            #endregion
        }

        /// <summary>
        /// Prefixes the label with its Tag. With no batch it reports no info; otherwise iPD_Master
        /// 5, iPC_Page 3 and sPC_Adjust 否 give 批信息: 物料数量：5；盘点数量：3； 调价：否. InitPiDetail runs in both
        /// cases.
        /// </summary>
        private void ShowPiContent()
        {
            #region ===============  Body  ==============
            if (_oPanDianPi == null)
            {
                lb_批信息.Text = lb_批信息.Tag + " " + "无信息 ";
            }
            else
            {
                lb_批信息.Text = lb_批信息.Tag + " " + "物料数量：" + _oPanDianPi.iPD_Master + "；盘点数量：" + _oPanDianPi.iPC_Page.ToString() + "； 调价：" + _oPanDianPi.sPC_Adjust;
            }
            InitPiDetail();
            #endregion
        }
    }
}
