/*
 * Holds the values of one permission row in private fields, each exposed through a plain get/set
 * property with no validation. The constructor sets every string field to "" and every int field
 * to 0, so no property returns null until a setter is given null. Mapping then copies same-named
 * columns from a DataRow into those fields and leaves a field untouched when its column is DBNull.
 * Callers construct the object first and then call Mapping. If one object is reused across rows,
 * it keeps the previous row's values wherever the new row has nulls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using System.Security.Principal;

namespace Parameters
{
    /// <summary>
    /// 功能权限表对象
    /// </summary>
    public class o_Right
    {
        /// <summary>
        /// Backing field for 权限ID. Mapping fills it with int.Parse, and it stays 0 when the row's
        /// column is DBNull.
        /// </summary>
        private int _权限ID;
        /// <summary>
        ///权限ID
        /// </summary>
        public int 权限ID
        {
            get { return _权限ID; }
            set { _权限ID = value; }
        }

        private string _权限类别;
        /// <summary>
        /// 权限类别
        /// </summary>
        public string 权限类别
        {
            get { return _权限类别; }
            set { _权限类别 = value; }
        }

        private string _业务权限名称;
        /// <summary>
        /// 业务权限名称
        /// </summary>
        public string 业务权限名称
        {
            get { return _业务权限名称; }
            set { _业务权限名称 = value; }
        }      

        private string _多窗口限制;
        /// <summary>
        /// 多窗口限制
        /// </summary>
        public string 多窗口限制
        {
            get { return _多窗口限制; }
            set { _多窗口限制 = value; }
        }  

        private int _菜单层次;
        /// <summary>
        /// 菜单层次
        /// </summary>
        public int 菜单层次
        {
            get { return _菜单层次; }
            set { _菜单层次 = value; }
        }

        private int _菜单顺序;
        /// <summary>
        /// 菜单顺序
        /// </summary>
        public int 菜单顺序
        {
            get { return _菜单顺序; }
            set { _菜单顺序 = value; }
        }

        private string _菜单标题;
        /// <summary>
        /// 菜单标题
        /// </summary>
        public string 菜单标题
        {
            get { return _菜单标题; }
            set { _菜单标题 = value; }
        }

        private int _上级菜单ID;
        /// <summary>
        /// 上级菜单ID
        /// </summary>
        public int 上级菜单ID
        {
            get { return _上级菜单ID; }
            set { _上级菜单ID = value; }
        }

        private string _DLL名称;
        /// <summary>
        /// DLL名称
        /// </summary>
        public string DLL名称
        {
            get { return _DLL名称; }
            set { _DLL名称 = value; }
        }

        private string _程序访问名称;
        /// <summary>
        /// 程序访问名称
        /// </summary>
        public string 程序访问名称
        {
            get { return _程序访问名称; }
            set { _程序访问名称 = value; }
        }

        /// <summary>
        /// X and Y are mapped independently, so a row with only one of the two columns null ends up
        /// with a mixed pair, such as X from the row and Y still 0.
        /// </summary>
        private int _按钮坐标_X;
        /// <summary>
        /// 按钮坐标_X
        /// </summary>
        public int 按钮坐标_X
        {
            get { return _按钮坐标_X; }
            set { _按钮坐标_X = value; }
        }

        private int _按钮坐标_Y;
        /// <summary>
        /// 按钮坐标_Y
        /// </summary>
        public int 按钮坐标_Y
        {
            get { return _按钮坐标_Y; }
            set { _按钮坐标_Y = value; }
        }       

        private string _按钮图片;
        /// <summary>
        /// 按钮图片
        /// </summary>
        public string 按钮图片
        {
            get { return _按钮图片; }
            set { _按钮图片 = value; }
        }

        private string _按钮分类;
        /// <summary>
        /// 按钮分类
        /// </summary>
        public string 按钮分类
        {
            get { return _按钮分类; }
            set { _按钮分类 = value; }
        }

        private string _按钮样式;
        /// <summary>
        /// 按钮样式
        /// </summary>
        public string 按钮样式
        {
            get { return _按钮样式; }
            set { _按钮样式 = value; }
        }

        private string _附加信息;
        /// <summary>
        /// 附加信息
        /// </summary>
        public string 附加信息
        {
            get { return _附加信息; }
            set { _附加信息 = value; }
        }      

        private string _程序分类;
        /// <summary>
        /// 程序分类
        /// </summary>
        public string 程序分类
        {
            get { return _程序分类; }
            set { _程序分类 = value; }
        }

        private string _系统功能;
        /// <summary>
        /// 系统功能
        /// </summary>
        public string 系统功能
        {
            get { return _系统功能; }
            set { _系统功能 = value; }
        }

        /// <summary>
        /// Kept as an int rather than a bool. Mapping stores whatever integer the column holds,
        /// with no check limiting it to 0 or 1, and the same holds for the three flag fields that
        /// follow.
        /// </summary>
        private int _是否显示菜单;
        /// <summary>
        /// 是否显示菜单
        /// </summary>
        public int 是否显示菜单
        {
            get { return _是否显示菜单; }
            set { _是否显示菜单 = value; }
        }

        private int _是否显示按钮;
        /// <summary>
        /// 显示按钮
        /// </summary>
        public int 是否显示按钮
        {
            get { return _是否显示按钮; }
            set { _是否显示按钮 = value; }
        }

        private int _是否模式窗口;
        /// <summary>
        /// 模式窗口
        /// </summary>
        public int 是否模式窗口
        {
            get { return _是否模式窗口; }
            set { _是否模式窗口 = value; }
        }

        private int _是否MDI窗口;
        /// <summary>
        /// MDI窗口
        /// </summary>
        public int 是否MDI窗口
        {
            get { return _是否MDI窗口; }
            set { _是否MDI窗口 = value; }
        }

        private string _功能说明;
        /// <summary>
        /// 功能说明
        /// </summary>
        public string 功能说明
        {
            get { return _功能说明; }
            set { _功能说明 = value; }
        }

        /// <summary>
        /// Stored as text, unlike 权限ID and 上级菜单ID, so Mapping copies the column's string form
        /// without parsing it.
        /// </summary>
        private string _关联功能ID;
        /// <summary>
        /// 关联功能ID
        /// </summary>
        public string 关联功能ID
        {
            get { return _关联功能ID; }
            set { _关联功能ID = value; }
        }

        /// <summary>
        /// These defaults matter because Mapping skips DBNull columns: a null column leaves the
        /// value set here, for example "" for 菜单标题 or 0 for 上级菜单ID.
        /// </summary>
        public o_Right()
        {
            _权限ID = 0;
            _权限类别 = "";
            _业务权限名称 = "";
            _多窗口限制 = "";
            _菜单层次 = 0;
            _菜单顺序 = 0;
            _菜单标题 = "";
            _上级菜单ID = 0;
            _DLL名称 = "";
            _程序访问名称 = "";
            _按钮坐标_X = 0;
            _按钮坐标_Y = 0;
            _按钮图片 = "";
            _按钮分类 = "";
            _按钮样式 = "";
            _附加信息 = "";
            _程序分类 = "";
            _系统功能 = "";
            _是否显示菜单 = 0;
            _是否显示按钮 = 0;
            _是否模式窗口 = 0;
            _是否MDI窗口 = 0;
            _功能说明 = "";
            _关联功能ID ="";  
        }

        /// <summary>
        /// Reads each column by name through the DataRow indexer, so the row's table must contain
        /// every column used below. A missing column throws ArgumentException partway through, and
        /// the fields assigned before it stay overwritten. Each non-null value is taken from its
        /// ToString text.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Integer columns go through ToString and int.Parse. A stored 5 becomes "5" and then
            // 5, but a decimal 5.00 becomes "5.00" and throws FormatException, and a value beyond
            // the int range throws OverflowException.
            if (dr["权限ID"] != System.DBNull.Value)
                _权限ID = int.Parse(dr["权限ID"].ToString());

            if (dr["权限类别"] != System.DBNull.Value)
                _权限类别 = dr["权限类别"].ToString();

            if (dr["业务权限名称"] != System.DBNull.Value)
                _业务权限名称 = dr["业务权限名称"].ToString();

            if (dr["多窗口限制"] != System.DBNull.Value)
                _多窗口限制 = dr["多窗口限制"].ToString();

            if (dr["菜单层次"] != System.DBNull.Value)
                _菜单层次 = int.Parse(dr["菜单层次"].ToString());

            if (dr["菜单顺序"] != System.DBNull.Value)
                _菜单顺序 = int.Parse(dr["菜单顺序"].ToString());

            if (dr["菜单标题"] != System.DBNull.Value)
                _菜单标题 = dr["菜单标题"].ToString();

            // A DBNull parent ID leaves 0 here, the same as an explicit 0 in the column, so the
            // two cases can't be told apart afterwards.
            if (dr["上级菜单ID"] != System.DBNull.Value)
                _上级菜单ID = int.Parse(dr["上级菜单ID"].ToString());

            if (dr["DLL名称"] != System.DBNull.Value)
                _DLL名称 = dr["DLL名称"].ToString();

            if (dr["程序访问名称"] != System.DBNull.Value)
                _程序访问名称 = dr["程序访问名称"].ToString();

            if (dr["按钮坐标_X"] != System.DBNull.Value)
                _按钮坐标_X = int.Parse(dr["按钮坐标_X"].ToString());

            if (dr["按钮坐标_Y"] != System.DBNull.Value)
                _按钮坐标_Y = int.Parse(dr["按钮坐标_Y"].ToString());

            if (dr["按钮图片"] != System.DBNull.Value)
                _按钮图片 = dr["按钮图片"].ToString();

            if (dr["按钮分类"] != System.DBNull.Value)
                _按钮分类 = dr["按钮分类"].ToString();

            if (dr["按钮样式"] != System.DBNull.Value)
                _按钮样式 = dr["按钮样式"].ToString();

            if (dr["附加信息"] != System.DBNull.Value)
                _附加信息 = dr["附加信息"].ToString();

            if (dr["程序分类"] != System.DBNull.Value)
                _程序分类 = dr["程序分类"].ToString();

            if (dr["系统功能"] != System.DBNull.Value)
                _系统功能 = dr["系统功能"].ToString();

            // Any integer text is accepted. For example, a column holding 2 stores 2, and callers
            // comparing against 1 will treat it as not set.
            if (dr["是否显示菜单"] != System.DBNull.Value)
                _是否显示菜单 = int.Parse(dr["是否显示菜单"].ToString());

            if (dr["是否显示按钮"] != System.DBNull.Value)
                _是否显示按钮 = int.Parse(dr["是否显示按钮"].ToString());

            if (dr["是否模式窗口"] != System.DBNull.Value)
                _是否模式窗口 = int.Parse(dr["是否模式窗口"].ToString());

            if (dr["是否MDI窗口"] != System.DBNull.Value)
                _是否MDI窗口 = int.Parse(dr["是否MDI窗口"].ToString());

            if (dr["功能说明"] != System.DBNull.Value)
                _功能说明 = dr["功能说明"].ToString();

            // This is the last assignment. If an earlier column throws, this field and every other
            // field after the failing column keep their previous values.
            if (dr["关联功能ID"] != System.DBNull.Value)
                _关联功能ID = dr["关联功能ID"].ToString();
        }
    }
}
