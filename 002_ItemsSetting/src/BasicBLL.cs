using System.Data;
using Frame.Database;
using Parameters;

namespace ItemsSetting.BLL
{
    /// <summary>
    /// The lists Frm_Supplier checks before it deletes a supplier; each takes a where clause
    /// ("where ..." or empty) and gives null when no row matches.
    /// </summary>
    public static class BasicBLL
    {
        public static object getPiaoInList(string where)
        {
            os_Piao_In os = new os_Piao_In();
            return os.Mapping(base_db.dbFunction.GetDataSet("select * from Piao_In " + where)) ? os : null;
        }

        public static object getYingSFList(string where)
        {
            os_YingSF_rec os = new os_YingSF_rec();
            return os.Mapping(base_db.dbFunction.GetDataSet("select * from YingSF_rec " + where)) ? os : null;
        }

        public static object getSupplierAppendList(string where)
        {
            os_SupplierAppend os = new os_SupplierAppend();
            return os.Mapping(base_db.dbFunction.GetDataSet("select * from SupplierAppend " + where)) ? os : null;
        }
    }
}
