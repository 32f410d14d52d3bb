/*
 * Copies the values of one customer's DataRow into a plain object whose properties wrap private
 * fields, one field per column name. Mapping is the only logic here. For each named column it
 * checks that the row's table has that column and that the cell is not DBNull. It then turns the
 * cell into text and parses it into the field's type (int, decimal or DateTime), or keeps the text
 * for string fields. Fields whose column is absent or null keep whatever they held before the
 * call: their initializer default, or a value set earlier through a property or an earlier
 * Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 顾客
    /// </summary>
    public class o_Customer
    {
        /// <summary>
        /// 映射[初始化所有属性]
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // j receives each column index but is only compared with zero. The cells themselves
            // are read by name, not through j.
            int j;
            // The && short-circuits, so dr["顾客ID"] is read only after IndexOf has shown the column
            // exists. Reading a name the table lacks through the DataRow indexer throws
            // ArgumentException. This guard lets Mapping accept rows from queries that select only
            // some of the columns. A DBNull cell is skipped rather than parsed, so the field keeps
            // its current value instead of being cleared.
            if ((j = dr.Table.Columns.IndexOf("顾客ID")) >= 0 && dr["顾客ID"] != DBNull.Value)
            {
                // The cell goes through ToString and int.Parse, so any stored type whose text is a
                // plain integer works. For example, a long cell holding 42 becomes "42" and then
                // 42. Text that is not an integer, or is outside the int range, throws
                // FormatException or OverflowException. Fields assigned before that point stay
                // set, and later ones are not reached.
                _顾客ID = int.Parse(dr["顾客ID"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("顾客名称")) >= 0 && dr["顾客名称"] != DBNull.Value)
            {
                // String columns are kept as the cell's ToString text with no trimming or parsing.
                // A non-string cell, such as a number, is stored in its formatted form.
                _顾客名称 = dr["顾客名称"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("拼音码")) >= 0 && dr["拼音码"] != DBNull.Value)
            {
                _拼音码 = dr["拼音码"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("条码")) >= 0 && dr["条码"] != DBNull.Value)
            {
                _条码 = dr["条码"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("证件号码")) >= 0 && dr["证件号码"] != DBNull.Value)
            {
                _证件号码 = dr["证件号码"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("顾客类型ID")) >= 0 && dr["顾客类型ID"] != DBNull.Value)
            {
                // Parsed like 顾客ID. A missing or null column leaves 0 unless a value was set
                // before Mapping ran.
                _顾客类型ID = int.Parse(dr["顾客类型ID"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("所属区域")) >= 0 && dr["所属区域"] != DBNull.Value)
            {
                _所属区域 = dr["所属区域"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("开户日期")) >= 0 && dr["开户日期"] != DBNull.Value)
            {
                // The DateTime makes a round trip through text in the current culture.
                // dr["开户日期"].ToString() uses the general format, which has no fractional seconds.
                // A stored 12:30:15.250 therefore comes back as 12:30:15, and DateTime.Parse reads
                // the text with the same culture that wrote it.
                _开户日期 = DateTime.Parse(dr["开户日期"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("联系电话")) >= 0 && dr["联系电话"] != DBNull.Value)
            {
                _联系电话 = dr["联系电话"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("顾客地址")) >= 0 && dr["顾客地址"] != DBNull.Value)
            {
                _顾客地址 = dr["顾客地址"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("积分")) >= 0 && dr["积分"] != DBNull.Value)
            {
                // decimal.Parse reads the culture-formatted text of the cell. For example, 12.50
                // prints as "12.50" under a culture that uses a dot and parses back to 12.50. The
                // same pattern is used for every decimal field below.
                _积分 = decimal.Parse(dr["积分"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("期初应收额")) >= 0 && dr["期初应收额"] != DBNull.Value)
            {
                _期初应收额 = decimal.Parse(dr["期初应收额"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("期初已收额")) >= 0 && dr["期初已收额"] != DBNull.Value)
            {
                _期初已收额 = decimal.Parse(dr["期初已收额"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("期初欠款额")) >= 0 && dr["期初欠款额"] != DBNull.Value)
            {
                _期初欠款额 = decimal.Parse(dr["期初欠款额"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("期初优惠额")) >= 0 && dr["期初优惠额"] != DBNull.Value)
            {
                _期初优惠额 = decimal.Parse(dr["期初优惠额"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("应收额")) >= 0 && dr["应收额"] != DBNull.Value)
            {
                _应收额 = decimal.Parse(dr["应收额"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("储值金额")) >= 0 && dr["储值金额"] != DBNull.Value)
            {
                _储值金额 = decimal.Parse(dr["储值金额"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("上次积分兑现")) >= 0 && dr["上次积分兑现"] != DBNull.Value)
            {
                _上次积分兑现 = dr["上次积分兑现"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("上次兑现内容")) >= 0 && dr["上次兑现内容"] != DBNull.Value)
            {
                _上次兑现内容 = dr["上次兑现内容"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("是否允许欠款")) >= 0 && dr["是否允许欠款"] != DBNull.Value)
            {
                // This flag is held as an int, not a bool, so any integer the cell's text parses
                // to is kept as is. There is no mapping to 0 or 1. 是否正式会员, 是否默认顾客 and 已停用 below
                // follow the same rule.
                _是否允许欠款 = int.Parse(dr["是否允许欠款"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("是否正式会员")) >= 0 && dr["是否正式会员"] != DBNull.Value)
            {
                _是否正式会员 = int.Parse(dr["是否正式会员"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("是否默认顾客")) >= 0 && dr["是否默认顾客"] != DBNull.Value)
            {
                _是否默认顾客 = int.Parse(dr["是否默认顾客"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("已停用")) >= 0 && dr["已停用"] != DBNull.Value)
            {
                _已停用 = int.Parse(dr["已停用"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("顾客备注")) >= 0 && dr["顾客备注"] != DBNull.Value)
            {
                _顾客备注 = dr["顾客备注"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("预收款")) >= 0 && dr["预收款"] != DBNull.Value)
            {
                _预收款 = decimal.Parse(dr["预收款"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("期初预收额")) >= 0 && dr["期初预收额"] != DBNull.Value)
            {
                _期初预收额 = decimal.Parse(dr["期初预收额"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("分类编号")) >= 0 && dr["分类编号"] != DBNull.Value)
            {
                _分类编号 = dr["分类编号"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("生日")) >= 0 && dr["生日"] != DBNull.Value)
            {
                // Parsed the same way as 开户日期. A row without a 生日 column, or with a null in it,
                // leaves the field at DateTime.MinValue, or at its earlier value.
                _生日 = DateTime.Parse(dr["生日"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("选定价格")) >= 0 && dr["选定价格"] != DBNull.Value)
            {
                _选定价格 = dr["选定价格"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("默认资产分类ID")) >= 0 && dr["默认资产分类ID"] != DBNull.Value)
            {
                _默认资产分类ID = int.Parse(dr["默认资产分类ID"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("默认业务员ID")) >= 0 && dr["默认业务员ID"] != DBNull.Value)
            {
                _默认业务员ID = int.Parse(dr["默认业务员ID"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("传真号")) >= 0 && dr["传真号"] != DBNull.Value)
            {
                _传真号 = dr["传真号"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("Email")) >= 0 && dr["Email"] != DBNull.Value)
            {
                _Email = dr["Email"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("QQ")) >= 0 && dr["QQ"] != DBNull.Value)
            {
                _QQ = dr["QQ"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("联系方式2")) >= 0 && dr["联系方式2"] != DBNull.Value)
            {
                _联系方式2 = dr["联系方式2"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("联系人")) >= 0 && dr["联系人"] != DBNull.Value)
            {
                _联系人 = dr["联系人"].ToString();
            }
            if ((j = dr.Table.Columns.IndexOf("欠款限额")) >= 0 && dr["欠款限额"] != DBNull.Value)
            {
                // Like the other money fields, this takes the cell's value only when present.
                // Nothing here compares it with 应收额 or any other field.
                _欠款限额 = decimal.Parse(dr["欠款限额"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("累计积分")) >= 0 && dr["累计积分"] != DBNull.Value)
            {
                _累计积分 = decimal.Parse(dr["累计积分"].ToString());
            }
            if ((j = dr.Table.Columns.IndexOf("累计消费金额")) >= 0 && dr["累计消费金额"] != DBNull.Value)
            {
                // This is the last column Mapping reads. The order of the checks matters only when
                // a parse throws, because every field before the failing one has already been
                // overwritten.
                _累计消费金额 = decimal.Parse(dr["累计消费金额"].ToString());
            }
        }
        
        /// <summary>
        /// 顾客ID
        /// </summary>
        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }
        /// <summary>
        /// No initializer, so 0 until Mapping finds a non-null 顾客ID or the setter is used. The int
        /// fields below also start at 0.
        /// </summary>
        private int _顾客ID;

        /// <summary>
        /// 顾客名称
        /// </summary>
        public string 顾客名称
        {
            get { return _顾客名称; }
            set { _顾客名称 = value; }
        }
        /// <summary>
        /// Starts as "" rather than null, so a freshly built customer has empty text in every
        /// string property. The setters do not check for null, so assigning null through a property
        /// does store null.
        /// </summary>
        private string _顾客名称 = "";

        /// <summary>
        /// 拼音码
        /// </summary>
        public string 拼音码
        {
            get { return _拼音码; }
            set { _拼音码 = value; }
        }
        private string _拼音码 = "";

        /// <summary>
        /// 条码
        /// </summary>
        public string 条码
        {
            get { return _条码; }
            set { _条码 = value; }
        }
        private string _条码 = "";

        /// <summary>
        /// 证件号码
        /// </summary>
        public string 证件号码
        {
            get { return _证件号码; }
            set { _证件号码 = value; }
        }
        private string _证件号码 = "";

        /// <summary>
        /// 顾客类型ID
        /// </summary>
        public int 顾客类型ID
        {
            get { return _顾客类型ID; }
            set { _顾客类型ID = value; }
        }
        private int _顾客类型ID;

        /// <summary>
        /// 所属区域
        /// </summary>
        public string 所属区域
        {
            get { return _所属区域; }
            set { _所属区域 = value; }
        }
        private string _所属区域 = "";

        /// <summary>
        /// 开户日期
        /// </summary>
        public DateTime 开户日期
        {
            get { return _开户日期; }
            set { _开户日期 = value; }
        }
        /// <summary>
        /// DateTime.MinValue is the value left when no 开户日期 was mapped. Code that reads the
        /// property can compare against it to tell "never set" from a real date.
        /// </summary>
        private DateTime _开户日期 = DateTime.MinValue;

        /// <summary>
        /// 联系电话
        /// </summary>
        public string 联系电话
        {
            get { return _联系电话; }
            set { _联系电话 = value; }
        }
        private string _联系电话 = "";

        /// <summary>
        /// 顾客地址
        /// </summary>
        public string 顾客地址
        {
            get { return _顾客地址; }
            set { _顾客地址 = value; }
        }
        private string _顾客地址 = "";

        /// <summary>
        /// 积分
        /// </summary>
        public decimal 积分
        {
            get { return _积分; }
            set { _积分 = value; }
        }
        /// <summary>
        /// The decimal fields start at 0 because they have no initializer. After Mapping, a 0 can
        /// therefore mean either a stored zero or a column that was absent or null.
        /// </summary>
        private decimal _积分;

        /// <summary>
        /// 期初应收额
        /// </summary>
        public decimal 期初应收额
        {
            get { return _期初应收额; }
            set { _期初应收额 = value; }
        }
        private decimal _期初应收额;

        /// <summary>
        /// 期初已收额
        /// </summary>
        public decimal 期初已收额
        {
            get { return _期初已收额; }
            set { _期初已收额 = value; }
        }
        private decimal _期初已收额;

        /// <summary>
        /// 期初欠款额
        /// </summary>
        public decimal 期初欠款额
        {
            get { return _期初欠款额; }
            set { _期初欠款额 = value; }
        }
        private decimal _期初欠款额;

        /// <summary>
        /// 期初优惠额
        /// </summary>
        public decimal 期初优惠额
        {
            get { return _期初优惠额; }
            set { _期初优惠额 = value; }
        }
        private decimal _期初优惠额;

        /// <summary>
        /// 应收额
        /// </summary>
        public decimal 应收额
        {
            get { return _应收额; }
            set { _应收额 = value; }
        }
        private decimal _应收额;

        /// <summary>
        /// 储值金额
        /// </summary>
        public decimal 储值金额
        {
            get { return _储值金额; }
            set { _储值金额 = value; }
        }
        private decimal _储值金额;

        /// <summary>
        /// 上次积分兑现
        /// </summary>
        public string 上次积分兑现
        {
            get { return _上次积分兑现; }
            set { _上次积分兑现 = value; }
        }
        private string _上次积分兑现 = "";

        /// <summary>
        /// 上次兑现内容
        /// </summary>
        public string 上次兑现内容
        {
            get { return _上次兑现内容; }
            set { _上次兑现内容 = value; }
        }
        private string _上次兑现内容 = "";

        /// <summary>
        /// 是否允许欠款
        /// </summary>
        public int 是否允许欠款
        {
            get { return _是否允许欠款; }
            set { _是否允许欠款 = value; }
        }
        /// <summary>
        /// The properties are plain pass-throughs with no range or consistency check. Any int
        /// assigned through 是否允许欠款 is stored unchanged, just as Mapping stores any parsed integer.
        /// </summary>
        private int _是否允许欠款;

        /// <summary>
        /// 是否正式会员
        /// </summary>
        public int 是否正式会员
        {
            get { return _是否正式会员; }
            set { _是否正式会员 = value; }
        }
        private int _是否正式会员;

        /// <summary>
        /// 是否默认顾客
        /// </summary>
        public int 是否默认顾客
        {
            get { return _是否默认顾客; }
            set { _是否默认顾客 = value; }
        }
        private int _是否默认顾客;

        /// <summary>
        /// 已停用
        /// </summary>
        public int 已停用
        {
            get { return _已停用; }
            set { _已停用 = value; }
        }
        private int _已停用;

        /// <summary>
        /// 顾客备注
        /// </summary>
        public string 顾客备注
        {
            get { return _顾客备注; }
            set { _顾客备注 = value; }
        }
        private string _顾客备注 = "";

        /// <summary>
        /// 预收款
        /// </summary>
        public decimal 预收款
        {
            get { return _预收款; }
            set { _预收款 = value; }
        }
        private decimal _预收款;

        /// <summary>
        /// 期初预收额
        /// </summary>
        public decimal 期初预收额
        {
            get { return _期初预收额; }
            set { _期初预收额 = value; }
        }
        private decimal _期初预收额;

        /// <summary>
        /// 分类编号
        /// </summary>
        public string 分类编号
        {
            get { return _分类编号; }
            set { _分类编号 = value; }
        }
        private string _分类编号 = "";

        /// <summary>
        /// 生日
        /// </summary>
        public DateTime 生日
        {
            get { return _生日; }
            set { _生日 = value; }
        }
        /// <summary>
        /// Shares the DateTime.MinValue default with _开户日期. Both date fields can be tested against
        /// it in the same way.
        /// </summary>
        private DateTime _生日 = DateTime.MinValue;

        /// <summary>
        /// 选定价格
        /// </summary>
        public string 选定价格
        {
            get { return _选定价格; }
            set { _选定价格 = value; }
        }
        private string _选定价格 = "";

        /// <summary>
        /// 默认资产分类ID
        /// </summary>
        public int 默认资产分类ID
        {
            get { return _默认资产分类ID; }
            set { _默认资产分类ID = value; }
        }
        private int _默认资产分类ID;

        /// <summary>
        /// 默认业务员ID
        /// </summary>
        public int 默认业务员ID
        {
            get { return _默认业务员ID; }
            set { _默认业务员ID = value; }
        }
        private int _默认业务员ID;

        /// <summary>
        /// 传真号
        /// </summary>
        public string 传真号
        {
            get { return _传真号; }
            set { _传真号 = value; }
        }
        private string _传真号 = "";

        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        /// <summary>
        /// Email, QQ and the other contact strings are stored exactly as the row's text or the
        /// setter gives them. No format is enforced here.
        /// </summary>
        private string _Email = "";

        /// <summary>
        /// QQ
        /// </summary>
        public string QQ
        {
            get { return _QQ; }
            set { _QQ = value; }
        }
        private string _QQ = "";

        /// <summary>
        /// 联系方式2
        /// </summary>
        public string 联系方式2
        {
            get { return _联系方式2; }
            set { _联系方式2 = value; }
        }
        private string _联系方式2 = "";

        /// <summary>
        /// 联系人
        /// </summary>
        public string 联系人
        {
            get { return _联系人; }
            set { _联系人 = value; }
        }
        private string _联系人 = "";

        /// <summary>
        /// 欠款限额
        /// </summary>
        public decimal 欠款限额
        {
            get { return _欠款限额; }
            set { _欠款限额 = value; }
        }
        private decimal _欠款限额;

        /// <summary>
        /// 累计积分
        /// </summary>
        public decimal 累计积分
        {
            get { return _累计积分; }
            set { _累计积分 = value; }
        }
        private decimal _累计积分;

        /// <summary>
        /// 累计消费金额
        /// </summary>
        public decimal 累计消费金额
        {
            get { return _累计消费金额; }
            set { _累计消费金额 = value; }
        }
        /// <summary>
        /// Each public property reads and writes only its own backing field. Setting one, or
        /// mapping one column, never changes any other field.
        /// </summary>
        private decimal _累计消费金额;
    }
}
