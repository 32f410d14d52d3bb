using System.Windows.Forms;
namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 保存每行数据。
        /// </summary>
        private string saveRow(DataGridViewRow row, string editType)
        {
            Parameters.o_Soldalix_In o = new Parameters.o_Soldalix_In();
            o.sSoldalix_Type = Parameters.CsSoldalixType.系统录入暂估入库;
            o.ID = getCellText(row.Cells["ID"]);
            o.sSup_ID = getCellText(row.Cells["供应商ID"]);
            o.sDate = getCellText(row.Cells["入库日期"]);
            o.sName = getCellText(row.Cells["商品名称"]);
            o.sSpec = getCellText(row.Cells["规格型号"]);
            o.sUnit = getCellText(row.Cells["单位"]);
            o.iAmount = Tools.StrFunc.StringToInt(getCellText(row.Cells["第一入库数量"]));
            o.decPrice = Tools.StrFunc.StringToDecimal(getCellText(row.Cells["第一入库单价"]));
            o.decSum = System.Math.Round(o.iAmount * o.decPrice, 2);
            o.sNote = getCellText(row.Cells["备注"]);
            bool bRet = false;

            if (editType == "新增")
            {
                int iSoldalix_Num = 0;
                bRet = Parameters.biz_Soldalix_In.Add(o, ref iSoldalix_Num);
                row.Cells["全局编号"].Value = iSoldalix_Num;
                if (!bRet)
                {
                    return "新增失败";
                }
            }
            if (editType == "修改")
            {
                bRet = Parameters.biz_Soldalix_In.Modify(o);
            }
            return "";
        }
        /// <summary>
        /// 获取一个单元格的值。
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }
        /// <summary>
        /// 增加一行商品
        /// </summary>
        public void Add_一行商品(Parameters.o_Goods oGoods,Parameters.o_NowLib oNowLib)
        {
            if (oGoods == null) return;
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 2].Cells["商品编码"];
            }
            dgv_Main.CurrentRow.Cells["ID"].Value = oGoods.sID;
            dgv_Main.CurrentRow.Cells["商品编码"].Value = oGoods.sCode;
            dgv_Main.CurrentRow.Cells["编码前缀"].Value = oGoods.sCodePrefix;
            dgv_Main.CurrentRow.Cells["商品名称"].Value = oGoods.sName;
            dgv_Main.CurrentRow.Cells["规格型号"].Value = oGoods.sSpec;
            dgv_Main.CurrentRow.Cells["计量类型"].Value = oGoods.sMeasureType;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.sUnit;
            dgv_Main.CurrentRow.Cells["商品全名"].Value = oGoods.sAllName;
            dgv_Main.CurrentRow.Cells["商品拼音简写"].Value = oGoods.sPYJX;
            dgv_Main.CurrentRow.Cells["生产厂家"].Value = oGoods.sProduce;
            dgv_Main.CurrentRow.Cells["商品全局编码"].Value = oGoods.sAllCode;
            dgv_Main.CurrentRow.Cells["备注"].Value = "";

            Parameters.o_GoodsType oGoodsType = (Parameters.o_GoodsType)Parameters.csPublicFunc.getStruct("", oGoods.sGoodsTypeID, "商品类别");
            if (oGoodsType != null)
            {
                dgv_Main.CurrentRow.Cells["分支商品"].Value = oGoodsType.sState;
            }
        }
    }
}
