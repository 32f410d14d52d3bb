using System;
using System.Data;

namespace Parameters.ShangPin
{
    /// <summary>
    /// Goods master data rules.
    /// </summary>
    public static class 资料
    {
        /// <summary>
        /// Deletes the goods unless stock or a ticket line still uses it: "" when deleted, the
        /// reason otherwise.
        /// </summary>
        public static string Del_Goods(string str_商品ID)
        {
            int 商品ID;
            if (!int.TryParse(str_商品ID, out 商品ID))
                return "商品ID不正确";
            string reason = biz_Goods.is允许删除商品(商品ID);
            if (reason != "")
                return reason;
            if (!biz_Goods.Delete(str_商品ID))
                return "删除商品失败";
            return "";
        }

        /// <summary>
        /// Saves two goods types' 序号 (the caller has swapped them) in one transaction: "" when done, else the message.
        /// </summary>
        public static string ChangeTypeCode(o_GoodsType oType1, o_GoodsType oType2)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (!biz_GoodsType.Modify(oType1, "序号") || !biz_GoodsType.Modify(oType2, "序号"))
                    throw new Exception("修改商品分类序号失败");
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// Imports goods in one transaction. A goods whose values in every field of str_字段列表 (comma separated
        /// o_Goods names) equal a stored goods' is a repeat: skipped when is_跳过重复, else the import stops.
        /// "" = saved (str_错误 then tells how many were added and skipped), else the message (nothing saved).
        /// </summary>
        public static string Load_商品信息(System.Collections.Generic.List<o_Goods> os_Goods, string str_字段列表, ref string str_错误, ref Frame.Frm_进度条 frm_进度条, bool is_跳过重复)
        {
            string[] fields = (str_字段列表 ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string f in fields)
            {
                if (typeof(o_Goods).GetProperty(f.Trim()) == null)
                    return "没有商品字段：" + f;
            }
            int n_添加 = 0, n_重复 = 0, n_count = 0;
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                foreach (o_Goods goods in os_Goods)
                {
                    n_count++;
                    if (frm_进度条 != null)
                        frm_进度条.AddValue(os_Goods.Count, n_count);
                    if (fields.Length > 0)
                    {
                        DataSet ds = ParamSql.GetDataSet("select count(*) from 商品 where " + string.Join(" and ", Array.ConvertAll(fields, f => f.Trim() + "=?")),
                            Array.ConvertAll(fields, f => Frame.CommonX.ReturnPropertyResult(goods, f.Trim())));
                        if (ds == null)
                            throw new Exception("检查重复商品出错");
                        if (Frame.DataType.int_from_obj(ds.Tables[0].Rows[0][0]) > 0)
                        {
                            if (!is_跳过重复)
                                throw new Exception("商品已存在：" + goods.品名);
                            n_重复++;
                            continue;
                        }
                    }
                    if (!biz_Goods.Add(goods))
                        throw new Exception("保存商品出错：" + goods.品名);
                    n_添加++;
                }
                Frame.Database.base_db.dbFunction.Commit();
                str_错误 = "导入商品 " + n_添加 + " 个，跳过重复商品 " + n_重复 + " 个";
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
