using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_Role: the SQL of o_Role (table Role; an operator's roles are in OperatorRole); values go
    /// as parameters (ParamSql).
    /// </summary>
    public class db_Role : Frame.Database.base_db
    {
        public const string C_ROLE_角色ID = "角色ID";
        public const string C_ROLE_角色名称 = "名称";
        public const string C_ROLE_角色备注 = "备注";
        private static readonly string[] Fields = { C_ROLE_角色名称, C_ROLE_角色备注 };

        public bool Insert(o_Role obj1)
        {
            return ParamSql.Insert("Role", obj1, Fields);
        }

        public bool Update(o_Role obj1)
        {
            return ParamSql.Update("Role", obj1, Fields, C_ROLE_角色ID);
        }

        public bool Delete(string str_角色ID)
        {
            return ParamSql.Delete("Role", C_ROLE_角色ID, str_角色ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from Role order by 角色ID");
        }

        /// <summary>
        /// The roles the operator holds.
        /// </summary>
        public DataSet SelectByOperator(string strOperatorID)
        {
            return ParamSql.GetDataSet("select * from Role where 角色ID in (select 角色ID from OperatorRole where 操作员ID=?) order by 角色ID", ParamSql.Key(strOperatorID));
        }
    }
}
