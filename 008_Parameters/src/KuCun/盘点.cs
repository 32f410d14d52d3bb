using System;
using System.Collections.Generic;
using System.Data;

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

        private static readonly string[] PiFields = { "盘点ID", "仓库ID", "批名称", "开始时间", "盘点人员", "商品条件", "盘点进度", "备注" };
        private static readonly string[] CheckFields = { "开始日期", "完成日期", "差异数量", "差异金额", "盘点结束", "备注", "区分批号", "区分供应商" };

        /// <summary>
        /// 创建盘点批: adds the batch o (its 盘点批ID is set) and, with bl_取当前库存, one line per goods of its
        /// warehouse's current stock (per batch number / supplier when the check tells them apart), the counted
        /// quantity left empty. "" = done, else the message.
        /// </summary>
        public static string CreatePanDian_Pi(o_PanDianPi o, int 区分供应商, int 区分批号, bool bl_取当前库存)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                int id = 0;
                if (!ParamSql.Insert("PanDianPi", o, PiFields, ref id))
                    throw new Exception("保存盘点批出错!");
                o.盘点批ID = id;
                if (bl_取当前库存 && !ParamSql.ExecuteSQL("insert into PanDianDetail(盘点批ID,商品ID,批号,供应商ID,库存数量,操作员)"
                    + " select ?,商品ID,批号,供应商ID,sum(数量),'' from (select 商品ID,case when ?=1 then isnull(批号,'') else '' end as 批号,"
                    + "case when ?=1 then isnull(供应商ID,0) else 0 end as 供应商ID,数量 from t_StoreLib where 仓库ID=?) s group by 商品ID,批号,供应商ID",
                    id, 区分批号, 区分供应商, o.仓库ID))
                    throw new Exception("生成盘点明细出错!");
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception oe)
            {
                base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }

        /// <summary>
        /// 保存盘点批: stores the batch and its changed lines (lst may be null: nothing changed); a line marked
        /// 是否清空 loses its count, one without 盘点明细ID is added. sRemark is the caller's note of the save.
        /// "" = done, else the message.
        /// </summary>
        public static string SavePanDian_Pi(o_PanDianPi o, List<o_PanDianDetail> lst, string sRemark, Frame.Frm_进度条 frm)
        {
            if (o == null)
                return "盘点批为空!";
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (!ParamSql.Update("PanDianPi", o, PiFields, "盘点批ID"))
                    throw new Exception("保存盘点批出错!");
                for (int i = 0; lst != null && i < lst.Count; i++)
                {
                    o_PanDianDetail d = lst[i];
                    if (frm != null)
                        frm.AddValue(lst.Count, i);
                    bool ok;
                    if (d.是否清空)
                        ok = ParamSql.ExecuteSQL("update PanDianDetail set 盘点数量=null,差异数量=null,操作员=? where 盘点明细ID=?", d.操作员, d.盘点明细ID);
                    else if (d.盘点明细ID > 0)
                        ok = ParamSql.ExecuteSQL("update PanDianDetail set 盘点数量=?,差异数量=?,操作员=? where 盘点明细ID=?", d.盘点数量, d.差异数量, d.操作员, d.盘点明细ID);
                    else
                        ok = ParamSql.Insert("PanDianDetail", d, new string[] { "盘点批ID", "商品ID", "批号", "供应商ID", "库存数量", "盘点数量", "差异数量", "操作员" });
                    if (!ok)
                        throw new Exception("保存盘点明细出错!");
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception oe)
            {
                base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }

        /// <summary>
        /// The stock lots matching where, a condition without "where" (Frm_简易盘点's given one), or null.
        /// </summary>
        public static os_NowLib NowLib_Query(string where)
        {
            return biz_NowLib.Query_osByCond(" and " + where);
        }

        /// <summary>
        /// 查询当前库存: sets each line's 库存数量 of the batch to its warehouse's current stock (of the line's
        /// batch number / supplier when it has one) and the difference of each counted line to count - stock.
        /// "" = done, else the message.
        /// </summary>
        public static string PanDian_查询当前库存(int 盘点批ID)
        {
            if (!ParamSql.ExecuteSQL("update d set 库存数量=isnull((select sum(s.数量) from t_StoreLib s where s.仓库ID=p.仓库ID and s.商品ID=d.商品ID"
                + " and (isnull(d.批号,'')='' or s.批号=d.批号) and (isnull(d.供应商ID,0)=0 or s.供应商ID=d.供应商ID)),0)"
                + " from PanDianDetail d inner join PanDianPi p on p.盘点批ID=d.盘点批ID where d.盘点批ID=?", 盘点批ID))
                return "读取当前库存出错!";
            if (!ParamSql.ExecuteSQL("update PanDianDetail set 差异数量=盘点数量-库存数量 where 盘点批ID=? and 盘点数量 is not null", 盘点批ID))
                return "计算盘点差异出错!";
            return "";
        }

        /// <summary>
        /// The check's difference in quantity and in money (at the goods' 默认进价) over all its batches: one row
        /// with 差异数量, 差异金额; null when the query fails.
        /// </summary>
        public static DataSet Select_差异合计(int 盘点ID)
        {
            return ParamSql.GetDataSet("select isnull(sum(d.差异数量),0) as 差异数量,isnull(sum(d.差异数量*isnull(g.默认进价,0)),0) as 差异金额"
                + " from PanDianDetail d inner join PanDianPi p on p.盘点批ID=d.盘点批ID left join 商品 g on g.商品ID=d.商品ID where p.盘点ID=?", 盘点ID);
        }

        /// <summary>
        /// The lines of a batch with their goods (品名, 规格, 单位, 品牌, prices, 条码, 分类, 供应商…), in goods order:
        /// only those with a difference, of a goods type (分类编号 prefix, "" = all), whose goods' 商家编码, 品名,
        /// 规格, 条码 or 拼音码 hold the search text ("" = all), with stock, and of enabled ("启用") or disabled
        /// ("停用") goods (anything else = both). Null when there is none or the query fails.
        /// </summary>
        public static DataSet Select_盘点明细(int 盘点批ID, bool bl_只显示差异, string str_分类编号, string str_查找, bool bl_库存不为0, string str_停用)
        {
            List<object> values = new List<object>();
            values.Add(盘点批ID);
            string sql = "select d.盘点明细ID,d.盘点批ID,d.商品ID,d.供应商ID,isnull(t.名称,'') as 分类,g.品名,g.规格,g.单位,g.品牌,g.零售价,"
                + "g.参考售价 as 参考售价1,g.参考价2 as 参考售价2,g.参考价3 as 参考售价3,g.特价,d.批号,g.条码,isnull(s.名称,'') as 供应商,"
                + "d.库存数量,d.盘点数量,d.差异数量,d.操作员,g.商品备注,g.副单位比率,g.商家编码"
                + " from PanDianDetail d inner join 商品 g on g.商品ID=d.商品ID left join 商品分类 t on t.分类编号=g.分类编号"
                + " left join 供应商 s on s.供应商ID=d.供应商ID where d.盘点批ID=?";
            if (bl_只显示差异)
                sql += " and isnull(d.差异数量,0)<>0";
            if (!string.IsNullOrEmpty(str_分类编号))
            {
                sql += " and g.分类编号 like ?";
                values.Add(str_分类编号 + "%");
            }
            if (!string.IsNullOrEmpty(str_查找))
            {
                sql += " and (g.商家编码 like ? or g.品名 like ? or g.规格 like ? or g.条码 like ? or g.拼音码 like ?)";
                string like = "%" + str_查找 + "%";
                values.AddRange(new object[] { like, like, like, like, "%" + str_查找.ToUpper() + "%" });
            }
            if (bl_库存不为0)
                sql += " and d.库存数量<>0";
            if (str_停用 == "启用")
                sql += " and g.已停用=0";
            if (str_停用 == "停用")
                sql += " and g.已停用=1";
            return ParamSql.GetDataSet(sql + " order by g.商家编码,d.盘点明细ID", values.ToArray());
        }

        /// <summary>
        /// 保存并审核盘点修正单: in one transaction adds the gain slip (入) and the loss slip (出) with their
        /// lines (a slip without lines is skipped) and audits each into stock as a 报损报溢 slip.
        /// "" = done, else the message.
        /// </summary>
        public static string PanDian_SaveAndAuditing(o_Piao_In o入, List<o_Soldalix_In> lst入, o_Piao_In o出, List<o_Soldalix_In> lst出, Frame.Frm_进度条 frm)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                string s = SaveAndAuditing(o入, lst入, frm);
                if (s == "")
                    s = SaveAndAuditing(o出, lst出, frm);
                if (s != "")
                    throw new Exception(s);
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception oe)
            {
                base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }

        private static string SaveAndAuditing(o_Piao_In o, List<o_Soldalix_In> lst, Frame.Frm_进度条 frm)
        {
            if (lst == null || lst.Count == 0)
                return "";
            int id = 0;
            if (!biz_Piao_In.Add(o, ref id))
                return "保存盘点修正单出错!";
            o.入库票ID = id;
            for (int i = 0; i < lst.Count; i++)
            {
                lst[i].入库票ID = id;
                lst[i].序号 = i + 1;
                if (!biz_Soldalix_In.Add(lst[i]))
                    return "保存盘点修正单明细出错!";
            }
            return Parameters.CaiGou.采购入库.Auditing_报损报溢(o, frm);
        }

        public static bool PanDianPi_Update(o_PanDianPi o)
        {
            return ParamSql.Update("PanDianPi", o, PiFields, "盘点批ID");
        }

        public static bool PanDian_Update(o_PanDian o)
        {
            return ParamSql.Update("PanDian", o, CheckFields, "盘点ID");
        }

        /// <summary>
        /// True when every batch of the check has its stock corrected (盘点进度 4); false also when the query fails.
        /// </summary>
        public static bool PanDian_全部已修正(int 盘点ID)
        {
            DataSet ds = ParamSql.GetDataSet("select count(*) as n from PanDianPi where 盘点ID=? and 盘点进度<>4", 盘点ID);
            return ds != null && Convert.ToInt32(ds.Tables[0].Rows[0]["n"]) == 0;
        }
    }
}
