/*
 * Checks the rows of the outbound grid dgv_Main and handles the buttons that start a new document
 * or reopen an existing one. Both check methods skip grid rows that lack a quantity, cost or sale
 * price. They collect one message per problem into a single-column DataTable, so a caller can test
 * its row count and list the messages. Which checks run depends on _strOutLibType. The two button
 * handlers share _state_PiaoOut and do nothing while it is busy. Each calls Do_结束当前票_进入初始化状态 to
 * end the current document before it creates or loads another.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Common;
using Parameters;
using System.Drawing.Drawing2D;
using Finance;
using RightManage;

namespace Stock
{
    #region Method

    public partial class Frm_OutLib_Edit
    {
        /// <summary>
        /// Adds a table row for each problem found. For type str_11102, a negative quantity adds
        /// one row, and any non-empty message from PriceCheck.Check_低价销售 adds another; the two
        /// permission fields are passed to that check. For type str_11114, a positive quantity adds
        /// a row. A str_11102 line with quantity -2 and a failing price therefore produces two
        /// rows. An empty table means nothing to report.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)] private DataTable check_低价销售_退货必须负数量()
        {
            DataTable dt = new DataTable();
            string msg = "";
            dt.Columns.Add("str_12536");

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (row == null) continue;
                if (row.Cells["str_2968"].Value == null) continue;
                if (row.Cells["str_8584"].Value == null) continue;
                if (row.Cells["str_5260"].Value == null) continue;

                // Only the quantity and the two price cells are null-checked. A null limit cell
                // converts to 0, and a null flag cell converts to 0, which makes the flag false.
                decimal costPrice = Convert.ToDecimal(row.Cells["str_8584"].Value);
                decimal salePrice = Convert.ToDecimal(row.Cells["str_5260"].Value);
                decimal quantity = Convert.ToDecimal(row.Cells["str_2968"].Value);
                decimal limitPriceA = Convert.ToDecimal(row.Cells["str_8724"].Value);
                decimal limitPriceB = Convert.ToDecimal(row.Cells["str_8712"].Value);
                bool flagA = Convert.ToInt32(row.Cells["str_8756"].Value) == 1;
                bool flagB = Convert.ToInt32(row.Cells["str_8840"].Value) == 1;
                string goodsName = row.Cells["str_2896"].Value.ToString();
                // The str_2932 text is appended between the two literal pieces only when it is not
                // blank after trimming.
                goodsName += row.Cells["str_2932"].Value.ToString().Trim() != ""
                    ? "str_12548" + row.Cells["str_2932"].Value.ToString() + "str_12554"
                    : "";

                // The two type tests are separate ifs. A type that matches neither adds no
                // messages for the row.
                if (_strOutLibType == "str_11102")
                {
                    if (quantity < 0)
                    {
                        DataRow drQuantity = dt.NewRow();
                        drQuantity[0] = goodsName + "str_12560";
                        dt.Rows.Add(drQuantity);
                    }

                    msg = PriceCheck.Check_低价销售(salePrice, costPrice, limitPriceA, limitPriceB, flagA, goodsName, flagB, _IsHave_低于普通限价销售权, _IsHave_低于进价销售权);
                    if (msg != "")
                    {
                        DataRow drPrice = dt.NewRow();
                        drPrice[0] = msg;
                        dt.Rows.Add(drPrice);
                    }
                }

                if (_strOutLibType == "str_11114")
                {
                    if (quantity > 0)
                    {
                        DataRow drReturn = dt.NewRow();
                        drReturn[0] = goodsName + "str_12600";
                        dt.Rows.Add(drReturn);
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Uses the same row filter and cell reads as the check above, but acts only for type
        /// str_11102. It calls Check_低于进价, which receives no permission fields, so the user's
        /// rights do not affect this result. Any other type returns an empty table.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)] private DataTable check_有低价销售权_检查是否低于进价()
        {
            string msg = "";
            DataTable dt = new DataTable();
            dt.Columns.Add("str_12622");

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (row == null) continue;
                if (row.Cells["str_2968"].Value == null) continue;
                if (row.Cells["str_8584"].Value == null) continue;
                if (row.Cells["str_5260"].Value == null) continue;

                decimal costPrice = Convert.ToDecimal(row.Cells["str_8584"].Value);
                decimal salePrice = Convert.ToDecimal(row.Cells["str_5260"].Value);
                Convert.ToDecimal(row.Cells["str_2968"].Value);
                decimal limitPriceA = Convert.ToDecimal(row.Cells["str_8724"].Value);
                decimal limitPriceB = Convert.ToDecimal(row.Cells["str_8712"].Value);
                bool flagA = Convert.ToInt32(row.Cells["str_8756"].Value) == 1;
                bool flagB = Convert.ToInt32(row.Cells["str_8840"].Value) == 1;
                string goodsName = row.Cells["str_2896"].Value.ToString();
                goodsName += row.Cells["str_2932"].Value.ToString().Trim() != ""
                    ? "str_12548" + row.Cells["str_2932"].Value.ToString() + "str_12554"
                    : "";

                // This test comes after the cell reads, so every row's cells are still converted
                // even when the type does not match.
                if (_strOutLibType != "str_11102") continue;

                msg = PriceCheck.Check_低于进价(salePrice, costPrice, limitPriceA, limitPriceB, flagA, goodsName, flagB);
                if (msg != "")
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = msg;
                    dt.Rows.Add(dr);
                }
            }

            return dt;
        }

        /// <summary>
        /// Messages are concatenated. An empty result means a salesperson is entered and a customer
        /// is set, and a customer ID below 1 counts as unset.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)] private string check_PiaoInfo()
        {
            string msg = "";
            if (txt_业务员.Text == "")
            {
                msg += "str_12634";
            }
            if (_oCustomer.ID < 1)
            {
                msg += "str_12646";
            }
            return msg;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)] private void btn_新单_Click(object sender, EventArgs e)
        {
            // Returns silently while busy, so clicks during a load or save do nothing.
            if (_state_PiaoOut.BusyState == Enum_Busy.忙) return;

            Write_用户操作("str_12656");
            // If the current document cannot be ended, stop here; nothing has been reset yet.
            if (!Do_结束当前票_进入初始化状态("str_12668")) return;

            do_加载_上_窗口恢复默认状态();
            // A failure to create the document is shown, but the tip and focus steps still run.
            if (!_state_PiaoOut.NewPiao())
            {
                MyMessage.ShowError("str_12676", true);
            }
            MyMessage.ShowTip("str_12704");

            // These two flags are always set as an opposite pair, and the document-loading handler
            // below reverses them.
            _is_直接新单_关闭动画 = true;
            _is_直接调单_关闭动画 = false;
            SetFirstFocus();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)] private void btn_调单_Click(object sender, EventArgs e)
        {
            if (_state_PiaoOut.BusyState == Enum_Busy.忙) return;

            Common.FrmD_ChoosePiaoOut frm = new Common.FrmD_ChoosePiaoOut(false);
            frm._strPiaoState = "str_5964";
            frm._strPiaoType = _strOutLibType;
            // The picker is limited to state str_5964 and to the current out type.
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            int piaoID = Convert.ToInt32(frm._strPiaoID);
            // A picked ID below 1 is rejected before the current document is ended, so that
            // document stays open.
            if (piaoID < 1)
            {
                MyMessage.ShowError("str_12722", true);
                return;
            }

            if (!Do_结束当前票_进入初始化状态("str_12752")) return;

            int busyUserID = 0;
            // TestBusy_票 fills busyUserID with the user who holds the document. When it reports
            // the document busy, the handler shows that user and returns, although the current
            // document has already been ended by then.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, piaoID, ref busyUserID))
            {
                MyMessage.ShowInfo("str_1806" + busyUserID + "str_1828");
                return;
            }

            // A failure to mark the document busy is reported, but loading still continues.
            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, piaoID))
            {
                MyMessage.ShowError("str_11652" + piaoID.ToString(), true);
                MyMessage.ShowInfo("str_11686");
            }

            do_加载_上_窗口恢复默认状态();
            if (!_state_PiaoOut.Load_Piao(piaoID))
            {
                MyMessage.ShowError("str_12760", true);
            }

            // Second loading stage, keyed by the ID now held in _state_PiaoOut and passed false. A
            // non-empty returned string is an error message.
            string loadMsg = do_加载_下_加载销售票和顾客_回写全局变量(_state_PiaoOut.PiaoID, false);
            if (loadMsg != "")
            {
                MyMessage.ShowError(loadMsg, true);
            }

            _is_直接调单_关闭动画 = true;
            _is_直接新单_关闭动画 = false;
        }
    }

    #endregion Method
}
