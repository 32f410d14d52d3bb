/*
 * Holds one file record's column values and fills them from ADO.NET data. o_Files starts every
 * field at a default, and its Mapping copies each column that exists in the row's table and is not
 * DBNull. os_Files.Mapping builds one o_Files per row of the data set's first table, constructing
 * each before mapping it. It sets isValid only when that table has at least one row.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 文件表属性类
    /// </summary>
    public class o_Files
    {
        //文件编号
        private int _FileID;
        //关联类型
        private string _关联类型;
        //文件名称
        private string _文件名称;
        //文件格式
        private string _文件格式;
        //数据
        private byte[] _数据;
        //长度
        private int _长度;
        //备注
        private string _备注;

        /// <summary>
        /// 文件编号
        /// </summary>
        public int FileID
        {
            get { return _FileID; }
            set { _FileID = value; }
        }
        /// <summary>
        /// 关联类型
        /// </summary>
        public string 关联类型
        {
            get { return _关联类型; }
            set { _关联类型 = value; }
        }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string 文件名称
        {
            get { return _文件名称; }
            set { _文件名称 = value; }
        }
        /// <summary>
        /// 文件格式
        /// </summary>
        public string 文件格式
        {
            get { return _文件格式; }
            set { _文件格式 = value; }
        }
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] 数据
        {
            get { return _数据; }
            set { _数据 = value; }
        }
        /// <summary>
        /// 长度
        /// </summary>
        public int 长度
        {
            get { return _长度; }
            set { _长度 = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public o_Files()
        {
            //文件编号
            _FileID = 0;
            //关联类型
            _关联类型 = "";
            //文件名称
            _文件名称 = "";
            //文件格式
            _文件格式 = "";
            //数据
            _数据 = null;
            //长度
            _长度 = 0;
            //备注
            _备注 = "";
        }
        
        /// <summary>
        /// 映射数据行到实体类
        /// </summary>
        /// <param name="dr">数据行</param>
        public void Mapping(System.Data.DataRow dr)
        {
            // i only tells whether the column exists; a column missing from the row's table leaves
            // the constructor default in place.
            int i;
            //文件编号
            i = dr.Table.Columns.IndexOf("FileID");
            if (i >= 0)
            {
                // DBNull is checked before parsing because DBNull's text is empty, which int.Parse
                // rejects. Text such as "12.5" still throws a FormatException here, and nothing in
                // this method catches it.
                if (dr["FileID"] != System.DBNull.Value)
                    this._FileID = int.Parse(dr["FileID"].ToString());
            }
            //关联类型
            i = dr.Table.Columns.IndexOf("关联类型");
            if (i >= 0)
            {
                // A DBNull value skips the assignment, so the field keeps the "" set by the
                // constructor rather than becoming null.
                if (dr["关联类型"] != System.DBNull.Value)
                    this._关联类型 = dr["关联类型"].ToString();
            }
            //文件名称
            i = dr.Table.Columns.IndexOf("文件名称");
            if (i >= 0)
            {
                if (dr["文件名称"] != System.DBNull.Value)
                    this._文件名称 = dr["文件名称"].ToString();
            }
            //文件格式
            i = dr.Table.Columns.IndexOf("文件格式");
            if (i >= 0)
            {
                if (dr["文件格式"] != System.DBNull.Value)
                    this._文件格式 = dr["文件格式"].ToString();
            }
            //数据
            i = dr.Table.Columns.IndexOf("数据");
            if (i >= 0)
            {
                if (dr["数据"] != System.DBNull.Value)
                {
                    try
                    {
                        // The cast throws if the column does not hold a byte array, and the catch
                        // then sets the field to null.
                        byte[] data = (byte[])dr["数据"];
                        // An empty array is skipped, so the field stays null rather than holding
                        // zero bytes.
                        if (data.Length > 0)
                            this._数据 = data;
                    }
                    catch { this._数据 = null; }
                }
            }
            //长度
            i = dr.Table.Columns.IndexOf("长度");
            if (i >= 0)
            {
                // 长度 comes from its own column and is not derived from 数据. A row with a 3-byte 数据
                // and a DBNull 长度 keeps 长度 at 0.
                if (dr["长度"] != System.DBNull.Value)
                    this._长度 = int.Parse(dr["长度"].ToString());
            }
            //备注
            i = dr.Table.Columns.IndexOf("备注");
            if (i >= 0)
            {
                if (dr["备注"] != System.DBNull.Value)
                    this._备注 = dr["备注"].ToString();
            }
        }
    }
    /// <summary>
    /// 文件表属性集合类
    /// </summary>
    public class os_Files
    {
        //实体集合
        public o_Files[] objs;
        //是否已正确填充了数据
        public bool isValid;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public os_Files()
        {
            // isValid stays false until a Mapping call reaches a table with rows.
            isValid = false;
        }

        /// <summary>
        /// 映射数据集到实体类
        /// </summary>
        /// <param name="ds">数据集</param>
        public bool Mapping(System.Data.DataSet ds)
        {
            // On a null data set, no tables, or an empty first table, the method returns false
            // without touching objs or isValid. On a new instance they stay null and false.
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;
            System.Data.DataTable dt = ds.Tables[0];
            // Only Tables[0] is read, and objs[i] corresponds to Rows[i]; a two-row table gives a
            // two-element array.
            objs = new o_Files[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Files();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
