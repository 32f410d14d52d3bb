/*
 * A Windows Forms combo box that fills its own list from the content type and option string it is
 * given, and moves focus to the neighbouring control on Enter, Down and Up. Setting either
 * ContentType or option reloads the list through IniAlldata, which picks a data source by content
 * type and filters it by option. Four static DataSets cache tables across every instance; each is
 * loaded on first use and is not reloaded later, so refresh_data rebuilds the list from those
 * cached rows. Set Add_Space before ContentType or option, because it changes nothing until the
 * next reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
namespace Common
{
    public class MyComboBox : ComboBoxEx
    {
        /// <summary>
        /// Filter key whose meaning depends on the content type: a category value for small
        /// documents, a keyword for stores, employees and finance items.
        /// </summary>
        private string _option = "";
        private bool _allowEnter = true;
        private bool _allowDown = true;
        private bool _allowUp = true;
        /// <summary>
        /// When true, an empty entry is added to the small-document and employee lists.
        /// </summary>
        private bool _add_space = false;
        private EnumContentType _ContentType;
        /// <summary>
        /// The static caches are shared by all instances and are filled only when null, so rows
        /// added to the database later stay unseen until a cache is set back to null.
        /// </summary>
        public static DataSet _ds_小资料;
        public static DataSet _ds_仓库;
        public static DataSet _ds_员工;
        public static DataSet _ds_付款方式;
        public string option
        {
            get
            {
                return _option;
            }
            set
            {
                // Any exception from loading is swallowed, so a failed load leaves the list as it
                // was or partly filled, with no error shown.
                this._option = value;

                try
                {
                    IniAlldata();
                }
                catch
                {
                }
            }
        }
        public bool allowEnter
        {
            get
            {
                return _allowEnter;
            }
            set
            {
                _allowEnter = value;
            }
        }
        public bool allowDown
        {
            get
            {
                return _allowDown;
            }
            set
            {
                this._allowDown = value;
            }
        }
        public bool allowUp
        {
            get
            {
                return _allowUp;
            }
            set
            {
                this._allowUp = value;
            }
        }
        public bool Add_Space
        {
            get
            {
                return _add_space;
            }
            set
            {
                this._add_space = value;
            }
        }
        /// <summary>
        /// Key handling runs in two stages: OnKeyDown first, then the KeyDown handler attached
        /// here.
        /// </summary>
        public MyComboBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.KeyDown += new KeyEventHandler(MyComboBox_KeyDown);
        }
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
        #region 组件设计器生成的代码
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        /// <summary>
        /// 内容类别
        /// </summary>
        public EnumContentType ContentType
        {
            get
            {
                return _ContentType;
            }
            set
            {
                this._ContentType = value;

                try
                {
                    IniAlldata();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 重写Component处理按键方法
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {

            // Down and Up are marked handled before base.OnKeyDown, so the combo box does not step
            // through its items. base.OnKeyDown still raises KeyDown, so MyComboBox_KeyDown can
            // then move focus.
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                base.OnKeyDown(e);
            }
            else if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                base.OnKeyDown(e);
                
            }
            else
            {
                base.OnKeyDown(e);
         
            }

        }
        /// <summary>
        /// 处理按键事件
        /// </summary>
        private void MyComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move forward in the parent's tab order and Up moves backward, each
            // only if its allow flag is set. Each uses this.Parent, so the control must be placed
            // in a container.
            if (e.KeyCode == Keys.Return)
            {
                if (_allowEnter)
                {
                    Control control = this.Parent;
                    Control control1 = control.GetNextControl(this, true);
                    if (control1 != null)
                    {
                        // After selecting the next control, passes it and a method name to
                        // Frame.CommonX.RunMethod.
                        control1.Select();
                        Frame.CommonX.RunMethod(control1, "<focus method>");
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (_allowDown)
                {
                    Control control = this.Parent;
                    Control control1 = control.GetNextControl(this, true);
                    if (control1 != null)
                    {
                        control1.Select();
                        Frame.CommonX.RunMethod(control1, "<focus method>");
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (_allowUp)
                {
                    Control control = this.Parent;
                    Control control1 = control.GetNextControl(this, false);
                    if (control1 != null)
                    {
                        control1.Select();
                        Frame.CommonX.RunMethod(control1, "<focus method>");
                    }
                }
            }


        }
        /// <summary>
        /// 向数据源添加新数据行
        /// </summary>
        private o_Lib[] addNewRow(os_Lib os1, string addName, int LibID)
        {
            // Builds an array one longer than os1.objs and puts the new store in the last slot.
            // For example, three stores give four entries, the last with the given ID and name.
            o_Lib[] olb = null;
            olb = new o_Lib[os1.objs.Length + 1];
            os1.objs.CopyTo(olb, 0);
            olb[os1.objs.Length] = new o_Lib();
            olb[os1.objs.Length].仓库ID = LibID;
            olb[os1.objs.Length].仓库名称 = addName;
            return olb;
        }
        /// <summary>
        /// 调用IniAlldata()获取数据
        /// </summary>
        public void refresh_data()
        {
            // Reloads from the static caches; it does not go back to the database for cached
            // content types.
            this.IniAlldata();
        }
        /// <summary>
        /// 载入数据表
        /// </summary>
        private void IniAlldata()
        {

            string whereStr = "";
            DataSet ds;
            int i;

            // Skipped in the designer so that no database calls run while a form is being edited.
            if (this.DesignMode)
            {
                return;
            }

            switch (_ContentType)
            {
                case EnumContentType.SmallDoc:
                    // This case fills Items directly, unlike the other cases, which bind
                    // DataSource.
                    Items.Clear();
                    // The blank entry gets 序号 -1 and is added first, so it sits at the top of the
                    // list.
                    if (_add_space)
                    {
                        o_doc_small_items os1 = new o_doc_small_items();
                        os1.MainID = 0;
                        os1.序号 = -1;
                        os1.名称 = "";
                        os1.类别 = this._option;
                        Items.Add(os1);
                    }
                    DataView dv;
                    // With an empty option no rows are added, so the list holds at most the blank
                    // entry.
                    if (_option != "")
                    {
                        if (_ds_小资料 == null)
                        {
                            _ds_小资料 = new db_doc_small_items().SelectAll();
                        }
                        if (_ds_小资料 != null)
                        {
                            dv = _ds_小资料.Tables[0].DefaultView;
                            // The option is placed inside quotes in the filter, so only rows whose
                            // 类别 equals it exactly are kept. The filter is set on the cached
                            // table's shared DefaultView, and ToTable copies the filtered rows.
                            dv.RowFilter = "类别" + "='" + _option + "'";
                            dv.Sort = "<small item sort>";
                            ds = new DataSet();
                            ds.Tables.Add(dv.ToTable());
                            os_doc_small_items oss = new os_doc_small_items();

                            if (oss.Mapping(ds))
                            {
                                for (i = 0; i < oss.objs.Length; i++)
                                {
                                    Items.Add(oss.objs[i]);
                                }
                            }
                        }
                    }
                    this.DisplayMember = "<display member>";
                    this.ValueMember = "<small item value member>";
                    break;

                case EnumContentType.Libs:
                    os_Lib os11 = null;
                    string libCond = "<lib condition>";
                    if (_ds_仓库 == null)
                    {
                        _ds_仓库 = new db_Lib().SelectByCond(libCond);
                    }
                    os11 = new os_Lib();
                    if (_ds_仓库 != null)
                    {
                        os11.Mapping(_ds_仓库);
                    }
                    // "最小" appends a blank store with ID 0, and "在售" appends a store named "不包括针剂"
                    // with ID 0. Any other option binds the cached stores unchanged.
                    if (_option == "最小")
                    {
                        this.DataSource = addNewRow(os11, "", 0);
                    }
                    else if (_option == "在售")
                    {
                        this.DataSource = addNewRow(os11, "不包括针剂", 0);
                    }
                    else
                    {
                        this.DataSource = os11 != null ? os11.objs : null;
                    }
                    this.DisplayMember = "<lib display member>";
                    this.ValueMember = "<lib value member>";
                    break;

                case EnumContentType.Supplier:
                    os_Supplier os11sup;
                    // Suppliers, customers and customer types are not cached; each reload queries
                    // them again.
                    os11sup = biz_Supplier.QueryAll();
                    this.DataSource = os11sup.objs;
                    this.DisplayMember = "<display member>";
                    this.ValueMember = "<supplier value member>";
                    break;
                case EnumContentType.Customer:
                    os_Customer os11cust;
                    os11cust = biz_Customer.QueryAll();
                    this.DataSource = os11cust.objs;
                    this.DisplayMember = "<customer display member>";
                    this.ValueMember = "<customer value member>";
                    break;

                case EnumContentType.CustomerType:
                    os_CustomerType os11custType;
                    os11custType = biz_CustomerType.QueryAll();
                    this.DataSource = os11custType.objs;
                    this.DisplayMember = "<customer type display member>";
                    this.ValueMember = "<customer type value member>";
                    break;

                case EnumContentType.EmployeeName:
                    bool isName = false;
                    string whereOption = "";

                    // Picks a row filter for the employee cache from the option. Any option not
                    // listed uses the default filter.
                    switch (_option)
                    {
                        case "<employee option 1>":
                            whereOption = "<employee filter 1>";
                            break;
                        case "<employee option 2>":
                            whereOption = "<employee filter 2>";
                            // For option 2, an extra clause with the local salesperson ID is added
                            // only when that ID is set and chain mode is on.
                            if (Frame.global_Set.str_本机业务员ID != "" && Frame.global_Set.is_连锁模式)
                            {
                                whereOption = whereOption + "<employee id prefix>" + Frame.global_Set.str_本机业务员ID + "<employee id suffix>";
                            }
                            break;
                        case "<employee option 3>":
                            whereOption = "<employee filter 3>";
                            break;
                        // For any other option, the default filter is applied to the employee
                        // cache.
                        default:
                            whereOption = "<employee filter default>";
                            isName = false;
                            break;
                    }

                    if (_ds_员工 == null && !isName)
                    {
                        _ds_员工 = new db_Employee().SelectAll();
                    }

                    os_Employee os121 = new os_Employee();
                    if (_ds_员工 != null && !isName)
                    {
                        DataView dv15 = _ds_员工.Tables[0].DefaultView;
                        dv15.RowFilter = whereOption;
                        ds = new DataSet();
                        ds.Tables.Add(dv15.ToTable());
                        os121.Mapping(ds);
                    }

                    // If mapping produced no array, DataSource is cleared instead of being left
                    // bound to an old list.
                    if (os121.objs == null)
                    {
                        this.DataSource = null;
                    }
                    else if (_add_space)
                    {
                        // Appends a blank employee with ID 0 at the end and selects it. For
                        // example, five employees give six entries and SelectedIndex 5.
                        o_Employee[] emps = new o_Employee[os121.objs.Length + 1];
                        os121.objs.CopyTo(emps, 0);
                        emps[os121.objs.Length] = new o_Employee();
                        emps[os121.objs.Length].姓名 = "";
                        emps[os121.objs.Length].员工ID = 0;
                        this.DataSource = emps;
                        this.SelectedIndex = emps.Length - 1;
                    }
                    else
                    {
                        this.DataSource = os121.objs;
                    }
                    this.DisplayMember = "<employee display member>";
                    this.ValueMember = "<employee value member>";
                    break;
                case EnumContentType.FinanceItem:
                    DataView dv1;

                    if (_ds_付款方式 == null)
                    {
                        _ds_付款方式 =
                            new db_Finance_ZiChan().SelectByCond("<finance condition>");
                    }
                    // The two option checks are separate ifs, and each adds its own clause to the
                    // base finance filter. Any other option keeps the base filter alone.
                    whereStr = "<finance filter>";
                    if (_option == "<finance option 1>")
                        whereStr = whereStr + "<finance filter 1>";
                    if (_option == "<finance option 2>")
                        whereStr = whereStr + "<finance filter 2>";
                    if (_ds_付款方式 != null)
                    {
                        dv1 = _ds_付款方式.Tables[0].DefaultView;
                        dv1.RowFilter = whereStr;
                        // Binds a copied DataTable of the filtered rows, not the shared view, so
                        // later filter changes on the cache do not change this list.
                        this.DataSource = dv1.ToTable();
                    }
                    this.DisplayMember = "<display member>";
                    this.ValueMember = "<finance value member>";

                    break;

            }
        }




    }
}
