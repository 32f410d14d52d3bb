/*
 * Holds an o_Goods together with an o_NowLib in one object, and both public fields start as null
 * until a caller sets them.
 */
using Parameters;
namespace Common
{
    public class o_Goods多选之一
    {
        public o_Goods oGoods = null;
        public o_NowLib oNowLib = null;
    }
}
