/*
 * Windows Forms helpers shared by the screens. They cover a reused message dialog and a
 * shrinking-frame close animation based on global_Set.MainFormContent. They also play
 * Frm_ActionForm popups and build SQL barcode conditions. The rest edit the goods-category tree
 * through Parameters.biz_GoodsType, print price tags and move the current cell in a DataGridView.
 * Settings in global_Set are read at each call, so a change affects the next call. The category
 * helpers keep each TreeNode's Tag as the o_GoodsType of that node, and edit and delete depend on
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using Frame;


namespace Common
{
    /// <summary>
    /// 公用 函数
    /// </summary>
    public static partial class CommonFunction
    {
        #region 窗口动画方法--------------------
        /// <summary>
        /// P/Invoke of user32 AnimateWindow: a window handle, a duration in milliseconds and the
        /// animation flags.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "AnimateWindow")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
        #endregion
        #region 弹出通用提示窗体-------------------
        /// <summary>
        /// Created once with the class's static fields and reused by every MessageBox call.
        /// </summary>
        private static FrmD_CommonDialog FrmD_Msg = new FrmD_CommonDialog();

        /// <summary>
        /// 打开下拉窗体
        /// </summary>
        /// <param name="sMsg"></param>
        public static void MessageBox(String sMsg)
        {
            // Inside this class the framework message box has to be written with its full name, as
            // the methods below do, because this method takes the simple name.
            FrmD_Msg.ShowMsg(sMsg);
        }
        #endregion

        #region 动作框控制 Animation_ChangeSmallTo
        /// <summary>
        /// 动作框控制
        /// </summary>
        /// <param name="ClosePoint">关闭的坐标点</param>
        public static void Animation_ChangeSmallTo(Point ClosePoint)
        {
            float AllTime;
            float AllCount;
            DateTime startDate;
            int lastCount;
            int count;
            Rectangle rect;
            TimeSpan d5_2;

            // Returns at once when the animation setting is off.
            if (global_Set.is启用动画线 == false)
            {
                return;
            }
            // 80 steps over 300 ms, about 3.75 ms per step. The call blocks the calling thread for
            // roughly that long.
            AllTime = 300F;
            AllCount = 80F;
            startDate = DateTime.Now;
            lastCount = 0;
            rect = new Rectangle();
            count = 1;
            while (count <= AllCount)
            {
                // When wall time has passed a step's scheduled moment, the step jumps to elapsed
                // ms / 3.75; e.g. 150 ms elapsed gives step 40, so slow drawing skips frames
                // instead of running longer.
                if (DateTime.Now > startDate.AddMilliseconds(count / AllCount * AllTime))
                {
                    d5_2 = DateTime.Now - startDate;
                    if (d5_2.Milliseconds > 0)
                    {
                        count = Convert.ToInt32((d5_2.Seconds * 1000 + d5_2.Milliseconds) / (AllTime / AllCount));
                    }
                }
                // Stops if the recalculated step falls below the last drawn one.
                if (count < lastCount)
                {
                    break;
                }
                //擦除上一个动作框
                if (lastCount > 0)
                {
                    rect = reCal(lastCount, AllCount, ClosePoint);
                    ControlPaint.DrawReversibleFrame(rect, Color.White, FrameStyle.Thick);
                }
                rect = reCal(count, AllCount, ClosePoint);
                ControlPaint.DrawReversibleFrame(rect, Color.White, FrameStyle.Thick);
                lastCount = count;
                System.Threading.Thread.Sleep(5);
                count++;
            }
            // Erases the last frame drawn, including when the loop ended at the break.
            rect = reCal(lastCount, AllCount, ClosePoint);
            ControlPaint.DrawReversibleFrame(rect, Color.White, FrameStyle.Thick);
        }

        /// <summary>
        /// 重新计算中间图形大小
        /// </summary>
        /// <param name="count"></param>
        /// <param name="AllCount"></param>
        /// <param name="ClosePoint"></param>
        /// <returns></returns>
        private static Rectangle reCal(int count, float AllCount, Point ClosePoint)
        {
            Rectangle rect = new Rectangle();

            // Steps beyond AllCount are clamped to AllCount.
            if (count > AllCount)
            {
                count = Convert.ToInt32(AllCount);
            }
            rect = global_Set.MainFormContent;
            // Dividing by AllCount + 5 keeps the ratio below 1 (80/85 ≈ 0.94 at the last step), so
            // the frame never shrinks to nothing.
            double Bili = count / (AllCount + 5d);

            int Width图左右 = rect.Height;
            // Example: content X=0, Y=0, W=1000, H=800, ClosePoint (900,0), count 40, ratio ≈
            // 0.4706. W becomes 1000−471=529, H becomes 800−376=424, Y stays 0 and X becomes 424.
            // "#0" rounds to a whole number before parsing.
            rect.Width = rect.Width - Int32.Parse((rect.Width * Bili).ToString("#0"));
            rect.Height = rect.Height - Int32.Parse((Width图左右 * Bili).ToString("#0"));
            rect.Y = rect.Y - Int32.Parse(((rect.Y - ClosePoint.Y) * Bili).ToString("#0"));
            rect.X = rect.X + Int32.Parse(((ClosePoint.X - rect.X) * Bili).ToString("#0"));
            return rect;
        }
        #endregion

        #region 播放动作框（右下角） PlayAction-------------

        /// <summary>
        /// 播放动作框（右下角）
        /// </summary>
        /// <param name="ActionType">
        /// Alert：弹出
        /// Confirm：确认
        /// Edit 编辑
        /// Del 删除
        /// Error 错误
        /// Forward 向前
        /// Info 消息
        /// None 无动作框
        /// Prev 返回
        /// Process 处理中
        /// Question 询问
        /// </param>
        public static void PlayAction(string ActionType, string ShowText)
        {
            // Each call opens a new modeless form, shows it and then starts its action.
            Frm_ActionForm frmAction = new Frm_ActionForm();
            frmAction._ActionKind = ActionType;
            frmAction.lb_提示.Text = ShowText;
            frmAction.Show();
            frmAction.PlayAction();
        }

        public static void PlayAction(string ActionType)
        {
            PlayAction(ActionType, "");
        }


        /// <summary>
        /// 播放动作框（右下角）
        /// </summary>
        /// <param name="ActionType"></param>
        /// <param name="ctrl_Start"></param>
        /// <param name="ctrl_End"></param>
        public static void PlayAction(string ActionType, Control ctrl_Start, Control ctrl_End
            , double start_X, double start_Y, double end_X, double end_Y)
        {
            Frm_ActionForm frmAction = new Frm_ActionForm();
            // A control, when given, is used instead of the coordinates; the coordinates apply
            // only when the control is null.
            if (ctrl_Start != null)
            {
                frmAction._StartCtrl = ctrl_Start;
            }
            else
            {
                frmAction._StartX = start_X;
                frmAction._StartY = start_Y;
            }
            if (ctrl_End != null)
            {
                frmAction._EndCtrl = ctrl_End;
            }
            else
            {
                frmAction._EndX = end_X;
                frmAction._EndY = end_Y;
            }
            // Only these two type names set speed and opacity, and the second also sets zoom; any
            // other type keeps the form's defaults.
            if (ActionType == "颜色渐变测试")
            {
                frmAction._Speed = 5;
                frmAction._Opacity = true;
            }
            if (ActionType == "字符淡化测试")
            {
                frmAction._Speed = 5;
                frmAction._Opacity = true;
                frmAction._Zoom = true;
            }
            frmAction.Show();
            frmAction.PlayAction();
        }

        /// <summary>
        /// 播放连续作框（右下角）
        /// </summary>
        /// <param name="ActionType"></param>
        /// <param name="ActionTypes"></param>
        /// <param name="ShowTexts"></param>
        public static void PlayAction(string ActionType, string ShowText, string ActionTypes, string ShowTexts)
        {
            string[] arr_ActionType;
            string[] arr_ShowText;
            List<String> lst_ActionType;
            List<string> lst_ShowText;
            // Lists are split on the full-width comma '，'. Each action type is paired with the
            // text at the same index.
            arr_ActionType = ActionTypes.Split('，');
            if (arr_ActionType.Length < 1)
            {
                return;
            }
            arr_ShowText = ShowTexts.Split('，');
            if (arr_ShowText.Length >= 1)
            {
                lst_ActionType = new List<string>();
                lst_ShowText = new List<string>();
                for (int i = 0; i < arr_ActionType.Length; i++)
                {
                    try
                    {
                        // If there are fewer texts than types, the missing index throws and the
                        // method returns without playing anything; e.g. types "a，b" with text "x"
                        // play nothing. Extra texts are ignored.
                        lst_ActionType.Add(arr_ActionType[i]);
                        lst_ShowText.Add(arr_ShowText[i]);
                    }
                    catch
                    {
                        return;
                    }
                }

                PlayAction(ActionType, ShowText, lst_ActionType, lst_ShowText);
            }
        }

        /// <summary>
        /// 播放连续作框（右下角）
        /// </summary>
        /// <param name="ActionType"></param>
        /// <param name="ActionTypes"></param>
        /// <param name="ShowTexts"></param>
        public static void PlayAction(string ActionType, string ShowText, List<String> lst_ActionType, List<string> lst_ShowText)
        {
            // The first action and text are set directly; the lists carry the later ones to the
            // form.
            Frm_ActionForm frmAction2 = new Frm_ActionForm();
            frmAction2._lst_ActionType = lst_ActionType;
            frmAction2._lst_ShowText = lst_ShowText;
            frmAction2._ActionKind = ActionType;
            frmAction2.lb_提示.Text = ShowText;
            frmAction2.Show();
            frmAction2.PlayAction();
        }
        #endregion

        #region 转换 sBianMa_Cond 条码转换
        /// <summary>
        /// 条码转换
        /// </summary>
        /// <param name="strBianMa"></param>
        /// <returns></returns>
        public static string sBianMa_Cond(String strBianMa)
        {
            String sQuery;

            // The value is filtered by CommonBiz.To_过滤特殊字符 and then concatenated into the SQL
            // text.
            strBianMa = CommonBiz.To_过滤特殊字符(strBianMa);
            // The fragment always matches the filtered barcode exactly and adds one alternative on
            // the processed barcode. Example: "6901234567890" with partial match from position 3
            // for 5 characters adds "like '01234%'".
            sQuery = "Isnull(s_Goods.条码,'') = '" + strBianMa + "'";
            // Multi-code mode takes priority over partial matching, even when both are enabled,
            // and compares the processed code with "=".
            if (global_Set.UseMultiCode == 1)
            {
                //单键条码转换处理
                sQuery = sQuery + " or Isnull(s_Goods.条码,'') = '" + sBianMa_处理(strBianMa) + "'";
            }
            else if (global_Set.is启用条码部分匹配 == true)
            {
                sQuery = sQuery + " or Isnull(s_Goods.条码,'') like '" + sBianMa_处理(strBianMa) + "%'";
            }
            else
            {
                // Without a wildcard this LIKE matches like equality, apart from any LIKE wildcard
                // characters left in the value.
                sQuery = sQuery + " or Isnull(s_Goods.条码,'') like '" + sBianMa_处理(strBianMa) + "'";
            }

            return sQuery;
        }
        #endregion

        #region 转换 条码处理
        /// <summary>
        /// 条码处理 
        /// </summary>
        /// <param name="strBianMa"></param>
        /// <returns></returns> 
        public static String sBianMa_处理(String strBianMa)
        {
            strBianMa = strBianMa.Trim();
            // Cuts i_条码长度 characters starting at the 1-based i_条码开始位, only when the trimmed code
            // is long enough. Start 3 and length 5 need at least 7 characters; a shorter code is
            // returned whole.
            if (global_Set.is启用条码部分匹配)
            {
                if (global_Set.i_条码长度 + global_Set.i_条码开始位 - 1 <= strBianMa.Length)
                {
                    strBianMa = strBianMa.Substring((global_Set.i_条码开始位 - 1), global_Set.i_条码长度);
                }
            }
            return strBianMa;
        }
        #endregion

        /// <summary>
        /// 检查录入的商品名是否 软件标识 -----不显示
        /// </summary>
        /// <returns></returns>
        public static bool Check_软件标识()
        {
            try
            {
                string str_Sql = "Select 名称 from s_Goods_Type Where 名称 = '示例标识'";
                // Any exception, including a null result reaching ToUpper, gives false.
                if (((string)Frame.Database.base_db.dbFunction.GetStringValue(str_Sql, false)).ToUpper() == "示例标识")
                {
                    return true;
                }
            }
            catch
            { }
            return false;
        }

        /// <summary>
        /// 添加商品类别
        /// </summary>
        /// <param name="tree_Main"></param>
        /// <returns></returns>
        public static bool TypeTree_AddType(TreeView tree_Main)
        {
            Common.FrmD_GoodType frmD_GoodType;
            int addID = 0;
            //要新增的商品类别
            Parameters.o_GoodsType o_GoodsType;

            if (tree_Main.SelectedNode == null)
            {
                return false;
            }
            frmD_GoodType = new FrmD_GoodType();
            frmD_GoodType._isNew = true;
            frmD_GoodType.TopMost = true;
            frmD_GoodType._ParentType = null;
            // Level-0 nodes are added with no parent type; deeper nodes pass their Tag as the
            // parent.
            if (tree_Main.SelectedNode.Level > 0)
            {
                frmD_GoodType._ParentType = (Parameters.o_GoodsType)tree_Main.SelectedNode.Tag;
            }

            // Any dialog result other than Cancel counts as accepted.
            if (frmD_GoodType.ShowDialog() != DialogResult.Cancel)
            {
                if (frmD_GoodType._oGoodsType == null)
                {
                    return false;
                }

                addID = 0;
                // addID receives the new key by ref. The stored record is then read back by that
                // ID so the new node's Tag holds it.
                if (Parameters.biz_GoodsType.Add(frmD_GoodType._oGoodsType, ref addID) == false)
                {
                    System.Windows.Forms.MessageBox.Show("新增分类失败，请重新尝试！", "信息提示", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                o_GoodsType = Parameters.biz_GoodsType.Query_oByID(addID.ToString());

                TreeNode treeNode = new TreeNode(o_GoodsType.名称);
                treeNode.Tag = o_GoodsType;
                tree_Main.SelectedNode.Nodes.Add(treeNode);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更改商品类别
        /// </summary>
        /// <param name="tree_Main"></param>
        /// <returns></returns>
        public static bool TypeTree_EditType(TreeView tree_Main)
        {
            Common.FrmD_GoodType frmD_GoodType;
            Parameters.o_GoodsType oGoodsType;

            if (tree_Main.SelectedNode == null)
            {
                return false;
            }
            if (tree_Main.SelectedNode.Tag == null)
            {
                return false;
            }

            oGoodsType = (Parameters.o_GoodsType)tree_Main.SelectedNode.Tag;
            frmD_GoodType = new FrmD_GoodType();
            frmD_GoodType.TopMost = true;
            frmD_GoodType._isNew = false;
            frmD_GoodType._EditTypeID = oGoodsType.分类ID;

            // The node is refreshed only when the dialog gives an object and saving succeeds.
            if (frmD_GoodType.ShowDialog() != DialogResult.Cancel)
            {
                if (frmD_GoodType._oGoodsType == null)
                {
                    return false;
                }
                //修改分类
                if (Parameters.biz_GoodsType.Modify(frmD_GoodType._oGoodsType) == false)
                {
                    System.Windows.Forms.MessageBox.Show("修改分类失败，请重新尝试！", "信息提示", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                //修改树节点
                tree_Main.SelectedNode.Tag = Parameters.biz_GoodsType.Query_oByID(oGoodsType.分类ID.ToString());
                tree_Main.SelectedNode.Text = frmD_GoodType._oGoodsType.名称;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除商品类别
        /// </summary>
        /// <param name="tree_Main"></param>
        /// <returns></returns>
        public static bool TypeTree_DeleteType(TreeView tree_Main)
        {

            Parameters.o_GoodsType oGoodsType;
            Parameters.os_Goods oGoods;
            string[] strInfo;
            if (tree_Main.SelectedNode == null)
            {
                return false;
            }
            if (tree_Main.SelectedNode.Tag == null)
            {
                return false;
            }

            oGoodsType = (Parameters.o_GoodsType)tree_Main.SelectedNode.Tag;

            //查找下级分类
            if (Parameters.biz_GoodsType.Query_osByCond("上级分类ID = " + oGoodsType.分类ID.ToString()) != null)
            {
                System.Windows.Forms.MessageBox.Show("该分类下有下级分类，无法删除！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            //查找分类下的商品
            oGoods = Parameters.biz_Goods.Query_osByCond("s_Goods.分类编号 like '" + Convert.ToString(oGoodsType.分类编号).Replace("'", "''") + "%'");
            // Without goods, only the category is deleted after a confirmation.
            if (oGoods == null || oGoods.objs.Length <= 0)
            {
                if (System.Windows.Forms.MessageBox.Show("您确定要删除选择的分类吗？", " 提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel)
                {
                    if (Parameters.biz_GoodsType.Delete(oGoodsType.分类ID.ToString()))
                    {
                        tree_Main.SelectedNode.Remove();
                        return true;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("该分类删除失败！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                return false;
            }

            //如果属于商品分类下,则删除分类和商品
            if (System.Windows.Forms.MessageBox.Show("您确定要删除该分类吗？", " 提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return false;
            }

            // If any one of the goods is already in use, nothing is deleted and that item's name
            // and spec are shown.
            for (int i = 0; i < oGoods.objs.Length; i++)
            {
                if (Parameters.biz_Goods.QueryGoods_Used(oGoods.objs[i].商品ID.ToString()))
                {
                    strInfo = new String[5];
                    strInfo[0] = "商品”";
                    strInfo[1] = oGoods.objs[i].品名;
                    strInfo[2] = " ";
                    strInfo[3] = oGoods.objs[i].规格;
                    strInfo[4] = "”已被使用，该分类无法删除！";
                    System.Windows.Forms.MessageBox.Show(String.Concat(strInfo));
                    return false;
                }
            }

            // The category and its goods are deleted together by category code; the node is
            // removed only on success.
            if (!Parameters.biz_GoodsType.DeleteTypeAndGoods(oGoodsType.分类编号))
            {
                System.Windows.Forms.MessageBox.Show("该分类及其商品删除失败！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            tree_Main.SelectedNode.Remove();
            return true;
        }
        #region 打印价签点击事件---------------------------------
        public static void print_价签(DataGridView dgv_Main, bool is_新品入库)
        {
            DataTable tempTable = null;
            DataTable printTable = null;
            string str_ColorSize = "";
            string[] arrar_ColorSize;
            DataRow dr;
            Parameters.o_Goods oGoods;
            decimal printNum;

            // An empty grid prints nothing. The grid must have every column read below, including
            // "gg_ColorSize" and "Goods_ID".
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            tempTable = new DataTable();
            tempTable.Columns.Add("Goods_ID");
            tempTable.Columns.Add("Goods_Name");
            tempTable.Columns.Add("规格型号");
            tempTable.Columns.Add("供应商");
            tempTable.Columns.Add("零售价", Type.GetType("System.Decimal"));
            tempTable.Columns.Add("生产商");
            tempTable.Columns.Add("gg_ColorSize");
            tempTable.Columns.Add("次品数量");
            tempTable.Columns.Add("生产日期");
            tempTable.Columns.Add("有效日期");
            tempTable.Columns.Add("参考售价");
            tempTable.Columns.Add("参考价2");
            tempTable.Columns.Add("参考价3");

            foreach (DataGridViewRow itemRow in dgv_Main.Rows)
            {
                if (itemRow.IsNewRow == true)
                {
                    continue;
                }
                str_ColorSize = itemRow.Cells["gg_ColorSize"].Value == null ? "" : itemRow.Cells["gg_ColorSize"].Value.ToString();
                // Only checks that a '[' appears anywhere, then drops the first and last
                // characters; e.g. "[红,蓝]" becomes "红,蓝".
                if (str_ColorSize.Contains("["))
                {
                    str_ColorSize = str_ColorSize.Substring(1, str_ColorSize.Length - 2);
                }

                //条码拆分
                arrar_ColorSize = str_ColorSize.Split(',');
                for (int i = 0; i < arrar_ColorSize.Length; i++)
                {
                    dr = tempTable.NewRow();
                    dr["Goods_Name"] = itemRow.Cells["Goods_Name"].Value == null ? "" : itemRow.Cells["Goods_Name"].Value.ToString();
                    dr["规格型号"] = itemRow.Cells["规格型号"].Value == null ? "" : itemRow.Cells["规格型号"].Value.ToString();
                    dr["供应商"] = itemRow.Cells["供应商"].Value == null ? "" : itemRow.Cells["供应商"].Value.ToString();
                    dr["生产商"] = itemRow.Cells["生产商"].Value == null ? "" : itemRow.Cells["生产商"].Value.ToString();
                    dr["次品数量"] = itemRow.Cells["次品数量"].Value == null ? "" : itemRow.Cells["次品数量"].Value.ToString();
                    dr["生产日期"] = itemRow.Cells["生产日期"].Value == null ? "" : itemRow.Cells["生产日期"].Value.ToString();
                    dr["有效日期"] = itemRow.Cells["有效日期"].Value == null ? "" : itemRow.Cells["有效日期"].Value.ToString();

                    if (is_新品入库 == false)
                    {
                        // Prices come from the database by Goods_ID. If no goods record is found,
                        // the price fields stay DBNull.
                        oGoods = Parameters.biz_Goods.Query_oByID(itemRow.Cells["Goods_ID"].Value.ToString());
                        if (oGoods != null)
                        {
                            dr["零售价"] = oGoods.零售价;
                            dr["参考售价"] = oGoods.参考售价;
                            dr["参考价2"] = oGoods.参考价2;
                            dr["参考价3"] = oGoods.参考价3;
                        }
                    }
                    else
                    {
                        // New stock takes its prices from the grid cells themselves.
                        dr["零售价"] = Frame.DataType.decimal_from_obj(itemRow.Cells["零售价"].Value);
                        dr["参考售价"] = Frame.DataType.decimal_from_obj(itemRow.Cells["参考售价"].Value);
                        dr["参考价2"] = Frame.DataType.decimal_from_obj(itemRow.Cells["参考价2"].Value);
                        dr["参考价3"] = Frame.DataType.decimal_from_obj(itemRow.Cells["参考价3"].Value);
                    }
                    dr["gg_ColorSize"] = arrar_ColorSize[i];
                    tempTable.Rows.Add(dr);
                }
            }

            if (tempTable.Rows.Count < 1)
            {
                return;
            }

            //按数量复制价签
            printTable = new DataTable();
            foreach (DataColumn column in tempTable.Columns)
            {
                printTable.Columns.Add(column.ColumnName);
            }
            for (int i = 0; i < tempTable.Rows.Count; i++)
            {
                // "次品数量" sets the copy count. The loop rounds a fraction up, so 2.5 gives 3
                // copies, and zero or a negative count gives none. Example: "[红,蓝]" with 2 gives 4
                // printed rows.
                printNum = Frame.DataType.strToDecimal(tempTable.Rows[i]["次品数量"].ToString());
                if (printNum > 0)
                {
                    for (int j = 0; j < printNum; j++)
                    {
                        printTable.ImportRow(tempTable.Rows[i]);
                    }
                }
            }
            // Sorting the default view leaves the order of the Rows collection unchanged.
            printTable.DefaultView.Sort = "Goods_ID";
            if (printTable.Rows.Count <= 0)
            {
                return;
            }
            ToPrint.print_打印价签(printTable);
        }
        #endregion

        #region 自定义dgv的SetDgvCell方法------------------------------

        /// <summary>
        /// 1.0.0.1 设置datagridview中的当前单元格
        /// </summary>
        /// <param name="dgv_Main">指定的datagridview框架类</param>
        /// <param name="move">移动跳转量，正数为格子往下移，负数为格子往上移</param>
        /// <param name="willNextRow">当指定移动超过行的界限时是否跳转到下一行</param>
        /// <param name="CanSetReadOnly">未更改只读属性以前，该列是否是可编辑的，将要设回原来的状态；false：不受控制无论只读与否，都强制定位输入点；true：反之</param>
        public static void SetDgvCell(DataGridView dgv_Main, int move, bool willNextRow, bool CanSetReadOnly)
        {
            int MaxColumnIndex = 0;
            int start_x = 0;
            int newColumnIndex = 0;
            int testTime;

            // Requires a current cell and a "Column_ID" column. Only columns left of "Column_ID"
            // can be reached.
            start_x = dgv_Main.CurrentCell.ColumnIndex + move;
            MaxColumnIndex = dgv_Main.Columns["Column_ID"].Index - 1;

            // Steps by move and skips hidden columns, and also read-only ones when CanSetReadOnly
            // is false. Example: from column 2 with move 1, a hidden column 3 and an editable
            // column 4 land on 4.
            for (testTime = 1; testTime < 100; testTime++)
            {
                // Moving past the left edge leaves the current cell unchanged.
                if (start_x < 0)
                {
                    return;
                }
                if (start_x > MaxColumnIndex)
                {
                    if (willNextRow == false)
                    {
                        return;
                    }
                    //跳转到新行的第一个可见列
                    newColumnIndex = 0;
                    // Finds the first visible column of the new row; this assumes at least one
                    // column is visible.
                    while (dgv_Main.Columns[newColumnIndex].Visible == false)
                    {
                        newColumnIndex++;
                    }
                    try
                    {
                        // If the grid has no new row, the index is -1 and the error is swallowed,
                        // so the current cell stays where it was.
                        dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.NewRowIndex].Cells[newColumnIndex];
                    }
                    catch
                    { }
                    if (dgv_Main.CurrentCell.ReadOnly == false)
                    {
                        dgv_Main.BeginEdit(true);
                    }
                    return;
                }
                if (dgv_Main.Columns[start_x].Visible == true && (CanSetReadOnly == true || dgv_Main.Columns[start_x].ReadOnly == false))
                {
                    break;
                }
                start_x += move;
            }

            try
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[start_x];
                if (dgv_Main.CurrentCell.ReadOnly == false)
                {
                    dgv_Main.BeginEdit(true);
                }
            }
            catch
            { }
        }


        /// <summary>
        /// 1.0.0.0 设置datagridview中的当前单元格
        /// </summary>
        /// <param name="dgv_Main">指定的datagridview框架类</param>
        /// <param name="move">移动跳转量，正数为格子往下移，负数为格子往上移</param>
        /// <param name="willNextRow">当指定移动超过行的界限时是否跳转到下一行</param>
        public static void SetDgvCell(DataGridView dgv_Main, int move, bool willNextRow)
        {
            // Passes false, so read-only columns are skipped.
            SetDgvCell(dgv_Main, move, willNextRow, false);
        }


        #endregion


    }//function end
}
