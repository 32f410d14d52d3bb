/*
 * Propagates a goods name along a chain of goods linked by o_GoodsBili records, either upward from
 * a child ID or downward from a parent ID, assigning the name to each linked o_Goods object. Both
 * recursive walks share the int_递归循环次数 counter; Update_下级商品品名 resets it before starting the
 * downward walk.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Frame;
using Frame.DAO;
using DevComponents.DotNetBar;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {


        string Do_递归更新_上级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            // Depth guard: the counter goes 1 to 11 across calls, so the twelfth call returns ""
            // and at most 11 levels are visited.
            if (int_递归循环次数 > 10) return "";
            int_递归循环次数++;

            o_GoodsBili goodsBili;

            //查上级商品比例设置表
            goodsBili = (o_GoodsBili)Common.ClsDAO.Inst("Do_根据下级商品ID获取商品比例("
                                                                + int_下级商品ID.ToString());
            // No link record for this child means nothing to update, so the result is an empty
            // string.
            if (goodsBili == null) return "";

            //根据上级商品ID查询商品
            int modID = goodsBili.int上级商品ID;

            o_Goods goods = null;

            goods = (o_Goods)Frame.DAO.ClsDAO.Inst(modID.ToString());

            //设置商品品名

            goods.strName = str_当前商品品名;

            // Looks ahead for a further parent record before recursing, so the end of the chain
            // returns the message instead of an empty string.
            if (Common.ClsDAO.Inst("Do_根据下级商品ID获取商品比例(" + modID.ToString()) != null)
            {

                //递归回去更新 上级商品品名
                return Do_递归更新_上级商品品名(goodsBili.int上级商品ID, str_当前商品品名);

            }
            else
            {
                // With parent ID 7 as the last link, the result ends in ":7".
                return "Do_递归更新_商品品名( 到达顶层 :" + goodsBili.int上级商品ID.ToString();
            }
        }

        //更新商品品名
        string Update_下级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            // Resetting here lets each new update start from a zero depth count.
            int_递归循环次数 = 0;
            return Do_递归更新_下级商品品名(int_当前商品ID, str_当前商品品名);
        }

        /// <summary>
        /// 根据商品ID更新商品品名
        /// </summary>
       string Do_递归更新_下级商品品名(int int_下级商品ID, string str_当前商品品名)
       {
           if (int_递归循环次数 > 10) return "";
           int_递归循环次数++;

           o_GoodsBili goodsBili;

           goodsBili = (o_GoodsBili)Common.ClsDAO.Inst("Do_根据上级商品ID获取下级商品比例(" + int_下级商品ID.ToString());
           if (goodsBili == null)
           {
               return "";
           }

           //根据下级商品ID查询商品
           int modID = goodsBili.int下级商品ID;

           o_Goods goods = null;


               goods = (o_Goods)Frame.DAO.ClsDAO.Inst(modID.ToString());


           //设置商品品名

           goods.strName = str_当前商品品名;

           // The same look-ahead one level down decides between recursing and returning the last
           // reached ID.
           if (Common.ClsDAO.Inst("Do_根据上级商品ID获取下级商品比例(" + modID.ToString()) != null)
           {

               //递归回去更新 下级商品品名
               return Do_递归更新_下级商品品名(goodsBili.int下级商品ID, str_当前商品品名);

           }
           else
           {
               return "Do_递归更新_商品品名( 到达顶层 :" + goodsBili.int下级商品ID.ToString();
           }
        }

    }
}
