namespace ItemsSetting
{
    /// <summary>
    /// 商品资料
    /// </summary>
    public partial class Frm_Goods : Frame.FrmBaseFrame
    {

        private int _MoveLeftOrRight;

        int _商品ID;
        Common.FrmD_商品图片 _FrmD_商品图片;
        bool isloaded;
        int _selectionIdx=-1;
        bool _NoTip;

        int _拖动原点x;

        System.Data.DataTable _dt_价签=null;
        enum_特定商品 _enum_特定商品类型 = enum_特定商品.全部;

        /// <summary>
        /// Indexes of the dgv_Main columns the code reads by position (the order of Columns.AddRange).
        /// </summary>
        private enum enum_Goods : int
        {
            ID = 1,
            GoodsTypeName = 3,
            GoodsTypeNumber = 26
        }

        /// <summary>
        /// 特定商品的类型
        /// </summary>
        private enum enum_特定商品 : int
        {
            全部 = 0,
            特价 = 1,
            非特价 = 2,
            停用 = 3,
            非停用 = 4
        }
    }
}
