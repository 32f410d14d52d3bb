/*
 * Dialog for creating or renaming one customer category. The caller sets _isNew, _EditTypeID and
 * _ParentType before showing it; Load fills the fields for that mode. The OK handler checks the
 * name for clashes, builds or updates _oCustomerTree, and sets DialogResult.OK so the caller can
 * read the object.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Parameters;

namespace Common
{
	public partial class FrmD_CustomerTree : FrmBaseDialog
	{
		public bool _isNew = true;
		public int _EditTypeID = 0;
		/// <summary>
		/// Parent of a new node; null makes it top level, with parent ID 0.
		/// </summary>
		public o_CustomerTree _ParentType = null;
		public o_CustomerTree _oCustomerTree = null;


		public FrmD_CustomerTree()
		{
			InitializeComponent();
		}

 		private void FrmD_CustomerTree_Load(object sender, EventArgs e)
		{
			if (_isNew)
				lb_Caption.Text = "客户分类"+"新建";
			else
				lb_Caption.Text = "客户分类"+"修改";

			o_CustomerTree oType = null;
			if (_isNew) 
			{
                txt_编号.Text = "自动生成";
				txt_名称.Focus();
			}
			else
			{
				oType = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
				if(oType!=null)
				{
					txt_名称.Text = oType.名称;
					txt_编号.Text = oType.分类编号;
				}
				txt_名称.Focus();
			}
		}

		private void btn_Ok_Click(object sender, EventArgs e)
		{
            string thisCode = null;
            o_CustomerTree oTypeTemp;
            String[] Messagestrings;
            String NameString;

			if (txt_名称.Text.Trim() == "") 
			{
				MessageBox.Show("分类名称不能为空!","警告",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if (!_isNew ) 
			{
				// When renaming, the check looks at every row except the one being edited, not
				// just the siblings. Quotes are doubled to keep the SQL literal intact.
				if(biz_CustomerTree.Query_oByCond("名称='"+txt_名称.Text.Replace("'", "''") + "' and ID<>"+ _EditTypeID.ToString())!=null)
				{
					MessageBox.Show("该分类名称已存在!","警告",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					txt_名称.Focus();
					return;
				}
				// Only the name changes, so the code, parent and order keep their stored values.
				_oCustomerTree = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
				_oCustomerTree.名称 = txt_名称.Text;
			}
			else
			{
                // Each underscore in LIKE matches one character. "___" therefore matches
                // three-character top-level codes, and a parent code of "001" gives "001___",
                // which matches only its direct children.
                thisCode = "___";
                if (_ParentType != null)
                    thisCode = _ParentType.分类编号 + "___";

                Messagestrings = new String[5];
                Messagestrings[0] = "名称='";
                Messagestrings[1] = txt_名称.Text.Replace("'", "''");
                Messagestrings[2] = "' and 分类编号 like '";
                Messagestrings[3] = thisCode;
                Messagestrings[4] = "'";
                //组合字符串
                NameString = String.Concat(Messagestrings);

                if (biz_CustomerTree.Query_oByCond(NameString) != null)
                {
                    MessageBox.Show("该分类名称已存在!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return;
                }

				_oCustomerTree = new o_CustomerTree();
                _oCustomerTree.上级ID = _ParentType == null ? 0 : _ParentType.分类ID;
				_oCustomerTree.名称 = txt_名称.Text;
				_oCustomerTree.分类编号= new db_CustomerTree().Get新编号(_ParentType);

                // Looks for the sibling with the highest 序号 to place the new node last. A maximum
                // of 4 gives 5, and no siblings gives 1.
                oTypeTemp = biz_CustomerTree.Query_oByCond("分类编号 like '" + thisCode + "' and 序号=(select MAX(序号) from CustomerTree where 分类编号 like '" + thisCode + "')");

                if (oTypeTemp != null)
                {
                    _oCustomerTree.序号 = oTypeTemp.序号 + 1;
                }
                else
                    _oCustomerTree.序号 = 1;
			}

			// The designer sets btn_Ok's DialogResult to None, so the dialog stays open after any
			// failed check above and closes only here.
			this.DialogResult = DialogResult.OK;
		}

		private void FrmD_CustomerTree_KeyDown(object sender, KeyEventArgs e)
		{
			// This works while focus is in a child control because the designer sets KeyPreview to
			// true.
			if (e.KeyCode == Keys.Escape)
				this.DialogResult = DialogResult.Cancel;
		}

 		private void FrmD_CustomerTree_Shown(object sender, EventArgs e)
		{
			 txt_名称.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
