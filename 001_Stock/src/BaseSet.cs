// BaseSet: the right and function names Frm_InLib_INI compares against. No file of the first commit
// holds this class, so it is written from its callers: each name stands for itself, as the 附加信息
// of a rights row (handed to the form as FunctionName) and the rights the operator's set is asked for.
namespace Stock
{
    public static class BaseSet
    {
        public static class RightName_功能
        {
            public const string 单据反审核 = "单据反审核";
            public const string 分区库存初始化 = "分区库存初始化";
            public const string 多仓库批次初始化 = "多仓库批次初始化";
        }

        public static class RightName_子功能
        {
            public const string 商品入库_初始化库存单_反审核单据 = "商品入库_初始化库存单_反审核单据";
        }
    }
}
