/*
 * Lists business categories as checkable income and expense items, pre-checks those named in the
 * comma-separated _ColumnNames, and rebuilds _ColumnNames from the checked items when the dialog
 * closes. Callers must set _ColumnNames before the form loads and read it back after closing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Frame;
using Common;
using Parameters;
using Finance;
using RightManage;

namespace Query
{
    public partial class FrmD_选择经营分类 :  Frame.FrmBaseDialog 
    {
        public FrmD_选择经营分类()
        {
            InitializeComponent();
            // Each list starts with one fixed entry ahead of the loaded rows; Load checks these
            // two after its loop.
            chk_经营分类_收入.Items.Clear();
            chk_经营分类_收入.Items.Add("收益类");
            chk_经营分类_支出.Items.Add("支出");
        }
        public string _ColumnNames;
        private void FrmD_选择经营分类_Load(object sender, EventArgs e)
        {
            db_Finance_JingYing a = new db_Finance_JingYing();
            DataSet d = a.SelectAll() ;
            // With no data, only the two fixed entries remain, all unchecked.
            if (d == null)
            {
                return;
            }

            for (int i = 0; i < d.Tables[0].Rows.Count; i++)
            {
                string type = d.Tables[0].Rows[i]["收支类型"].ToString();
                string str = d.Tables[0].Rows[i]["名称"].ToString();

                // Any type other than exactly "收入" goes to the expense list.
                if (type == "收入")
                {
                    chk_经营分类_收入.Items.Add(str);
                    if (isSelect(str))
                    {
                        chk_经营分类_收入.SetItemChecked(chk_经营分类_收入.Items.IndexOf(str), true);
                    }
                }
                else
                {
                    chk_经营分类_支出.Items.Add(str);
                    if (isSelect(str))
                    {
                        chk_经营分类_支出.SetItemChecked(chk_经营分类_支出.Items.IndexOf(str), true);
                    }
                }
            }

            if (isSelect("收益类"))
            {
                chk_经营分类_收入.SetItemChecked(chk_经营分类_收入.Items.IndexOf("收益类"), true);
            }

            if (isSelect("支出"))
            {
                chk_经营分类_支出.SetItemChecked(chk_经营分类_支出.Items.IndexOf("支出"), true);
            }
        }
        private bool isSelect(string name)
        {
            // A null _ColumnNames makes this Split throw during Load.
            string[] array = _ColumnNames.Split(',');

            foreach (string str1 in array)
            {
                if (str1 == name)
                {
                    return true;
                }
            }
            return false;
        }

        private void FrmD_选择经营分类_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result begins with a comma, e.g. checking "收益类" and "支出" gives ",收益类,支出"; the
            // empty first piece matches no item in isSelect.
            _ColumnNames = "";

            for (int i = 0; i < chk_经营分类_收入.CheckedItems.Count; i++)
            {
                _ColumnNames += "," + chk_经营分类_收入.CheckedItems[i];
            }
            for (int i = 0; i < chk_经营分类_支出.CheckedItems.Count; i++)
            {
                _ColumnNames+=","+chk_经营分类_支出.CheckedItems[i];
            }//加上支出科目
        }

    }
}
