/*
 * Maintains each goods item's stock cost. It reads or recomputes the average cost price from the
 * goods record's 库存总金额 and the current stock quantity, and applies amount changes to it. It
 * records manual cost-price adjustments in one database transaction. It also converts stored stock
 * between individual-lot and weighted-average costing, sharing a private routine that folds
 * duplicate stock rows together. The string-returning methods return an empty string on success;
 * failures come back as a message or as a thrown exception.
 */
using Frame;
using Frame.Database;
using System;
using System.Windows.Forms;

namespace Parameters.ShangPin
{
    public static class 成本核算
    {
        /// <summary>
        /// Divides the goods record's 库存总金额 by the current stock quantity: 1200 over 40 units gives
        /// 30. An unknown goods id yields 0. A zero quantity falls back to a stored purchase price.
        /// </summary>
        public static decimal Get_平均成本价(string str_商品ID)
        {
            decimal num = 0;
            o_Goods o_Goods = biz_Goods.Query_oByID(str_商品ID);
            if (o_Goods == null)
            {
                return 0;
            }
            decimal num2 = new db_NowLib().SelectByID_库存数量(str_商品ID);
            if (num2 != 0)
            {
                num = o_Goods.库存总金额 / num2;
            }
            else
            {
                // With nothing to divide by, the 进价 of the stock row matched by the 商品ID condition
                // is used, or 0 when no row matches.
                o_NowLib o_NowLib = biz_NowLib.Query_oByCond("商品ID=" + str_商品ID);
                if (o_NowLib != null)
                {
                    num = o_NowLib.进价;
                }
            }
            return num;
        }

        /// <summary>
        /// Adds deci_增减金额, which may be negative, to the goods total and saves it, then re-derives
        /// the average purchase price on stock. A total of 500 with -100 becomes 400; at 20 units
        /// the new average is 20. Goods with 不计算库存 equal to 1 are skipped and the result is empty.
        /// </summary>
        public static string ComputeAndRefresh_成本核算(string str_商品Id, decimal deci_增减金额)
        {
            o_Goods o_Goods = biz_Goods.Query_oByID(str_商品Id);
            if (o_Goods.不计算库存 == 1)
            {
                return "";
            }
            decimal num = o_Goods.库存总金额 + deci_增减金额;
            string strSql = "UPDATE tb_Goods SET 库存总金额=" + num;
            if (!new db_Goods().Update_字段值(strSql, str_商品Id))
            {
                return Convert.ToString("值CNLHZsFEcKuZaw0g1ZAL0zzoK60Yw7CQheoj/5ao+S9qMWvY9g==");
            }
            decimal num2 = new db_NowLib().SelectByID_库存数量(str_商品Id);
            // At zero quantity the new total has already been saved, but the average price is left
            // as it was and the call still reports success.
            if (num2 == 0)
            {
                return "";
            }
            decimal num3 = num / num2;
            if (!new db_NowLib().Update_平均进价(str_商品Id, num3))
            {
                return Convert.ToString("值CNLHZsFEcKuZaw0g1ZAL0zzoK60Yw7CQheoj/5ao+S9qMWvY9g==");
            }
            return "";
        }

        /// <summary>
        /// Captures the state before the change: current quantity, total amount, time and old
        /// price. It then rewrites the goods total as quantity times the new price. Inside one
        /// transaction it stores the change record, saves the goods and updates the stock average.
        /// </summary>
        public static string Adjust_CostPrice(o_PriceChange oPriceChange)
        {
            int num = oPriceChange.商品ID;
            oPriceChange.当时数量 = new db_NowLib().SelectByID_库存数量(num.ToString());
            // Returning here before the transaction opens keeps the division of the old price from
            // ever seeing a zero quantity.
            if (oPriceChange.当时数量 == 0)
            {
                return Convert.ToString("值cNOsK/aJybbCPM89gXBYydQvFlBgDjQ7HYgPdpQZCEPER6k334jkQILd/D37uRutBb4ACt/F4eXDxGatWgAG4w==");
            }
            // The transaction is opened on the shared dbFunction, so every path below must end in
            // either Commit or RollBack.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            string result;
            try
            {
                o_Goods o_Goods = biz_Goods.Query_oByID(num.ToString());
                oPriceChange.当时金额 = o_Goods.库存总金额;
                oPriceChange.时间 = DateTime.Now;
                oPriceChange.调前进价 = o_Goods.库存总金额 / oPriceChange.当时数量;
                // With 10 units and an old total of 100, the old price is 10; a new price of 8
                // makes the total 80.
                o_Goods.库存总金额 = oPriceChange.当时数量 * oPriceChange.调后进价;
                if (!biz_PriceChange.Add(oPriceChange))
                {
                    throw new Exception(Convert.ToString("值ZlpFDAjiGFNEK81Pqc+hm+SYk5guEFqcCD3sI+iHIYAcIYdO2un4fhveRsi9Fc0WVstnk7xjjBG05EpxuDMtJz/xd8oYOys2JzLOEiOCOGBbMN85jvGcA3cE3EZpZbOb3tphhzGvyd4cbIe+oBy1mulDDQMCmg1TxYboDgS+V+52/CslDnZsWu53cMMzRJLYEEiSNBwT/Ukj6mSWwYaJJmx0fmwJ02YZZrqH5VAhrZrLIZfziR1CN52KUL8cAFwmdsUAOP1XcqJOD39Qhzqsv4/N/cWM3e1SOjU+RqopRYA/YNujO0Mgyf2vBQ=="));
                }
                if (!biz_Goods.Modify(o_Goods, "libGood"))
                {
                    throw new Exception(Convert.ToString("值ZlpFDAjiGFNEK81Pqc+hm+SYk5guEFqcCD3sI+iHIYAcIYdO2un4fhveRsi9Fc0WVstnk7xjjBG05EpxuDMtJz/xd8oYOys2JzLOEiOCOGBbMN85jvGcA3cE3EZpZbOb3tphhzGvyd4cbIe+oBy1mulDDQMCmg1TxYboDgS+V+52/CslDnZsWu53cMMzRJLYEEiSNBwT/Ukj6mSWwYaJJmx0fmwJ02YZZrqH5VAhrZrLIZfziR1CN52KUD+jR3gGCGMGLlZoNxUyDs3/8eoc9H9uiasYeqna8U/kV+WRCp9DTs0ubKDwRVJiWKeim2o69J6cLvdvwWtFWIO1DXdFyKZ7kKynAzdT"));
                }
                if (!new db_NowLib().Update_平均进价(o_Goods.商品ID.ToString(), oPriceChange.调后进价))
                {
                    throw new Exception(Convert.ToString("值ZlpFDAjiGFNEK81Pqc+hm+SYk5guEFqcCD3sI+iHIYAcIYdO2un4fhveRsi9Fc0WVstnk7xjjBG05EpxuDMtJz/xd8oYOys2JzLOEiOCOGBbMN85jvGcA3cE3EZpZbOb3tphhzGvyd4cbIe+oBy1mulDDQMCmg1TxYboDgS+V+52/CslDnZsWu53cMMzRJLYEEiSNBwT/Ukj6mSnU+yt+XIbQbBpI8PbKjyAqT5X1RarJnoRpDH59sCYIjtKsVRlxD4n/yyxhTuj8s3vTyy+CUcyYhKHRdwh/B0gJM3hsqyaWw00DxO0NWJwq4xwc3cTElUs9ASRTbfTvTv64FOyRdwpMlIg2sKYklwDArmnS60Ol46dTChCj87UHuqn9LL+vdUqwa7N894kPZ40CrZSo+PocDLcETnt+aBLhS29ldwBoVQ5J/r6DyzVpVXMPx0OKzo2JUDjZaS5v+Ngh1104PQ9pGrewGxijJYaPjAChow2/HTYncrFHaZEd3dPFCbhVZ/G+zF6UpZ4ilNv6xQwuCqsq0yd89z+3m39E/Ib2Fek1SyEvSua65Me0j/bTs8XBw="));
                }
                Frame.Database.base_db.dbFunction.Commit();
                result = string.Empty;
            }
            catch (Exception ex)
            {
                // Each failed step throws inside the try, so all three writes are undone together
                // and the exception message becomes the result.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                result = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Switches to weighted-average costing. Goods stock amounts are updated first, then
        /// batches are merged, then every average price is recomputed. Each step throws on failure.
        /// For an Access database it stops there; otherwise it also throws when
        /// biz_ComputerLogin.Check_非本机的登录 returns false.
        /// </summary>
        public static string Convert_个别计价法_To_平均加权(bool bl_区分供应商)
        {
            if (!new db_Goods().Update_转换成本核算方式_库存金额())
            {
                throw new NoSendMessageException(Convert.ToString("值pvQRGBYXjqIGWK9O/Hm3pm7H5Y4MDybYkOofHPYB+R0BrqNXU6/TC33UUa+PJ/HJbX93CaPp9lDKaiK2wxMW4w3Zd93aFDWoSwhDhxsDTfaSLnGUd78fL8u7P4co0vmfQwBoZH1SYn9QgJR1BEFkGw=="));
            }
            // Purchase price is not part of the match key here, so rows differing only in 进价 are
            // merged; supplier counts only when bl_区分供应商 is true.
            string text = Deal_批次合并(false, bl_区分供应商);
            if (text != "")
            {
                throw new Exception(text);
            }
            if (!new db_NowLib().Update_All_平均进价())
            {
                throw new NoSendMessageException(Convert.ToString("值pvQRGBYXjqIGWK9O/Hm3pm7H5Y4MDybYkOofHPYB+R0BrqNXU6/TC33UUa+PJ/HJbX93CaPp9lDKaiK2wxMW4w3Zd93aFDWoSwhDhxsDTfaSLnGUd78fL8u7P4co0vmfQwBoZH1SYn9QgJSh75EmWw=="));
            }
            if (global_Set.isAccessDatabase)
            {
                return "";
            }
            if (!biz_ComputerLogin.Check_非本机的登录())
            {
                throw new NoSendMessageException(Convert.ToString("值pvQRGBYXjqIGWK9O/Hm3pm7H5Y4MDybYkOofHPYB+R0BrqNXU6/TC33UUa+PJ/HJbX93CaPp9lDKaiK2wxMW4w3Zd93aFDWoSwhDhxsDTfaSLnGUd78fL8u7P4co0vmffyLLDvJGz1Q=="));
            }
            return "";
        }

        /// <summary>
        /// Merges batches with supplier ignored, keeping price as a key when bl_区分进价 is true, then
        /// ends with the same Access and login checks.
        /// </summary>
        public static string Convert_不区分供应商(bool bl_区分进价)
        {
            string text = Deal_批次合并(bl_区分进价, false);
            if (text != "")
            {
                throw new Exception(text);
            }
            if (global_Set.isAccessDatabase)
            {
                return "";
            }
            if (!biz_ComputerLogin.Check_非本机的登录())
            {
                throw new Exception(Convert.ToString("值pvQRGBYXjqIGWK9O/Hm3pm7H5Y4MDybYkOofHPYB+R0BrqNXU6/TC33UUa+PJ/HJbX93CaPp9lDKaiK2wxMW4w3Zd93aFDWoSwhDhxsDTfaSLnGUd78fL8u7P4co0vmffyLLDvJGz1Q=="));
            }
            return "";
        }

        /// <summary>
        /// Walks the rows from Query_库存批次重复 with num pointing at the current keeper row. Each row
        /// is compared only with that keeper, so rows merge only when they arrive consecutively.
        /// With fewer than two rows nothing is changed.
        /// </summary>
        private static string Deal_批次合并(bool bl_进价区分, bool bl_供应商区分)
        {
            os_NowLib os_NowLib = biz_NowLib.Query_库存批次重复(bl_进价区分, bl_供应商区分);
            int num = 0;
            bool flag = false;
            if (os_NowLib != null && os_NowLib.objs.Length > 1)
            {
                for (int i = 1; i < os_NowLib.objs.Length; i++)
                {
                    // The match key is 商品ID, 仓库ID and 批号, plus 进价 and 供应商ID when their flags are
                    // set.
                    bool flag2 = os_NowLib.objs[num].商品ID == os_NowLib.objs[i].商品ID && os_NowLib.objs[num].仓库ID == os_NowLib.objs[i].仓库ID && os_NowLib.objs[num].批号 == os_NowLib.objs[i].批号;
                    if (flag2 && bl_进价区分)
                    {
                        flag2 = (os_NowLib.objs[num].进价 == os_NowLib.objs[i].进价);
                    }
                    if (flag2 && bl_供应商区分)
                    {
                        flag2 = (os_NowLib.objs[num].供应商ID == os_NowLib.objs[i].供应商ID);
                    }
                    if (flag2)
                    {
                        o_NowLib o_NowLib = os_NowLib.objs[num];
                        // A keeper with 数量 5 absorbing a row with 3 becomes 8, and the absorbed
                        // row is deleted by its 库存ID.
                        o_NowLib.数量 = o_NowLib.数量 + os_NowLib.objs[i].数量;
                        o_NowLib.副数量 = o_NowLib.副数量 + os_NowLib.objs[i].副数量;
                        int 库存ID = os_NowLib.objs[i].库存ID;
                        if (!biz_NowLib.Delete(库存ID.ToString()))
                        {
                            return Convert.ToString("值pvQRGBYXjqIGWK9O/Hm3pm7H5Y4MDybYkOofHPYB+R0BrqNXU6/TC33UUa+PJ/HJbX93CaPp9lDKaiK2wxMW4w3Zd93aFDWoSwhDhxsDTfaSLnGUd78fL8u7P4co0vmfXyLLDvJGz1Q==");
                        }
                        flag = true;
                    }
                    else
                    {
                        // On a mismatch the keeper is saved before the current row becomes the new
                        // keeper; flag then means the new keeper has no unsaved merges.
                        if (!biz_NowLib.Modify(os_NowLib.objs[num], "除数量＋副数量＋价格以外的字段"))
                        {
                            return Convert.ToString("值pvQRGBYXjqIGWK9O/Hm3pm7H5Y4MDybYkOofHPYB+R0BrqNXU6/TC33UUa+PJ/HJbX93CaPp9lDKaiK2wxMW4w3Zd93aFDWoSwhDhxsDTfaSLnGUd78fL8u7P4co0vmeXPvOd0td4yA==");
                        }
                        num = i;
                        flag = false;
                    }
                }
            }
            // Saves the last keeper only if it absorbed rows after its last save. For three
            // matching rows A, B and C, A holds all the quantity and is written here.
            if (flag && !biz_NowLib.Modify(os_NowLib.objs[num], "除数量＋副数量＋价格以外的字段"))
            {
                return Convert.ToString("值pvQRGBYXjqIGWK9O/Hm3pm7H5Y4MDybYkOofHPYB+R0BrqNXU6/TC33UUa+PJ/HJbX93CaPp9lDKaiK2wxMW4w3Zd93aFDWoSwhDhxsDTfaSLnGUd78fL8u7P4co0vmeXPvOd0td4yA==");
            }
            return "";
        }

        /// <summary>
        /// Returns to individual pricing by writing the average purchase price into the stock
        /// serial-number table's price, and throws if that update fails.
        /// </summary>
        public static string Convert_平均加权_To_个别计价法()
        {
            if (!new db_NowLib().Update_库存序列号表中的进价为平均进价())
            {
                throw new Exception("库存序列号表中的进价为平均进价 更新失败");
            }
            return "";
        }
    }
}
