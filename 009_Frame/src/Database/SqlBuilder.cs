/*
 * Collects column names and their values into fixed arrays, then renders them as one SQL insert or
 * update statement for one table. Callers set the table with SetTableName, add up to 100 columns
 * with AddField and, for updates, one or more equality conditions with SetUpdateWhere;
 * GetSql_Insert or GetSql_Update then reads that shared state. Each value is turned into SQL
 * literal text when it is added, so the stored text is already quoted or marked NULL. Both
 * generators return an empty string instead of a statement whenever the checks in
 * testAllInputStringOk fail. ClearAllFields resets columns and conditions but keeps the table
 * name, so one builder can produce several statements for the same table.
 */
using System;

namespace Frame.Database
{
    /// <summary>
    /// 用法：SqlBuilder sqlBuilder = new SqlBuilder();
    /// </summary>
    public class SqlBuilder
    {
        /// <summary>
        /// Accumulated where clause; empty until the first SetUpdateWhere call, after which each
        /// further call appends an and-joined condition.
        /// </summary>
        string WhereSql = "";

        string strTableName = "";

        /// <summary>
        /// Count of columns added so far and the slot the next AddField writes; only indices below
        /// it are read by the generators.
        /// </summary>
        int iNextFieldIndex = 0;
        /// <summary>
        /// Parallel with Field_Values: the name at index i belongs to the literal at the same
        /// index. Capacity is fixed at 100, matching the limit in AddField.
        /// </summary>
        string[] Field_Names;

        string[] Field_Values;

        /// <summary>
        /// constructor
        /// </summary>
        public SqlBuilder()
        {
            Field_Names = new string[100];

            Field_Values = new string[100];

            // Resetting the count is enough; entries beyond it stay in the arrays but are never
            // read, and later adds overwrite them.
            ClearAllFields();
        }

        public static SqlBuilder CreateNew()
        {
            return new SqlBuilder();
        }

        public void ClearAllFields()
        {
            iNextFieldIndex = 0;
            WhereSql = "";
        }

        /// <summary>
        /// Renders a value as SQL literal text, or "" when it cannot, which callers treat as
        /// rejection. The type is matched by runtime type name, so only exact String, Double,
        /// Int32, Int64, Decimal and DateTime are recognised; anything else, including null, gives
        /// "".
        /// </summary>
        private string GetStrFromValue(Object value1)
        {
            string sType;
            string returnValue;

            if (value1 == null)
            {
                return "";
            }
            else
            {

                sType = value1.GetType().Name;
                if (sType == "String")
                {
                    // Embedded single quotes are doubled and the whole value wrapped, so O'Neil
                    // becomes 'O''Neil'.
                    returnValue = "'" + ((string)value1).Replace("'", "''") + "'";
                }
                else if (sType == "Double")
                {
                    double iValue = (double)value1;
                    returnValue = iValue.ToString();
                }
                else if (sType == "Int32")
                {
                    int iValue = (int)value1;
                    returnValue = iValue.ToString();

                    // The type's minimum value acts as a sentinel meaning NULL; the same rule
                    // applies to Int64 and Decimal below.
                    if (iValue == int.MinValue)
                    {
                        returnValue = "NULL";
                    }
                }
                else if (sType == "Int64")
                {
                    long iValue = (long)value1;
                    returnValue = iValue.ToString();

                    if (iValue == long.MinValue)
                    {
                        returnValue = "NULL";
                    }
                }
                else if (sType == "Decimal")
                {
                    decimal value2 = (decimal)value1; ;
                    // Decimals always get three fractional digits, e.g. 2.5m renders as 2.500.
                    returnValue = value2.ToString("0.000");

                    if (value2 == decimal.MinValue)
                    {
                        returnValue = "NULL";
                    }
                }
                else if (sType == "DateTime")
                {
                    DateTime iValue = (DateTime)value1;
                    returnValue = "'" + iValue.ToString("yyyy-MM-dd HH:mm:ss") + "'";

                    // Dates before 1753-01-01 render as NULL, e.g. default(DateTime) gives NULL
                    // instead of a quoted date.
                    if (iValue < DateTime.Parse("1753-1-1"))
                    {
                        returnValue = "NULL";
                    }
                }
                else
                { 
                    returnValue = "";
                }

                return returnValue.Trim();
            }
        }


        /// <summary>
        /// 添加一个字段名称/值到内存sql中
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <param name="addValue">字段值</param> 
        /// <returns>true 表示成功 false 表示失败</returns>
        public bool AddField(string fieldName, Object addValue)
        {
            //检查字段数目
            if (iNextFieldIndex >= 100)
            {
                return false; //输入字段太多超过 100个
            }

            //检查输入字段名是否为空
            if (fieldName.Length < 1)
            {
                return false;
            }

            //格式化并转换变量
            string typedValue = GetStrFromValue(addValue);

            // A value that could not be rendered is rejected without advancing the count, so
            // nothing partial is stored.
            if(typedValue.Trim()=="")
            {
                return false;
            }

            Field_Names[iNextFieldIndex] = fieldName;

            Field_Values[iNextFieldIndex] = typedValue;
            iNextFieldIndex++;
            return true;
        }

        /// <summary>
        /// 设置update sql语句的where条件语句
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <param name="addValue">字段值</param> 
        /// <returns>true 表示成功 false 表示失败</returns>
        public bool SetUpdateWhere(string fieldName, Object addValue)
        {
            string typedValue;

            //检查输入字段名是否为空
            if (fieldName.Length < 1)
            {
                return false; //输入字段名为空
            }

            //格式化并转换变量
            typedValue = GetStrFromValue(addValue);

            if (typedValue == "")
            {
                return false;
            }

            // The first condition starts the clause with "where"; e.g. SetUpdateWhere("id", 5)
            // then SetUpdateWhere("k", "a") gives "where id=5 and k='a'".
            if (string.Equals(WhereSql.Trim(), ""))
            {
                WhereSql = "where " + fieldName + "=" + typedValue + "";
            }
            else
            {
                WhereSql = WhereSql + " and " + fieldName + "=" + typedValue + "";
            }

            return true;
        }

        /// <summary>
        /// 设置 TableName
        /// </summary>
        /// <param name="sTableName">输入的TableName</param>
        /// <returns>是否测试成功</returns>
        public bool SetTableName(string sTableName)
        {
            if (sTableName == null)
            {
                return false;
            }
            // Surrounding whitespace is dropped before both the emptiness test and storing.
            sTableName = sTableName.Trim();
            if (string.Equals(sTableName, ""))
            {
                return false;
            }
            else
            {
                strTableName = sTableName;
                return true;
            }
        }

        /// <summary>
        /// 根据手动指定的table name名称及内部数据生成 sql insert 语句
        /// </summary>
        /// <returns>insert sql语句</returns>
        public string GetSql_Insert()
        {
            string returnSql;
            int i;
            int j;
            // Returns "" when there are no columns, no table name, or a name or value fails the
            // quote check.
            if (testAllInputStringOk() == false)
            {
                return "";
            }

            returnSql = "insert into " + strTableName + "(";
            // All but the last column are written with a trailing comma and the last one closes
            // the list, so table T with a=1 and b='x' gives "insert into T(a,b) values (1,'x')".
            // The earlier check guarantees at least one column, so index iNextFieldIndex - 1 is
            // valid.
            for (i = 0; i < iNextFieldIndex - 1; i++)
            {
                returnSql = returnSql + Field_Names[i] + ",";
            }
            returnSql = returnSql + Field_Names[iNextFieldIndex - 1] + ") values (";
            for (j = 0; j < iNextFieldIndex - 1; j++)
            {
                returnSql = returnSql + Field_Values[j] + ",";
            }
            returnSql = returnSql + Field_Values[iNextFieldIndex - 1] + ")";

            return returnSql;
        }


        /// <summary>
        /// 根据手动指定的Where sql 语句及内部数据生成 sql update 语句
        /// </summary>
        /// <returns>update sql语句</returns>
        public string GetSql_Update()
        {
            int i;
            string returnSql;

            if (testAllInputStringOk() == false)
            {
                return "";
            }

            // An update without any condition is refused, so this method never yields a statement
            // lacking a where clause.
            if (WhereSql.Trim() == "")
            {
                return "";
            }

            if (WhereSql.IndexOf("<unreadable>") >= 0)
            {
                return "";
            }


            returnSql = "update " + strTableName + " set ";

            // Assignments are comma separated and the last is followed by a space before the where
            // clause, giving e.g. "update T set a=1,b='x' where id=5".
            for (i = 0; i < iNextFieldIndex; i++)
            {
                returnSql = returnSql + Field_Names[i] + "=" + Field_Values[i];

                if (i < iNextFieldIndex - 1)
                {
                    returnSql = returnSql + ",";
                }
                else
                {
                    returnSql = returnSql + " ";
                }
            }

            returnSql = returnSql + WhereSql;

            return returnSql;
        }

        /// <summary>
        /// /检查table名称是否为空，字段值是否为空
        /// </summary>
        /// <returns></returns>
        private bool testAllInputStringOk()
        {
            int i;
            if (iNextFieldIndex < 1)
            {
                return false;
            }

            if (string.Equals(strTableName, ""))
            {
                return false;
            }

            if (testStringOk(strTableName) == false)
            {
                return false;
            }

            // Every stored name and literal must pass testStringOk; the table name is checked
            // above, and the where clause is not checked here.
            for (i = 0; i < iNextFieldIndex; i++)
            {
                if (testStringOk(Field_Names[i]) == false)
                {
                    return false;
                }
                if (testStringOk(Field_Values[i]) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts text that both starts and ends with a single quote, as the quoted literals from
        /// GetStrFromValue do, and otherwise accepts it only if it contains no single quote at all.
        /// So 'x' and 42 pass, while a column name such as a'b fails.
        /// </summary>
        private bool testStringOk(string testStr)
        {
            if (testStr.StartsWith("'") == true && testStr.EndsWith("'") == true)
            {
                return true;
            }
            if (testStr.IndexOf("'") >= 0)
            {
                return false;
            }


            return true;
        }
    }

}
