/*
 * Holds one record's values as typed fields behind get/set properties and fills them from a
 * DataRow. The constructor gives every field a default of 0, an empty string or DateTime.MinValue.
 * Mapping then overwrites only the columns that are not DBNull, so a null column keeps whatever
 * the field held before. Numeric and date columns are converted by parsing the text that each
 * cell's ToString returns.
 */
using System; 
using System.Data; 
namespace Parameters 
 { 
public class o_JiFen_DuiXian 
{ 
    private Int32 _兑现记录ID;
    private Int32 _顾客ID;
    private DateTime _日期;
    private Decimal _消耗积分;
    private Decimal _积分余额;
    private String _兑现商品;
    private Int32 _兑现商品ID;
    private String _操作员;
    private String _备注;
    private String _积分兑现或积分调整;
    private Int32 _销售票ID;
    public Int32 兑现记录ID
    {
        get
        {
            return _兑现记录ID;
        }
        set
        {
            _兑现记录ID=value;
        }
    }
    public Int32 顾客ID
    {
        get
        {
            return _顾客ID;
        }
        set
        {
            _顾客ID=value;
        }
    }
    public DateTime 日期
    {
        get
        {
            return _日期;
        }
        set
        {
            _日期=value;
        }
    }
    public Decimal 消耗积分
    {
        get
        {
            return _消耗积分;
        }
        set
        {
            _消耗积分=value;
        }
    }
    public Decimal 积分余额
    {
        get
        {
            return _积分余额;
        }
        set
        {
            _积分余额=value;
        }
    }
    public String 兑现商品
    {
        get
        {
            return _兑现商品;
        }
        set
        {
            _兑现商品=value;
        }
    }
    public Int32 兑现商品ID
    {
        get
        {
            return _兑现商品ID;
        }
        set
        {
            _兑现商品ID=value;
        }
    }
    public String 操作员
    {
        get
        {
            return _操作员;
        }
        set
        {
            _操作员=value;
        }
    }
    public String 备注
    {
        get
        {
            return _备注;
        }
        set
        {
            _备注=value;
        }
    }
    public String 积分兑现或积分调整
    {
        get
        {
            return _积分兑现或积分调整;
        }
        set
        {
            _积分兑现或积分调整=value;
        }
    }
    public Int32 销售票ID
    {
        get
        {
            return _销售票ID;
        }
        set
        {
            _销售票ID=value;
        }
    }
    /// <summary>
    /// Until a setter or Mapping assigns them, no string field is null and 日期 reads as
    /// DateTime.MinValue, so callers can tell an unset date by comparing against it.
    /// </summary>
    public o_JiFen_DuiXian()
    {
        _兑现记录ID=0;
        _顾客ID=0;
        _日期=DateTime.MinValue;
        _消耗积分=0;
        _积分余额=0;
        _兑现商品="";
        _兑现商品ID=0;
        _操作员="";
        _备注="";
        _积分兑现或积分调整="";
        _销售票ID=0;
    }
    /// <summary>
    /// The row must contain all eleven column names, or the DataRow indexer throws. If Mapping runs
    /// twice on two rows, any field whose column is DBNull in the second row keeps its value from
    /// the first.
    /// </summary>
    public void Mapping(System.Data.DataRow dr)
    {
        // The cell is turned into text and then parsed, both under the current culture. A cell
        // holding 12 becomes "12" and then 12, while a cell whose text is "12.5" makes int.Parse
        // throw FormatException.
        if (dr["兑现记录ID"] != System.DBNull.Value)_兑现记录ID=int.Parse(dr["兑现记录ID"].ToString());
        if (dr["顾客ID"] != System.DBNull.Value)_顾客ID=int.Parse(dr["顾客ID"].ToString());
        // The default ToString text of a DateTime has no fractional seconds, so a time of
        // 10:15:30.750 comes back as 10:15:30.
        if (dr["日期"] != System.DBNull.Value)_日期=DateTime.Parse(dr["日期"].ToString());
        if (dr["消耗积分"] != System.DBNull.Value)_消耗积分=decimal.Parse(dr["消耗积分"].ToString());
        if (dr["积分余额"] != System.DBNull.Value)_积分余额=decimal.Parse(dr["积分余额"].ToString());
        // Text columns are copied as their ToString result without any parsing, so they cannot
        // throw here.
        if (dr["兑现商品"] != System.DBNull.Value)_兑现商品=dr["兑现商品"].ToString();
        if (dr["兑现商品ID"] != System.DBNull.Value)_兑现商品ID=int.Parse(dr["兑现商品ID"].ToString());
        if (dr["操作员"] != System.DBNull.Value)_操作员=dr["操作员"].ToString();
        if (dr["备注"] != System.DBNull.Value)_备注=dr["备注"].ToString();
        if (dr["积分兑现或积分调整"] != System.DBNull.Value)_积分兑现或积分调整=dr["积分兑现或积分调整"].ToString();
        if (dr["销售票ID"] != System.DBNull.Value)_销售票ID=int.Parse(dr["销售票ID"].ToString());
    }
} }
