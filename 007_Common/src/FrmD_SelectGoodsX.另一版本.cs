/*
 * A dialog form for picking goods from a goods grid and a stock grid. Most of its behaviour comes
 * from settings applied before it is shown. The caller must call set_窗口功能类型 first, because that
 * call creates the shared _rule, and set_仓库ID and set_顾客ID then write into it. When the form is
 * shown, it clears earlier multi-select results, reads stored settings, and hides or shows columns
 * based on the cost-viewing permission and _strType. When it closes, it saves the chosen lookup
 * mode (tree or code) to global_Set and closes any open picture window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    using Frame;
    using Frame.MyControls;

    using Parameters;

    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region  变量
        /// <summary>
        /// 窗口初始化操作类型（新增，修改）
        /// </summary>
        public string _IniCode = "";

        /// <summary>
        /// 顾客ID
        /// </summary>
        public int _int_顾客ID = 0;

        /// <summary>
        /// 仓库ID
        /// </summary>
        public int _int_仓库ID = 0;

        /// <summary>
        /// 返回选中的商品
        /// </summary>
        public o_Goods _oGoods;

        /// <summary>
        /// 返回选中的库存
        /// </summary>
        public o_NowLib _oNowLib;
        /// <summary>
        /// 返回选中的多个商品
        /// </summary>
        public List<o_Goods多选之一> _os_Goods多选 = new List<o_Goods多选之一>();

        /// <summary>
        /// 当前控件
        /// </summary>
        string _sNowControl = "dgv_NowLib";
        /// <summary>
        /// 是否拥有低于进价销售的权限
        /// </summary>
        private bool _IsHave_低于进价销售权;
        /// <summary>
        /// 是否拥有修改销售价的权限
        /// </summary>
        private bool _IsHave_修改销售价权;

        /// <summary>
        /// 进价利润查看权
        /// </summary>
        private bool _IsHave_进价利润查看权;

        /// <summary>
        /// 当前选中的DataGridView
        /// </summary>
        DataGridViewX _Dgv_当前选中;

        /// <summary>
        /// 缓存商品ID
        /// </summary>
        int _商品ID = 0;

        /// <summary>
        /// 储存显示的商品数据
        /// </summary>
        DataGridView _dgv_Main;

        /// <summary>
        /// 是否允许刷新Dgv数据
        /// </summary>
        bool _Is_允许刷新Dgv数据 = false;

        /// <summary>
        /// 应付规则
        /// </summary>
        private Rule_公共付款 _rule;

        /// <summary>
        /// 库
        /// </summary>
        private o_Lib _oLib;

        /// <summary>
        /// 键盘回车事件对象
        /// </summary>
        KeyEnterNumber _KeyEnter_Num = KeyEnterNumber.Refresh;

        /// <summary>
        /// 是否允许此界面同时选中多个商品
        /// </summary>
        bool _is_商品选择窗口_允许同时选中多个商品 = false;
        /// <summary>
        /// 显示方式
        /// </summary>
        int _queryStyle;
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal dec_折扣;




        public bool _IS清空商品ID为空 = true;

        /// <summary>
        /// 商品选择窗口启用红色匹配渲染
        /// </summary>
        bool is_商品选择窗口启用红色匹配渲染 = true;


        /// <summary>
        /// 引用 商品批量添加窗口
        /// </summary>
        public de_销售批量添加 do_de_销售批量添加;

        /// <summary>
        /// 当前树分类类型
        /// </summary>
        private string _strType = "";


        /// <summary>
        /// 商品图片窗口
        /// </summary>
        private FrmD_商品图片 _FrmD_商品图片;

        private BoiledEventHandler _boiledEventHandler;

        /// <summary>
        /// 是否停用添加多选商品
        /// </summary>
        private bool _is停用添加多选商品;

        #endregion



        #region  构造/析构
        /// <summary>
        /// 构造/析构
        /// </summary>
        public FrmD_SelectGoodsX()
        {
            // The grids only exist after this call, so it must run before they are touched below.
            InitializeComponent();

            // Clicking a column header on either grid no longer re-sorts its rows.
            dgv_Goods.Is_鼠标单击表头列时_自动排序 = false;
            dgv_NowLib.Is_鼠标单击表头列时_自动排序 = false;

            // The goods tree is filled at construction, so it is ready before the form is first
            // shown.
            _Refresh_商品树();
        }
        #endregion


        #region 重写函数
        /// <summary>
        /// Handle creation only runs when no handle exists yet. Any exception from the base call is
        /// discarded. If there is still no handle afterwards, one recreate is tried, and exceptions
        /// from that attempt are not caught.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch
                {
                }
                finally
                {
                    if (!IsHandleCreated)
                    {
                        base.RecreateHandle();
                    }
                }
            }
        }


        #endregion



        #region  事件
        /// <summary>
        /// 窗口初始化按钮状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_SelectGoodsX_Load(object sender, EventArgs e)
        {
            // The Shown handler may append "(不含进价)" to this base caption, giving "历史(不含进价)".
            dgvToolButton_采购查询.Text = "历史";
            dgvToolButton_采购查询.更改权限();
        }


        /// <summary>
        /// 加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_SelectGoodsX_Shown(object sender, EventArgs e)
        {
            // The list is emptied each time the form is shown, so picks from an earlier use do not
            // leak into the new result.
            _os_Goods多选.Clear();
            btn_商品多选.Text = "确定";
            Load_窗口控件状态设置();

            _queryStyle = CommonX.LoadReg("商品选择窗口", "全部", "预订退货", 0);

            // Red match rendering is on only when the stored value equals "1", with "1" passed as
            // the default.
            is_商品选择窗口启用红色匹配渲染 = CommonX.LoadReg("商品选择窗口", "全部", "商品选择窗口_同时允许选中多个商品_启用红色匹配渲染", "1") == "1";

            // The tree is refreshed again only in tree lookup mode, so that stock highlighting is
            // applied.
            if (global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                Tree_Goods.Refresh_Tree();//此步是为了在按树查询时进行库存高亮显示
            }

            // Without cost/profit permission, the three cost-related columns are hidden and the
            // caption is marked. An empty caption first becomes "采购查询" and then "采购查询(不含进价)".
            if (!_IsHave_进价利润查看权)
            {
                dgv_Goods.Columns["参考价2"].Visible = false;
                dgv_Goods.Columns["参考价3"].Visible = false;
                dgv_Goods.Columns["默认进价"].Visible = false;

                if (dgvToolButton_采购查询.Text == "")
                {
                    dgvToolButton_采购查询.Text = dgvToolButton_采购查询.Text + "采购查询";
                }
                dgvToolButton_采购查询.Text = dgvToolButton_采购查询.Text + "(不含进价)";
            }
            else
            {
                // With permission, the suffix is removed if present; otherwise the caption is left
                // unchanged.
                dgvToolButton_采购查询.Text = dgvToolButton_采购查询.Text.Replace("(不含进价)", "");
            }

            // The multi-select checkbox is offered for stock lookups or when multi-select was
            // allowed. The "选中" column then follows the checkbox state. Otherwise both are hidden
            // and the checkbox is forced unchecked.
            if (_strType == "库存" || _is_商品选择窗口_允许同时选中多个商品)
            {
                chk_商品多选.Visible = true;
                dgv_Goods.Columns["选中"].Visible = chk_商品多选.Checked;
            }
            else
            {
                dgv_Goods.Columns["选中"].Visible = false;
                chk_商品多选.Checked = chk_商品多选.Visible = false;
            }

            // The confirm button only appears while multi-select is on. For example, with _strType
            // "采购" and multi-select off, it stays hidden.
            btn_商品多选.Visible = chk_商品多选.Checked;

            if (_strType == "采购")
            {
                // The history column is visible only for the "采购" type.
                dgv_Goods.Columns["历史"].Visible = true;
            }
            else
            {
                dgv_Goods.Columns["历史"].Visible = false;
            }
        }
        /// <summary>
        /// 窗口销毁之前判断菜单是选择的是按树查询还是按编码查询
        /// 并将菜单的选择结果保存在配置文件中，方便下次打开窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_SelectGoodsX_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The radio button state at close decides the lookup mode that the next opening of the
            // form starts in.
            if (rb_按分类树.Checked)
            {
                global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            }
            else
            {
                global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            }
            if (_FrmD_商品图片 != null)
            {
                // The picture window is closed and the reference cleared, so it cannot outlive
                // this dialog.
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }
        }
        #endregion


        #region  函数

        /// <summary>
        /// 窗口功能类型
        /// </summary>
        /// <param name="IniType"></param>
        /// <param name="is_允许同时选中多个商品"></param>
        public void set_窗口功能类型(enum_选择商品类型 IniType, bool is_允许同时选中多个商品 = false)
        {
            // The rule is created only once, so a later call with a different IniType keeps the
            // first rule. The multi-select flag, however, is overwritten on every call.
            if (_rule == null)
            {
                _rule = new Rule_公共付款(IniType);
            }

            _is_商品选择窗口_允许同时选中多个商品 = is_允许同时选中多个商品;

        }


        /// <summary>
        /// 设置仓库ID
        /// </summary>
        /// <param name="int_仓库ID"></param>
        public void set_仓库ID(int int_仓库ID)
        {
            // This throws if set_窗口功能类型 has not run yet, because _rule would still be null.
            _rule.set_仓库ID(int_仓库ID);

            // The check reads the ID held by the rule after set_仓库ID, not the raw argument. For 0
            // or a negative ID, _oLib keeps its previous value.
            if (_rule.int_仓库ID > 0)
            {
                _oLib = biz_Lib.Query_oByID(_rule.int_仓库ID.ToString());
            }
        }


        /// <summary>
        ///  设置顾客ID
        /// </summary>
        /// <param name="int_顾客ID"></param>
        public void set_顾客ID(int int_顾客ID)
        {
            // This call has the same precondition: set_窗口功能类型 must have created _rule first.
            _rule.set_顾客ID(int_顾客ID);
        }



        #endregion
    }
}
