/*
 * Turns employee rows into objects. o_Employee carries one row's thirteen columns, among them
 * three 管理权 values and a 提成比例, and os_Employee builds an array of these objects from the first
 * table of a DataSet. A caller constructs os_Employee, calls Mapping and reads objs once it
 * returns true. Each row goes through o_Employee.Mapping, which looks up every column by name, so
 * a query that leaves out any of the thirteen makes the lookup throw.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 员工(Employee): one employee and the rights of the employee.
    /// </summary>
    public class o_Employee
    {
        private int _员工ID;
        private string _姓名;
        private string _性别;
        private string _职务;
        private string _身份证号;
        private string _联系电话;
        private string _住址;
        private DateTime _出生日期;
        /// <summary>
        /// The three 管理权 fields are plain ints filled by int.Parse. Nothing here gives their values
        /// a meaning beyond the default of 0.
        /// </summary>
        private int _采购管理权;
        private int _销售管理权;
        private int _库存管理权;
        private decimal _提成比例;
        private string _备注;

        public int 员工ID { get { return _员工ID; } set { _员工ID = value; } }
        public string 姓名 { get { return _姓名; } set { _姓名 = value; } }
        public string 性别 { get { return _性别; } set { _性别 = value; } }
        public string 职务 { get { return _职务; } set { _职务 = value; } }
        public string 身份证号 { get { return _身份证号; } set { _身份证号 = value; } }
        public string 联系电话 { get { return _联系电话; } set { _联系电话 = value; } }
        public string 住址 { get { return _住址; } set { _住址 = value; } }
        public DateTime 出生日期 { get { return _出生日期; } set { _出生日期 = value; } }
        public int 采购管理权 { get { return _采购管理权; } set { _采购管理权 = value; } }
        public int 销售管理权 { get { return _销售管理权; } set { _销售管理权 = value; } }
        public int 库存管理权 { get { return _库存管理权; } set { _库存管理权 = value; } }
        public decimal 提成比例 { get { return _提成比例; } set { _提成比例 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }

        /// <summary>
        /// These defaults are what a DBNull column leaves behind: "" for text, 0 for numbers and
        /// DateTime.MinValue for 出生日期.
        /// </summary>
        public o_Employee()
        {
            _员工ID = 0;
            _姓名 = "";
            _性别 = "";
            _职务 = "";
            _身份证号 = "";
            _联系电话 = "";
            _住址 = "";
            _出生日期 = DateTime.MinValue;
            _采购管理权 = 0;
            _销售管理权 = 0;
            _库存管理权 = 0;
            _提成比例 = 0;
            _备注 = "";
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["员工ID"] != DBNull.Value)
                _员工ID = int.Parse(dr["员工ID"].ToString());
            if (dr["姓名"] != DBNull.Value)
                _姓名 = dr["姓名"].ToString();
            if (dr["性别"] != DBNull.Value)
                _性别 = dr["性别"].ToString();
            if (dr["职务"] != DBNull.Value)
                _职务 = dr["职务"].ToString();
            if (dr["身份证号"] != DBNull.Value)
                _身份证号 = dr["身份证号"].ToString();
            if (dr["联系电话"] != DBNull.Value)
                _联系电话 = dr["联系电话"].ToString();
            if (dr["住址"] != DBNull.Value)
                _住址 = dr["住址"].ToString();
            // 出生日期 is rendered to text and parsed back. The date part survives as long as both
            // conversions run under the same culture.
            if (dr["出生日期"] != DBNull.Value)
                _出生日期 = DateTime.Parse(dr["出生日期"].ToString());
            // A right stored as 1 parses to 1. A value that is not a whole number, such as 1.5,
            // throws FormatException and stops the mapping.
            if (dr["采购管理权"] != DBNull.Value)
                _采购管理权 = int.Parse(dr["采购管理权"].ToString());
            if (dr["销售管理权"] != DBNull.Value)
                _销售管理权 = int.Parse(dr["销售管理权"].ToString());
            if (dr["库存管理权"] != DBNull.Value)
                _库存管理权 = int.Parse(dr["库存管理权"].ToString());
            // 提成比例 keeps the stored decimal as written, so 0.05 stays 0.05; no scaling to a
            // percentage happens here.
            if (dr["提成比例"] != DBNull.Value)
                _提成比例 = decimal.Parse(dr["提成比例"].ToString());
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }

    public class os_Employee
    {
        public o_Employee[] objs;
        public bool isValid; // 当前是否包含数据

        public os_Employee()
        {
            objs = new o_Employee[0];
            isValid = false;
        }

        /// <summary>
        /// Maps every row of the first table; a null set, no table or no row gives false.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return false;

            // isValid is set only after at least one row is known to exist.
            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_Employee[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Employee();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
