using System;

using System.Drawing;
using System.Data;

using System.Runtime.CompilerServices;

using Frame;
using Parameters;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// 业务处理类。
    /// 即一些放不进 CommFun 的函数
    /// 
    /// 主要放置：
    /// Get()
    /// Set()
    /// Qurey()
    /// 
    /// 不建议放置：
    /// ExecSQL()
    /// 
    /// </summary>
    public static class CommonBiz
    {
        /// <summary>Sale modes, right names and the price scheme the sales-bill editor (Stock Frm_OutLib_EditX) compares with.</summary>
        public const string str_销售方式_百货超市 = "百货超市";
        public const string str_销售方式_其他复杂零售 = "其他复杂零售";
        public const string str_权限表通用字段_内容_销售收款权限 = "销售收款";
        public const string str_权限表通用字段_级别_严格控制 = "严格控制";
        public const string str_is_售价方案_采购价浮动 = "采购价浮动";
        #region 设备

        #region "汉字过滤处理"

        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        /// <param name="TextStr"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
       public static string To_过滤特殊字符(string TextStr)
        {
            // Only the two-character sequence of an apostrophe followed by a space is removed, not
            // a lone apostrophe.
            TextStr = TextStr.Replace("' ", "");
            TextStr = TextStr.Replace(@"\", "");
            return TextStr;
        }


        #endregion

 
        #endregion

 
        #region "快捷方式"

        /// <summary>
        /// 获取应用的资源
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetImageResource(string sName)
        {
            // The cast fails if the named resource exists but is not an Image.
            return (Image)Common.Properties.Resources.ResourceManager.GetObject(sName);
        }
 
        /// <summary>
        /// 获取 商品内容选择 窗体
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FrmD_SelectGoodsX GetWindows_SelectGoods()
        {
            return (FrmD_SelectGoodsX)Frame.global_Set.IInteraction.GetWindows_SelectGoods();
        }

        /// <summary>
        ///  ID_商品 选择窗体刷新
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshTree_SelectGoods()
        {
            Frame.global_Set.IInteraction.RefreshTree_SelectGoods();
        }


        /// <summary>
        /// 获取 Or 取值 经营ID
        /// </summary>
        /// <param name="type_JingYing"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int get_经营分类ID(Type_JingYing type_JingYing)
        {
            // Only sales income and purchase expense are mapped. Every other type returns -1.
            switch (type_JingYing)
            {
                case Type_JingYing.收入_销售收入:
                    {
                        // The category row is looked up by its fixed id, so the returned value is
                        // that id as stored.
                        o_Finance_JingYing y_JinYing = biz_Finance_JingYing.Query_oByCond("经营分类ID = 2");
                        return y_JinYing.经营分类ID;
                    }
                case Type_JingYing.支出_采购支出:
                    {
                        o_Finance_JingYing y_JinYing = biz_Finance_JingYing.Query_oByCond("经营分类ID = 6");
                        return y_JinYing.经营分类ID;
                    }
            }
            return -1;
        }



        /// <summary>
        /// 获取同名商品
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static o_Goods[] Get_同名商品(string str_商品品名, int int_当前商品ID)
        {
            #region ---select

            string selectStr = str_商品品名;
            if (selectStr != null)
            {
                // Single quotes are doubled because the name is placed inside a quoted SQL
                // literal.
                selectStr = selectStr.Replace("'", "''");
            }

            db_Goods db_Goods = new db_Goods();
            DataSet ds1 = db_Goods.Query_商品及分类("[品名] = '" + selectStr + "' ");

            #endregion

            #region ---Get

            Parameters.o_Goods[] o_Goodss = null;

            // No rows means no goods item shares the name, so only the
            // "无同名商品" placeholder with ID 0 is returned.
            if (ds1 == null || ds1.Tables[0].Rows.Count == 0)
            {
                o_Goodss = new Parameters.o_Goods[1];
                o_Goodss[0] = new o_Goods();
                o_Goodss[0].商品ID = 0;
                o_Goodss[0].品名 = "无同名商品";
                return o_Goodss;
            }

            DataTable dt = ds1.Tables[0];
            // The array is sized to the full row count first and is resized after the loop so
            // that the placeholder follows every match.
            o_Goodss = new Parameters.o_Goods[dt.Rows.Count];

            int orderIndex = 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int 商品ID = DataType.int_from_obj(dt.Rows[i]["商品ID"]);
                string 父名称 = DataType.string_from_obj(dt.Rows[i]["父名称"]);
                string 类别名称 = DataType.string_from_obj(dt.Rows[i]["类别名称"]);
                string 品名 = DataType.string_from_obj(dt.Rows[i]["品名"]);
                string 规格 = DataType.string_from_obj(dt.Rows[i]["规格"]);

                // The goods item being edited is left out of its own list of same-name goods.
                if (int_当前商品ID == 商品ID)
                {
                    continue;
                }

                o_Goodss[orderIndex] = new o_Goods();
                o_Goodss[orderIndex].商品ID = 商品ID;
                // The display text joins parent name, category, spec and name with commas, e.g.
                // "A,B,500g,X".
                o_Goodss[orderIndex].品名 = 父名称 + "," + 类别名称 + "," + 规格 + "," + 品名;

                orderIndex++;
            }

            // The last slot is the "无同名商品" entry with ID 0, after every match, so the picker
            // always has a "no match" choice.
            Array.Resize(ref o_Goodss, orderIndex + 1);
            o_Goodss[orderIndex] = new o_Goods();
            o_Goodss[orderIndex].商品ID = 0;
            o_Goodss[orderIndex].品名 = "无同名商品";

            #endregion

            return o_Goodss;
        }

        #endregion

        #region 倍增的函数

        #region 计算

        #region 售价

        #region ***** 售价按规则四舍五入

        /// <summary>
        /// 售价按规则四舍五入
        /// </summary>
        /// <param name="deci_价格"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {

            // A unit not matched below keeps mode 0, the same as "元".
            int _四舍五入模式变量 = 0;

            string str_售价取整单位 = Frame.global_Set.str_售价取整单位;

            // The unit maps to the number of decimals CommFun.To_四舍五入 keeps: 十元 is -1, 元 is 0,
            // 角 is 1 and 分 is 2. The mode and the configured carry rule are passed on to it.
            if (str_售价取整单位 == "十元")
            {
                _四舍五入模式变量 = -1;
            }
            if (str_售价取整单位 == "元")
            {
                _四舍五入模式变量 = 0;
            }
            if (str_售价取整单位 == "角")
            {
                _四舍五入模式变量 = 1;
            }
            if (str_售价取整单位 == "分")
            {
                _四舍五入模式变量 = 2;
            }

            return CommFun.To_四舍五入(deci_价格, _四舍五入模式变量, Frame.global_Set.str_售价进位规则);

        }

        #endregion

        #endregion

        #endregion

        #endregion
   }
}
