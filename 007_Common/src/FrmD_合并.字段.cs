/*
 * Holds the goods, library and permission fields of a dialog form, a string lookup by numeric id,
 * and the form's cleanup of its components.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        public o_Goods _oGoods_当前商品;
        public o_Lib _oLib;
        public o_NowLib nowLib;
        private o_GoodsBili _oGoodsBili;
        private o_Goods _oGoods_上级商品;
        private bool _IsHave_进价利润查看权;

        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        #region Dispose重载
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only when disposing is true; the base form's cleanup still
            // runs in both cases.
            if( disposing && (components != null) )
                components.Dispose();
            base.Dispose( disposing );
        }
        #endregion
    }
}
