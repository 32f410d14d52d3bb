// Stand-in for Grid++Report 5 (the COM report renderer gregn50.dll / designer grdes50.dll and their
// interop assemblies grproLib, AxgrproLib, grdesLib, AxgrdesLib), which no registry serves.
// A renderer: the types keep what the code hands them (the report file, fields, columns, controls,
// parameters, records, chart values) and print or show nothing. Called members only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace grproLib
{
    public enum GRFieldType { grftString = 1, grftInteger = 2, grftFloat = 3, grftCurrency = 4, grftBoolean = 5, grftDateTime = 6, grftBinary = 7 }
    public enum GRChartType { grctBarChart = 1, grctPieChart = 2, grctLineChart = 3, grctStackedBarChart = 4, grctXYScatterChart = 5, grctXYLineChart = 6, grctCurveLineChart = 7, grctXYCurveLineChart = 8, grctBubbleChart = 9, grctStepBarChart = 10 }
    public enum GRMouseButton { grmbLeft = 1, grmbRight = 2, grmbMiddle = 4 }
    public delegate void _IGridppReportEvents_InitializeEventHandler();
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    /// <summary>Named items kept by name (case-insensitive like the COM lookups), created when first asked for;
    /// numbered from 1 like the COM collections.</summary>
    internal class NamedList<T> where T : class
    {
        private readonly List<T> items = new List<T>();
        private readonly Dictionary<string, T> byName = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
        private readonly Func<string, T> make;
        public NamedList(Func<string, T> make) { this.make = make; }
        public int Count => items.Count;
        public T this[int index] => items[index - 1];
        public int IndexOf(string name) => byName.TryGetValue(name ?? "", out T t) ? items.IndexOf(t) : -1;
        public T Get(string name)
        {
            if (!byName.TryGetValue(name ?? "", out T t)) { t = make(name); byName[name ?? ""] = t; items.Add(t); }
            return t;
        }
        public void Clear() { items.Clear(); byName.Clear(); }
    }

    public class IGridppReport
    {
        internal readonly NamedList<GRControl> controls = new NamedList<GRControl>(n => new GRControl { Name = n });
        internal readonly NamedList<GRParameter> parameters = new NamedList<GRParameter>(n => new GRParameter { Name = n });
        private readonly GRDetailGrid detailGrid = new GRDetailGrid();
        private readonly GRPrinter printer = new GRPrinter();
        private readonly Dictionary<int, GRReportHeader> headers = new Dictionary<int, GRReportHeader>();
        /// <summary>The report file last loaded or saved, and its text.</summary>
        public string FileName { get; private set; } = "";
        public string Text { get; private set; } = "";
        public string QuerySQL { get; set; } = "";
        public string ConnectionString { get; set; } = "";

        /// <summary>Raised each time the report is prepared (print, preview, a viewer's Start or Refresh), before FetchRecord.</summary>
        public event _IGridppReportEvents_InitializeEventHandler Initialize;
        /// <summary>Raised after Initialize with the detail records emptied, for the code to append the records.</summary>
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        /// <summary>Prepares the report as the renderer does before showing or printing it.</summary>
        internal void Generate()
        {
            Initialize?.Invoke();
            detailGrid.Recordset.Empty();
            FetchRecord?.Invoke();
        }

        /// <summary>Registers the product's serial number: a licence, which the stand-in always refuses.</summary>
        public bool Register(string serialNo) => false;

        public bool LoadFromFile(string pathFile)
        {
            FileName = pathFile ?? "";
            if (!File.Exists(pathFile)) return false;
            Text = File.ReadAllText(pathFile);
            return true;
        }
        /// <summary>
        /// This writes back the text read by LoadFromFile, or an empty string if nothing was read.
        /// Controls, fields, columns and parameters changed through the object model are therefore
        /// not saved, whereas Grid++Report writes out the report as it currently stands.
        /// </summary>
        public bool SaveToFile(string pathFile)
        {
            File.WriteAllText(pathFile, Text);
            FileName = pathFile;
            return true;
        }
        /// <summary>
        /// An unknown name creates and keeps a new item here, in this and the three lookups below,
        /// so they never give null. Grid++Report returns null for a name the report does not
        /// define.
        /// </summary>
        public IGRControl ControlByName(string name) => controls.Get(name);
        public IGRColumn ColumnByName(string name) => detailGrid.Columns.ByName(name);
        public IGRField FieldByName(string name) => detailGrid.Recordset.Fields.ByName(name);
        public IGRParameter ParameterByName(string name) => parameters.Get(name);
        public IGRParameters Parameters => new GRParameters(this);
        public IGRDetailGrid DetailGrid => detailGrid;
        /// <summary>The default indexed property: a report header section, kept by its index.</summary>
        public IGRReportHeader this[int index] => headers.TryGetValue(index, out GRReportHeader h) ? h : (headers[index] = new GRReportHeader());
        public IGRPrinter Printer => printer;
        /// <summary>
        /// The dialog flag is ignored and nothing reaches a printer; only the Initialize and
        /// FetchRecord events run, which Grid++Report also raises when it prepares the report for
        /// printing.
        /// </summary>
        public void Print(bool showPrintDialog) { Generate(); }
        /// <summary>
        /// No preview window opens here, whatever showModal is. Grid++Report shows its preview
        /// window, modal or not as asked.
        /// </summary>
        public void PrintPreview(bool showModal) { Generate(); }
        public void Clear()
        {
            controls.Clear(); parameters.Clear(); detailGrid.Clear();
            Text = ""; FileName = ""; QuerySQL = ""; ConnectionString = "";
        }
    }
    public class GridppReport : IGridppReport { }
    public class GridppReportClass : GridppReport { }

    public class IGRControl
    {
        private GRChart chart; private GRStaticBox staticBox; private GRSubReport subReport;
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public IGRChart AsChart => chart ?? (chart = new GRChart());
        public IGRStaticBox AsStaticBox => staticBox ?? (staticBox = new GRStaticBox());
        public IGRSubReport AsSubReport => subReport ?? (subReport = new GRSubReport());
    }
    public class GRControl : IGRControl { }

    public class IGRStaticBox { public string Text { get; set; } = ""; }
    public class GRStaticBox : IGRStaticBox { }

    public class IGRSubReport { public IGridppReport Report { get; set; } }
    public class GRSubReport : IGRSubReport { }

    public class IGRChart
    {
        private readonly Dictionary<int, string> seriesLabels = new Dictionary<int, string>();
        private readonly Dictionary<int, string> groupLabels = new Dictionary<int, string>();
        private readonly Dictionary<(int, int), double> values = new Dictionary<(int, int), double>();
        public GRChartType ChartType { get; set; } = GRChartType.grctBarChart;
        public string Title { get; set; } = "";
        public int SeriesCount { get; set; }
        public int GroupCount { get; set; }
        public bool LegendVisible { get; set; }
        public bool ValueVisible { get; set; }
        public int BarWidthPercent { get; set; }
        public string XAxisLabel { get; set; } = "";
        public string YAxisLabel { get; set; } = "";
        public string XAxisTextFormat { get; set; } = "";
        public string YAxisTextFormat { get; set; } = "";
        public void set_SeriesLabel(int series, string label) { seriesLabels[series] = label; }
        public void set_GroupLabel(int group, string label) { groupLabels[group] = label; }
        /// <summary>The default indexed property: the label of a group.</summary>
        public string this[int group] { get => groupLabels.TryGetValue(group, out string s) ? s : ""; set => groupLabels[group] = value; }
        public string ValueFormat { get; set; } = "";
        public bool LegendValueVisible { get; set; }
        public void set_Value(int series, int group, double value) { values[(series, group)] = value; }
    }
    public class GRChart : IGRChart { }

    public class IGRParameter
    {
        public string Name { get; set; } = "";
        public object Value { get; set; }
    }
    public class GRParameter : IGRParameter { }

    public class IGRParameters
    {
        private readonly IGridppReport report;
        internal IGRParameters(IGridppReport report) { this.report = report; }
        /// <summary>
        /// This counts only the distinct names passed to ParameterByName so far, since no report
        /// file is parsed. Grid++Report counts the parameters the loaded report defines.
        /// </summary>
        public int Count => report.parameters.Count;
        /// <summary>The parameter's number (from 1), -1 when the report has none of that name.</summary>
        public int IndexByName(string name) { int i = report.parameters.IndexOf(name); return i < 0 ? -1 : i + 1; }
    }
    public class GRParameters : IGRParameters { internal GRParameters(IGridppReport r) : base(r) { } }

    public class IGRField
    {
        public string Name { get; set; } = "";
        public string DBFieldName { get; set; } = "";
        public object Tag { get; set; }
        public GRFieldType FieldType { get; set; } = GRFieldType.grftString;
        public object Value { get; set; }
    }
    public class GRField : IGRField { }

    public class IGRFields
    {
        internal readonly NamedList<GRField> list = new NamedList<GRField>(n => new GRField { Name = n, DBFieldName = n });
        public int Count => list.Count;
        public IGRField this[int index] => list[index];
        internal IGRField ByName(string name) => list.Get(name);
    }
    public class GRFields : IGRFields { }

    public class IGRRecordset
    {
        private readonly GRFields fields = new GRFields();
        /// <summary>The records posted so far, one value per field (by field name).</summary>
        private readonly List<Dictionary<string, object>> records = new List<Dictionary<string, object>>();
        public string QuerySQL { get; set; } = "";
        public string ConnectionString { get; set; } = "";
        public IGRFields Fields => fields;
        public void Append()
        {
            for (int i = 1; i <= fields.Count; i++) fields[i].Value = null;
        }
        public void Post()
        {
            var rec = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i <= fields.Count; i++) rec[fields[i].Name] = fields[i].Value;
            records.Add(rec);
        }
        internal void Empty() { records.Clear(); }
        internal void Clear() { records.Clear(); fields.list.Clear(); QuerySQL = ""; ConnectionString = ""; }
    }
    public class GRRecordset : IGRRecordset { }

    public class IGRColumn
    {
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public string Title { get; set; } = "";
        public object Tag { get; set; }
    }
    public class GRColumn : IGRColumn { }

    public class IGRColumns
    {
        internal readonly NamedList<GRColumn> list = new NamedList<GRColumn>(n => new GRColumn { Name = n, Title = n });
        public int Count => list.Count;
        public IGRColumn this[int index] => list[index];
        internal IGRColumn ByName(string name) => list.Get(name);
    }
    public class GRColumns : IGRColumns { }

    public class IGRDetailGrid
    {
        private readonly GRRecordset recordset = new GRRecordset();
        private readonly GRColumns columns = new GRColumns();
        public IGRRecordset Recordset => recordset;
        public IGRColumns Columns => columns;
        internal void Clear() { recordset.Clear(); columns.list.Clear(); }
    }
    public class GRDetailGrid : IGRDetailGrid { }

    public class IGRReportHeader { public short Height { get; set; } public bool Visible { get; set; } = true; }
    public class GRReportHeader : IGRReportHeader { }

    public class IGRPrinter { public string PrinterName { get; set; } = ""; }
    public class GRPrinter : IGRPrinter { }
}

namespace AxgrproLib
{
    using grproLib;

    /// <summary>The ActiveX hosts: plain controls that keep the report they are given and draw nothing.</summary>
    public class AxGRViewerBase : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public IGridppReport Report { get; set; }
        public bool ShowToolbar { get; set; } = true;
        private bool started;
        public void Start() { started = true; Report?.Generate(); }
        /// <summary>Redraws: the report it shows is prepared again.</summary>
        public override void Refresh() { base.Refresh(); Report?.Generate(); }
        public void Stop() { started = false; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AxGRDisplayViewer : AxGRViewerBase
    {
        public bool ResizeToFit { get; set; }
        public string SelColumnName { get; set; } = "";
        public event _IGRDisplayViewerEvents_MouseUpEventHandler MouseUpEvent;
        public void DisplayPages() { }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            GRMouseButton b = e.Button == MouseButtons.Right ? GRMouseButton.grmbRight : e.Button == MouseButtons.Middle ? GRMouseButton.grmbMiddle : GRMouseButton.grmbLeft;
            // The shift argument is always 0 here, so no Shift, Ctrl or Alt state reaches the
            // handler. The ActiveX event reports the keys held down.
            MouseUpEvent?.Invoke(this, new _IGRDisplayViewerEvents_MouseUpEvent(b, 0, e.X, e.Y));
        }
        public void HideViewer() { Visible = false; }
    }
    public class AxGRPrintViewer : AxGRViewerBase { }
    public class AxGridppReport : AxGRViewerBase { }

    public delegate void _IGRDisplayViewerEvents_MouseUpEventHandler(object sender, _IGRDisplayViewerEvents_MouseUpEvent e);
    public class _IGRDisplayViewerEvents_MouseUpEvent
    {
        public GRMouseButton button;
        public int shift;
        public int xPos;
        public int yPos;
        public _IGRDisplayViewerEvents_MouseUpEvent(GRMouseButton button, int shift, int xPos, int yPos) { this.button = button; this.shift = shift; this.xPos = xPos; this.yPos = yPos; }
    }
}

namespace grdesLib
{
    public enum GRDesignerAction
    {
        grdaAdjustSize = 1, grdaAlignBottom, grdaAlignCenter, grdaAlignGrid, grdaAlignLeft, grdaAlignMiddle, grdaAlignRight, grdaAlignTop, grdaCopy, grdaCut, grdaDelete, grdaDesignColumns, grdaDesignFields, grdaEditColumnList, grdaEditFieldList, grdaEditGroupList, grdaEditHeaderAndFooter, grdaEditParameters, grdaEditPrinter, grdaEditRecordset, grdaHSpaceDecrease, grdaHSpaceEqually, grdaHSpaceIncrease, grdaHSpaceRemove, grdaPaste, grdaPrepareInsertColumn, grdaPrepareInsertDetailGird, grdaPrepareInsertFieldBar, grdaPrepareInsertHeadGroup, grdaPrepareInsertPageFooter, grdaPrepareInsertPageHeader, grdaPrepareInsertParameterBar, grdaPrepareInsertReportFooter, grdaPrepareInsertReportHeader, grdaRedo, grdaSameBoth, grdaSameGrid, grdaSameHeight, grdaSameWidth, grdaSelectAll, grdaUndo, grdaVSpaceDecrease, grdaVSpaceEqually, grdaVSpaceIncrease, grdaVSpaceRemove, grdaZBringToFront, grdaZSendToBack
    }
    public enum GRDesignerWindowLayout { grwlDefault = 1, grwlClassic = 2 }
}

namespace AxgrdesLib
{
    using grproLib;
    using grdesLib;

    /// <summary>The report designer's ActiveX host: keeps the report it edits and the actions asked of it, draws nothing.</summary>
    public class AxGRDesigner : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public IGridppReport Report { get; set; }
        public bool ShowToolbar { get; set; } = true;
        public bool ShowExplorer { get; set; } = true;
        public bool DefaultAction { get; set; } = true;
        public bool ShowInspector { get; set; } = true;
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }
        public GRDesignerWindowLayout WindowLayout { get; set; } = GRDesignerWindowLayout.grwlDefault;
        private int insertControlType;
        public void PrepareInsertControl(int controlType) { insertControlType = controlType; }
        private GRDesignerAction? lastAction;
        /// <summary>
        /// Neither event is ever raised here. The real designer raises them when its own open and
        /// save commands are used.
        /// </summary>
        public event EventHandler SaveReport;
        public event EventHandler OpenReport;
        /// <summary>
        /// Reload and Post do nothing here. The real designer reloads its view from Report and
        /// writes its edits back into Report.
        /// </summary>
        public void Reload() { }
        public void Post() { }
        /// <summary>
        /// The action is only recorded here. The real designer carries it out on the report being
        /// edited, for example aligning or deleting the selected controls.
        /// </summary>
        public void DoAction(GRDesignerAction action) { lastAction = action; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
