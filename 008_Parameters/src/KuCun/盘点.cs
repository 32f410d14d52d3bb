using System;

using Frame.Database;

namespace Parameters.KuCun
{
    /// <summary>
    /// 盘点相关操作: the stock-check calls Stock's stock-check list (Frm_CheckLib) makes, written from
    /// its callers; a check (PanDian) holds its batches (PanDianPi), a batch its lines (PanDianDetail).
    /// </summary>
    public static class 盘点
    {
        /// <summary>
        /// 删除盘点: deletes the check with its batches and their lines in one transaction.
        /// "" = done, else the message.
        /// </summary>
        public static string DelCheckLibRecord(string str_盘点ID)
        {
            o_PanDian o = biz_PanDian.Query_oByID(str_盘点ID);
            if (o == null)
            {
                return "此盘点在系统内已经不存在。";
            }

            base_db.dbFunction.BeginTransaction();
            try
            {
                // Lines first, then batches, then the check itself, all inside the transaction.
                if (!ParamSql.ExecuteSQL("delete from PanDianDetail where 盘点批ID in (select 盘点批ID from PanDianPi where 盘点ID = ?)", o.盘点ID))
                    throw new Exception("删除盘点明细出错!");
                if (!ParamSql.ExecuteSQL("delete from PanDianPi where 盘点ID = ?", o.盘点ID))
                    throw new Exception("删除盘点批出错!");
                if (!ParamSql.ExecuteSQL("delete from PanDian where 盘点ID = ?", o.盘点ID))
                    throw new Exception("删除盘点出错!");

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception oe)
            {
                base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }
    }
}
