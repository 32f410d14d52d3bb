/*
 * Fills two tree views on the finance record form. The asset tree shows a total amount, then one
 * node per payment method with a nonzero amount, each holding the asset entries queried for it.
 * The business tree holds one node per payment method, with the records whose payment equals that
 * method's id beneath it. Each method clears its tree, adds a root, builds the children and
 * expands the root, so a repeat call rebuilds the tree from scratch.
 */
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        private void InitTree资产()
        {
            // Skips the data queries while the form is shown in the designer.
            if (DesignMode)
                return;
            TreeNode Root资产 = new TreeNode("资产清查");
            // Clearing first lets a repeat call rebuild the tree without duplicating nodes.
            tree_资产.Nodes.Clear();
            tree_资产.Nodes.Add(Root资产);

            DataSet ds = Parameters.db_Finance_ZiChan.Query();
            if (ds != null)
            {
                // The total comes from the first row of the first table only.
                decimal totalMoney = ds.Tables[0].Rows[0]["总资产金额"].ToString().ObjToDecimal();
                TreeNode zongZiChanNode = new TreeNode("总资产金额:" + totalMoney.ToString("N2"));
                Root资产.Nodes.Add(zongZiChanNode);
                foreach (var item in Frame.global_Set.payment)
                {
                    // Payment methods whose amount is zero get no node at all.
                    if (item.金额.ObjToDecimal() != 0)
                    {
                        // A new object per payment carries that payment's id into the asset query.
                        Parameters.o_Finance_ZiChan ZiChan = new Parameters.o_Finance_ZiChan();
                        ZiChan.payment = item.id;
                        Parameters.os_Finance_ZiChan os = (Parameters.os_Finance_ZiChan)ZiChan.QueryZiChan();
                        // The payment node is added even when the query returns null, and then it
                        // has no children.
                        TreeNode tempParent = new TreeNode(item.id + "：" + item.金额.ToString("N2"));
                        Root资产.Nodes.Add(tempParent);
                        if (os != null)
                        {
                            foreach (Parameters.o_Finance_ZiChan temp in os.objs)
                            {
                                if (temp.金额.ToString() != "")
                                {
                                    TreeNode tempNode = new TreeNode(temp.名称 + "：" +
                                        temp.金额.ToString("N2"));
                                    // Tag holds the asset object itself, not just the node's text.
                                    tempNode.Tag = temp;
                                    tempParent.Nodes.Add(tempNode);
                                }
                            }
                        }
                    }
                }
            }
            Root资产.Expand();
        }

        private void InitTree经营()
        {
            if (DesignMode)
                return;
            TreeNode Root经营 = new TreeNode("经营记录");
            tree_经营.Nodes.Clear();
            tree_经营.Nodes.Add(Root经营);
            // Queried once, outside the loop, and then filtered for each payment below.
            Parameters.os_Finance_JingYing os = new Parameters.os_Finance_JingYing(); os = (Parameters.os_Finance_JingYing)os.Query_经营();
            
            foreach (Frame.o_PaymentList temp in Frame.global_Set.payment)
            {
                TreeNode tempPayNode = new TreeNode(temp.id);
                Root经营.Nodes.Add(tempPayNode);
                
                // The payment node is already added, so with no records it stays childless.
                if (os!=null&&os.objs.Length > 0)
                {
                    foreach (Parameters.o_Finance_JingYing jiaoYi in os.objs)
                    {
                        // A record whose payment equals no payment method's id is not shown
                        // anywhere.
                        if (temp.id == jiaoYi.payment)
                        {
                            TreeNode tempJyNode = new TreeNode(jiaoYi.type);
                            tempPayNode.Nodes.Add(tempJyNode);
                        }
                    }
                }
                
            }
            // Only the root is expanded, so the payment nodes stay collapsed.
            Root经营.Expand();
        }

    }
}
