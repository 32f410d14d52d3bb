/*
 * Shows a stored report layout in a viewer, lets the user filter it with a query control and a
 * date range, and fills it with detail rows and parameter values fetched by SQL. On load it reads
 * the layout file, attaches the Initialize and FetchRecord handlers to the report object and
 * starts the viewer. Initialize applies whatever the caller registered through the set_ methods.
 * FetchRecord builds and runs the two SQL templates from the report definition. The detail table
 * and the parameter table are fields, filled by the SQL or DataTable methods and read by the fetch
 * handler, so callers can also supply them before the fetch.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Rectangle = System.Drawing.Rectangle;
using Frame.Database;
using Frame;

namespace Common
{
	public partial class Frm_CustomPrint : Frame.FrmBaseFrame
	{
		
		
		/// <summary>
		/// The same report object is handed to the query control, the viewer and any parent form
		/// that embeds it through set_子报表; the event handlers are attached to whichever instance
		/// this field holds at load time.
		/// </summary>
		private grproLib.GridppReport _GridppReport;
		/// <summary>
		/// 报表文件名
		/// </summary>
		private string _ReportFile;

		/// <summary>
		/// Filled from 报表名称 on load and used for the window caption, the title boxes and the
		/// designer window's caption.
		/// </summary>
		private string _TagName;
		public Parameters.o_CustomReport _oCustomReport;
		public Parameters.o_Operator _oOperator;
		/// <summary>
		/// 传进来的参数表
		/// </summary>
		private DataTable _ParametersData;
		/// <summary>
		/// 传进来的报表明细表数据
		/// </summary>
		private DataTable _ReportDetailGridData;
		/// <summary>
		/// 控制显示和隐藏整个面板
		/// </summary>
		private Dictionary<string, bool> _MastControlList;
		/// <summary>
		/// 控制报表列显示和隐藏
		/// </summary>
		private Dictionary<string, bool> _MastColumnList;

		/// <summary>
		/// Despite the column wording in set_列标题, gReport_Initialize looks these keys up as control
		/// names and writes the values into static boxes.
		/// </summary>
		private Dictionary<string, string> _ColumnTexts;
		/// <summary>
		/// 控制报表中的控件显示值
		/// </summary>
		private Dictionary<string, string> _StaticFieldTables;
		/// <summary>
		/// Copied to the viewer's ShowToolbar only during load, so it must be set before the form
		/// is shown.
		/// </summary>
		public bool Is_显示工具条;
		public bool _IsShowButton;
		public Frm_CustomPrint()
		{
			InitializeComponent();
			this._GridppReport = new grproLib.GridppReportClass();
			this._ReportFile = "";
			this._TagName = "";
			Is_显示工具条 = true;
			_MastControlList = new Dictionary<string, bool>();
			_MastColumnList = new Dictionary<string, bool>();
			_ColumnTexts = new Dictionary<string, string>();
			_StaticFieldTables = new Dictionary<string, string>();
			_IsShowButton = true;
		}


		/// <summary>
		/// 载入自定义报表：报表文件（ReportPath\FileID.short）、查询条件、报表的初始化和取数事件
		/// </summary>
		private void Frm_EditReport_Load(object sender, EventArgs e)
		{
			// Without a report definition the form stays empty: no layout, no handlers and the
			// viewer is never started.
			if (_oCustomReport == null)
			{
				return;
			}
			_TagName = _oCustomReport.报表名称;
			this.Text = lb_Caption.Text = _TagName;
			// For FileID 12 the layout file is ReportPath\12.short.
			_ReportFile = global_Set.ReportPath + "\\" + _oCustomReport.FileID.ToString() + ".short";
			// When the file is missing the report keeps its blank layout, but the handlers are
			// still attached and the viewer still starts.
			if (System.IO.File.Exists(_ReportFile))
			{
				_GridppReport.LoadFromFile(_ReportFile);
			}
			_GridppReport.Initialize += new grproLib._IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
			_GridppReport.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecord);
			// 打印要有当前操作员
			Parameters.os_Operator osOperator = new Parameters.os_Operator();
			// If the current operator is not found, _oOperator stays null and the print button
			// then does nothing.
			if (osOperator.Mapping(new Parameters.db_Operator().SelectByID(global_Set.sNowOperatorID)))
			{
				_oOperator = osOperator.objs[0];
			}
			magicQuery1.GridppReport_Using = _GridppReport;
			magicQuery1.DisplayViewer_Using = grid_view;
			grid_view.Report = _GridppReport;
			grid_view.ShowToolbar = Is_显示工具条;
			grid_view.Start();
		}

		private void gReport_Initialize()
		{
			try
			{
				// Each title box is optional in a layout; the surrounding catch keeps a failure
				// here from skipping the column and control settings below.
				grproLib.IGRControl box = _GridppReport.ControlByName("lb_公司名称");
				if (box != null)
				{
					box.AsStaticBox.Text = global_Set.printCompanyName + _TagName;
				}
				box = _GridppReport.ControlByName("lb_副标题");
				if (box != null)
				{
					box.AsStaticBox.Text = "";
				}
				box = _GridppReport.ControlByName("lb_TitleName");
				if (box != null)
				{
					box.AsStaticBox.Text = _TagName;
				}
			}
			catch
			{
			}
			if (_MastColumnList != null)
			{
				if (_MastColumnList.Count > 0)
				{
					// Each entry has its own try, so a name the layout lacks only skips that
					// entry.
					Dictionary<string, bool>.Enumerator enumerator = _MastColumnList.GetEnumerator();
					while (enumerator.MoveNext())
					{
						KeyValuePair<string, bool> pair2 = enumerator.Current;
						try
						{
							grproLib.GRColumn control2 = (grproLib.GRColumn)_GridppReport.ColumnByName(pair2.Key);
							control2.Visible = pair2.Value;
						}
						catch
						{
						}
					}
				}
			}
			if (_MastControlList != null)
			{
				if (_MastControlList.Count > 0)
				{
					Dictionary<string, bool>.Enumerator enumerator = _MastControlList.GetEnumerator();
					while (enumerator.MoveNext())
					{
						KeyValuePair<string, bool> pair2 = enumerator.Current;
						try
						{
							grproLib.GRControl control2 = (grproLib.GRControl)_GridppReport.ControlByName(pair2.Key);
							control2.Visible = pair2.Value;
						}
						catch
						{
						}
					}
				}
			}
			// Runs after the title boxes, so a value registered for lb_TitleName or lb_公司名称
			// replaces the default caption text.
			if (_StaticFieldTables.Count > 0)
			{
				foreach (KeyValuePair<string, string> pair in _StaticFieldTables)
				{
					try
					{
						grproLib.GRControl control = (grproLib.GRControl)_GridppReport.ControlByName(pair.Key);
						control.AsStaticBox.Text = pair.Value;
					}
					catch
					{
					}
				}
			}
			if (_ColumnTexts.Count > 0)
			{
				foreach (KeyValuePair<string, string> pair in _ColumnTexts)
				{
					try
					{
						grproLib.GRControl control = (grproLib.GRControl)_GridppReport.ControlByName(pair.Key);
						control.AsStaticBox.Text = pair.Value;
					}
					catch
					{
					}
				}
			}
			// With its connection and query cleared, the grid has no data source of its own and
			// its rows come only from ReportFetchRecord.
			if (_GridppReport.DetailGrid != null)
			{
				_GridppReport.DetailGrid.Recordset.ConnectionString = "";
				_GridppReport.DetailGrid.Recordset.QuerySQL = "";
			}
		}

		private void ReportFetchRecord()
		{
			//先取出查询的条件
			string str_Where = this.magicQuery1.getWhere();
			string str_Having = this.magicQuery1.getHaving();

			string strSQL = "";
			strSQL = _oCustomReport.明细网格sql;
			strSQL = strSQL.Replace("@BeginDate", dtp_日期._BeginDate.ToString("yyyy-MM-dd"));
			strSQL = strSQL.Replace("@EndDate", dtp_日期._EndDate.ToString("yyyy-MM-dd"));
			strSQL = strSQL.Replace("@Where_And", str_Where);
			strSQL = strSQL.Replace("@BakWhere_And", str_Having == "1=1" ? "" : str_Having);
			// When the database is not Access, every # in the template becomes a single quote, not
			// only the ones around dates.
			if (!Frame.global_Set.isAccessDatabase)
				strSQL = strSQL.Replace("#", "'");

			// This replaces any detail table given earlier through fill_From_DataTable.
			fill_From_SQL(strSQL);

			strSQL = "";
			strSQL = _oCustomReport.参数sql;
			strSQL = strSQL.Replace("@BeginDate", dtp_日期._BeginDate.ToString("yyyy-MM-dd"));
			strSQL = strSQL.Replace("@EndDate", dtp_日期._EndDate.ToString("yyyy-MM-dd"));
			strSQL = strSQL.Replace("@Where_And", str_Where);
			strSQL = strSQL.Replace("@BakWhere_And", str_Having == "1=1" ? "" : str_Having);
			if (!Frame.global_Set.isAccessDatabase)
				strSQL = strSQL.Replace("#", "'");

			// An empty 参数sql keeps whatever parameter table was set before, from
			// FillParameters_From_DataTable or an earlier fetch.
			if (strSQL != "")
				FillParameters_From_SQL(strSQL);

			//明细表有数据时，于是赋值。
			if (_ReportDetailGridData != null && _ReportDetailGridData.Rows.Count > 0)
			{
				// A null or zero-row detail table writes no records.
				Utility.FillRecordToReport(_GridppReport, _ReportDetailGridData);
			}

			// Called even when no parameter table exists, because it also clears the report's own
			// query and connection.
			Set_报表参数值(_ParametersData);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape closes the form with Cancel; returning true stops the key from being
			// processed further.
			if (keyData == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
				return true; // indicate that you handled this keystroke
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// 得到明细表数据集。
		/// 为了在明细列表中显示其他或附加的内容。
		/// 也可以为了查询显示结果
		/// </summary>
		public void fill_From_DataTable(DataTable dataTable)
		{
		        this._ReportDetailGridData = dataTable;
		}

		/// <summary>
		/// 得到明细表数据集。
		/// 为了在明细列表中显示其他或附加的内容。
		/// 也可以为了查询显示结果
		/// </summary>
		public DataSet fill_From_SQL(string SQL)
		{
			DataSet dataset;
			// Only the first table of the result is used; a null result clears the detail data.
			dataset = base_db.dbFunction.GetDataSet(SQL );
			if (dataset == null)
			{
				_ReportDetailGridData = null;
				return null;
			}
			_ReportDetailGridData = dataset.Tables[0];
			return dataset;
		}
		/// <summary>
		/// 传入要打印的列表
		/// </summary>
		public void FillParameters_From_DataTable(DataTable dataTable)
		{
			// A null table is ignored and the previous parameter table is kept.
			if (dataTable == null)
				return;
			this._ParametersData = dataTable;
		}
		public void FillParameters_From_SQL(string SQL)
		{
			DataSet dataset;
			dataset = base_db.dbFunction.GetDataSet(SQL);
			if (dataset == null)
			{
				return;
			}
			// Unlike fill_From_SQL, a null result leaves the previous parameter table in place.
			this._ParametersData = dataset.Tables[0];
		}

		public grproLib.GridppReport GridppReport
		{
			get
			{
				return this._GridppReport;
			}
			set
			{
				this._GridppReport = value;
			}
		}

		/// <summary>
		///  初始化调用这个方法
		/// </summary>
		public void set_隐藏或显示列(string str_列名称,bool is_是否显示)
		{
			// Dictionary.Add throws on a duplicate key, so each name can be registered only once
			// per form; the same holds for the three methods below.
			this._MastColumnList.Add(str_列名称,is_是否显示 );
		}
		public void set_隐藏或显示控件(string str_控件名称, bool is_是否显示)
		{
			this._MastControlList.Add(str_控件名称, is_是否显示);
		}
		public void set_控件赋值(string str_控件名称, string str_控件值)
		{
			this._StaticFieldTables.Add(str_控件名称, str_控件值);
		}
		public void set_列标题(string str_列名称, string str_列标题)
		{
			this._ColumnTexts.Add(str_列名称, str_列标题);
		}

		public Boolean set_子报表(Frm_CustomPrint frm_SubReport,string str_子报表名称)
		{
			try
			{
				
				// Any failure, such as a name with no sub-report control in the layout, returns
				// false and leaves the report unchanged.
				_GridppReport.ControlByName(str_子报表名称).AsSubReport.Report  = frm_SubReport._GridppReport;
			}
			catch (Exception)
			{
				return false;
			}
			return true; 
		}

		/// <summary>
		/// 增加报表参数值
		/// </summary>
		private void Set_报表参数值(DataTable datatable)
		{
			// Cleared before the null check so the report never runs a query of its own.
			this._GridppReport.QuerySQL = "";
			this._GridppReport.ConnectionString = "";

			if (datatable == null)
				return;
			try
			{
				int i = 0;
				//按参数表的列名给报表参数赋值
				while (i < datatable.Columns.Count)
				{
					// Only the first row is read, and columns with no matching report parameter
					// are skipped; a column Total holding 12.5 sets parameter Total to "12.5". If
					// the table has columns but no rows, Rows[0] throws and the catch leaves the
					// parameters unchanged.
					if (this._GridppReport.Parameters.IndexByName(datatable.Columns[i].ToString()) != -1)
						this._GridppReport.ParameterByName(datatable.Columns[i].ToString()).Value = datatable.Rows[0][i].ToString();
					i++;
				}
			}
			catch
			{
			}
		}
		private void magicQuery1_MagicQuery查询事件()
		{
			// Refreshes the viewer, which shares this form's report, after the query control
			// searches.
			this.grid_view.Refresh();
		}
		private void btn_设计报表_Click(object sender, EventArgs e)
		{
			FrmI_EditReport frm = new FrmI_EditReport();
			frm.Text = this._TagName;
			// The designer opens only when the layout file exists; otherwise the click does
			// nothing.
			if (System.IO.File.Exists(this._ReportFile))
			{
				frm._reportPath = this._ReportFile;
				DialogResult result = frm.ShowDialog();
			}

		}

		/// <summary>
		/// 预览或打印报表
		/// </summary>
		private void btn_打印_Click(object sender, EventArgs e)
		{
			// _oOperator is null when the operator lookup on load failed, so printing silently
			// does nothing.
			if (_oOperator == null)//权限没设置
			{
				return;
			}
			if (MessageBox.Show("你确定要执行该动作吗?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				this._GridppReport.Print (false);
			}
		}

		private void btn_shop_afterclick()
		{
			// Does the same viewer refresh as the query event.
			this.grid_view.Refresh();
		}

	}
}
