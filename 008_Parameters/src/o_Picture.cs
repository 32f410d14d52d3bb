/*
 * Turns the rows of the first table of an ADO.NET DataSet into picture records, and decodes the
 * optional binary column into a Bitmap. os_Picture.Mapping checks that the DataSet has a table
 * with rows, then creates one o_Picture per row and calls its Mapping in row order. DBNull columns
 * leave the constructor defaults in place.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// 图片表
	/// </summary>
	public class o_Picture
	{
		/// <summary>
		/// PIC_ID
		/// </summary>
		private int _PIC_ID;
		public int PIC_ID
		{
			get{ return _PIC_ID; }
			set{ _PIC_ID = value; }
		}

		/// <summary>
		/// 分组
		/// </summary>
		private string _分组;
		public string 分组
		{
			get{ return _分组; }
			set{ _分组 = value; }
		}

        /// <summary>
        /// 名称
        /// </summary>
        private string _名称;
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }

		/// <summary>
		/// 状态
		/// </summary>
		private string _状态;
		public string 状态
		{
			get{ return _状态; }
			set{ _状态 = value; }
		}

		/// <summary>
		/// 长度
		/// </summary>
		private int _长度;
		public int 长度
		{
			get{ return _长度; }
			set{ _长度 = value; }
		}

		/// <summary>
		/// 数据
		/// </summary>
		private System.Drawing.Bitmap _数据;
		public System.Drawing.Bitmap 数据
		{
			get{ return _数据; }
			set{ _数据 = value; }
		}

		/// <summary>
		/// 图片格式
		/// </summary>
		private string _图片格式;
		public string 图片格式
		{
			get{ return _图片格式; }
			set{ _图片格式 = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		private string _备注;
		public string 备注
		{
			get{ return _备注; }
			set{ _备注 = value; }
		}


		/// <summary>
		/// Starts the string fields as empty strings, so columns skipped as DBNull still read as
		/// empty text rather than null; only the bitmap starts as null.
		/// </summary>
		public o_Picture()
		{
			PIC_ID=0;
			_分组 = "";
            _名称 = "";
            _状态= "";
			_长度= 0;
			_数据= null;
			_图片格式= "";
			_备注= "";
		}

		/// <summary>
		/// Reads fixed column names, and only PIC_DATA is tested for presence, so any other missing
		/// column makes the indexer throw. int.Parse on ToString turns a stored 12 into 12, and
		/// non-numeric text throws FormatException.
		/// </summary>
		public void Mapping(DataRow dr)
		{
			if (dr["PIC_ID"] != System.DBNull.Value)
				PIC_ID = int.Parse(dr["PIC_ID"].ToString());
			if (dr["GROUPING"] != System.DBNull.Value)
				_分组 = dr["GROUPING"].ToString();
            if (dr["PIC_NAME"] != System.DBNull.Value)
                _名称 = dr["PIC_NAME"].ToString();
			if (dr["STATE"] != System.DBNull.Value)
				_状态 = dr["STATE"].ToString();
			if (dr["SIZE"] != System.DBNull.Value)
				_长度 = int.Parse(dr["SIZE"].ToString());
            if (dr.Table.Columns.Contains("PIC_DATA") && dr["PIC_DATA"] != System.DBNull.Value)
            {
                // Any failure here, such as a value that is not byte[] or bytes Bitmap cannot
                // decode, is caught and leaves the bitmap null, so the remaining columns still
                // map.
                try
                {
                    byte[] bytes = (byte[])dr["PIC_DATA"];
                    if (bytes.Length > 0)
                    {
                        System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes, true);
                        // Writing the bytes back over themselves leaves the position at the end.
                        // Bitmap decodes from the current position, so the stream is rewound first.
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Position = 0;
                        // The stream is not disposed, because GDI+ needs it open for as long as
                        // the Bitmap lives.
                        _数据 = new System.Drawing.Bitmap(stream);
                    }
                }
                catch
                {
                    _数据 = null;
                }
            }
            if (dr["PIC_TYPE"] != System.DBNull.Value)
                _图片格式 = dr["PIC_TYPE"].ToString();
            if (dr["REMARK"] != System.DBNull.Value)
                _备注 = dr["REMARK"].ToString();
		}
	}

	/// <summary>
	/// os_Picture 的摘要说明。
	/// </summary>
	public class os_Picture
	{
		public o_Picture[] objs;
		/// <summary>
		/// Mapping sets this to true but never back to false, so a later call that returns false
		/// keeps the earlier objs.
		/// </summary>
		public bool isValid;

		public os_Picture()
		{
			isValid = false;
		}

		/// <summary>
		/// Returns false and changes nothing for a null DataSet, no tables or an empty first table.
		/// Only Tables[0] is read, so three rows give objs of length three.
		/// </summary>
		public bool Mapping(DataSet ds)
		{
			if(ds == null)
				return false;

			if(ds.Tables.Count == 0)
				return false;

			if(ds.Tables[0].Rows.Count == 0)
				return false;

            isValid = true;
			DataTable dt = ds.Tables[0];
			objs = new o_Picture[dt.Rows.Count];
			for (int i=0; i<dt.Rows.Count; i++)
			{
				objs[i] = new o_Picture();
				objs[i].Mapping(dt.Rows[i]);
			}
			return true;
		}
	}

}
