/*
 * Shows a print preview of a stocktake sheet for one library and stocktake batch. It loads the
 * batch record, takes the date from the library's current stocktake record, builds a WHERE clause,
 * and picks a report template by type code before showing the print form modally.
 */
using System;
using System.Windows.Forms;

using RightManage;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;

using Frame;

namespace Common
{
	public static partial class ToPrint
	{
		#region 盘点单
		/// <summary>
		/// 打印盘点单
		/// </summary>
		public static void print_盘点单(int PanDianPiID, int LibID, string PanDianType, string SQLcond)
		{
			string reportName;
			Frm_PrintBase frmPrint;

			string SQL;
			Parameters.o_PanDianPi OBJ;
			DateTime date;
			Parameters.o_PanDian panOBJ;
			int libid;

			// Negative IDs or a null type end the call with nothing shown.
			if (LibID < 0)
				return;

			if (PanDianPiID < 0)
				return;

			if (PanDianType == null)
				return;

			OBJ = new Parameters.o_PanDianPi();
			OBJ = (Parameters.o_PanDianPi)OBJ.GetObject(PanDianPiID.ToString());
            if (OBJ == null)
            {
            	return;
            }

            
			#region 读取日期
			date = new DateTime();
			date = OBJ.Get_PanDianDate;

			panOBJ = new Parameters.o_PanDian();
			
			libid = panOBJ.Get_当前盘点记录批次(LibID);
			// With -1 the date becomes DateTime.MinValue; if the record fails to load, the batch's
			// own date stays.
			if (libid == -1)
			{
				date = DateTime.MinValue;
			}
			else
			{
				panOBJ = (Parameters.o_PanDian)panOBJ.GetObject(libid.ToString());
				if (panOBJ != null)
					date = panOBJ.Get_PanDianDate;
			}
			#endregion


			SQL = "";
			// LibID 5 and PanDianPiID 12 give " where LibID = 5 and PanDianPiID = 12".
			SQL += " where LibID = " + LibID + " and PanDianPiID = " + PanDianPiID;

			
			reportName = "";

			if ((PanDianType == "") || (PanDianType == "1"))
			{
				reportName = "Common.报表.盘点-document04.grf";
				SQL += SQLcond;
			}


			if ((PanDianType == "2")) //多记
			{
				reportName = "Common.报表.多记-document02.grf";


                SQL = " where LibID = " + LibID + " and PanDianPiID = " + PanDianPiID;
                SQL += SQLcond;
			}

			// Type "3" ignores SQLcond; any other unlisted code leaves reportName empty.
			if (PanDianType == "3") //少记
			{
				reportName = "Common.报表.少记-document03.grf";
			}

			frmPrint = new Frm_PrintBase(SQL, reportName, printType.prType_预览_打印);

			
			if (OBJ != null)
				frmPrint.Is_显示工具条 = true;

			
			frmPrint.SetValue("PanDianDate", date.ToString());

			frmPrint.SetValue("PiName", OBJ.Get_操作人);

			frmPrint.ShowDialog();

		}
		#endregion
	}
}
