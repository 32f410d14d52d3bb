/*
 * Holds the header fields, totals and detail rows of one record for a floating popup window, and
 * exposes them for reading. A caller fills an o_票账信息 instance through its settable properties.
 * r_票账基类 then reads each value back through one static getter per property, with no conversion,
 * checking or formatting. Every value except the type and the details is a plain string, so dates
 * and totals keep whatever text the caller assigned. The partial form class declared here adds no
 * members in this part.
 */
using System.Data;
using System.Windows.Forms; 
using Frame;

namespace Common
{
    /// <summary>
    /// 浮窗显示票账信息的弹出窗口
    /// </summary>  
    public partial class FrmD_浮窗显示票账信息 : FrmBaseFrame
    {
    }

    /// <summary>
    /// 包含与票账接口的参数
    /// </summary>
    public class o_票账信息
    {
        #region 私有变量
        /// <summary>
        /// Display type for the popup. No initializer is given, so until it is set it holds the
        /// enum's zero value.
        /// </summary>
        private enum_浮窗显示票账类型 i票账类型;

        /// <summary>
        /// 当前票的ID号
        /// </summary>
        private string s票ID;

        /// <summary>
        /// 票号
        /// </summary>
        private string s票号;

        /// <summary>
        /// 票据日期
        /// </summary>
        private string s日期;

        /// <summary>
        /// 客户或供应商
        /// </summary>
        private string s客户或供应商;

        /// <summary>
        /// 单据号
        /// </summary>
        private string s单据号;

        /// <summary>
        /// 采购员或业务员
        /// </summary>
        private string s采购员或业务员;

        /// <summary>
        /// 交货日期
        /// </summary>
        private string s交货日期;

        /// <summary>
        /// 仓库信息
        /// </summary>
        private string s仓库;

        /// <summary>
        /// 备注信息
        /// </summary>
        private string s备注信息;

        /// <summary>
        /// 各类票账中，合计品种
        /// </summary>
        private string s合计品种;

        /// <summary>
        /// 合计数量
        /// </summary>
        private string s合计数量;

        /// <summary>
        /// 合计金额
        /// </summary>
        private string s合计金额;
        /// <summary>
        /// Detail rows for the popup, null until assigned. The holder keeps the caller's DataTable
        /// reference rather than a copy, so later edits to its rows show through every reader.
        /// </summary>
        private DataTable d账明细数据;
        #endregion

        #region 公共属性
        /// <summary>
        /// 票账的显示弹出窗口类型
        /// </summary>
        public enum_浮窗显示票账类型 _票账类型
        {
            get { return i票账类型; }
            set { i票账类型 = value; }
        }

        /// <summary>
        /// 当前票的ID号
        /// </summary>
        public string _票ID
        {
            get { return s票ID; }
            set { s票ID = value; }
        }

        /// <summary>
        /// 票号
        /// </summary>
        public string _票号
        {
            get { return s票号; }
            set { s票号 = value; }
        }

        /// <summary>
        /// 票据日期
        /// </summary>
        public string _日期
        {
            get { return s日期; }
            set { s日期 = value; }
        }

        /// <summary>
        /// 客户或供应商
        /// </summary>
        public string _客户或供应商
        {
            get { return s客户或供应商; }
            set { s客户或供应商 = value; }
        }

        /// <summary>
        /// 单据号
        /// </summary>
        public string _单据号
        {
            get { return s单据号; }
            set { s单据号 = value; }
        }

        /// <summary>
        /// 采购员或业务员
        /// </summary>
        public string _采购员或业务员
        {
            get { return s采购员或业务员; }
            set { s采购员或业务员 = value; }
        }

        /// <summary>
        /// 交货日期
        /// </summary>
        public string _交货日期
        {
            get { return s交货日期; }
            set { s交货日期 = value; }
        }

        /// <summary>
        /// 仓库信息
        /// </summary>
        public string _仓库信息
        {
            // The property name differs from its field: _仓库信息 reads and writes s仓库, and
            // r_票账基类.Get仓库名称 reads it through here.
            get { return s仓库; }
            set { s仓库 = value; }
        }

        /// <summary>
        /// 备注信息
        /// </summary>
        public string _备注信息
        {
            get { return s备注信息; }
            set { s备注信息 = value; }
        }

        /// <summary>
        /// 各类票账中，合计品种
        /// </summary>
        public string _合计品种
        {
            // Totals are stored as text. Nothing here parses or checks them, so sums must be
            // computed and formatted before they are assigned.
            get { return s合计品种; }
            set { s合计品种 = value; }
        }

        /// <summary>
        /// 合计数量
        /// </summary>
        public string _合计数量
        {
            get { return s合计数量; }
            set { s合计数量 = value; }
        }

        /// <summary>
        /// 合计金额
        /// </summary>
        public string _合计金额
        {
            get { return s合计金额; }
            set { s合计金额 = value; }
        }

        /// <summary>
        /// 账明细数据
        /// </summary>
        public DataTable _账明细数据
        {
            // Returns and replaces the same DataTable reference, and assigning null clears the
            // details.
            get { return d账明细数据; }
            set { d账明细数据 = value; }
        }
        #endregion
    }

    /// <summary>
    /// 读取票账信息（浮窗显示用）
    /// </summary>
    public static class r_票账基类
    {
        /// <summary>
        /// Each getter returns one property of the given object with no fallback. Passing a null o
        /// throws NullReferenceException, and fields that were never set come back null.
        /// </summary>
        public static enum_浮窗显示票账类型 Get浮窗显示票账类型(o_票账信息 o) { return o._票账类型; }
        public static string Get票号(o_票账信息 o) { return o._票号; }
        public static string Get票ID(o_票账信息 o) { return o._票ID; }
        public static string Get日期(o_票账信息 o) { return o._日期; }
        /// <summary>
        /// The method name adds 名称, but it returns the stored _客户或供应商 string unchanged, as do
        /// Get采购员或业务员名称 and Get仓库名称 for their fields.
        /// </summary>
        public static string Get客户或供应商名称(o_票账信息 o) { return o._客户或供应商; }
        public static string Get单据号(o_票账信息 o) { return o._单据号; }
        public static string Get采购员或业务员名称(o_票账信息 o) { return o._采购员或业务员; }
        public static string Get交货日期(o_票账信息 o) { return o._交货日期; }
        public static string Get仓库名称(o_票账信息 o) { return o._仓库信息; }
        public static string Get备注(o_票账信息 o) { return o._备注信息; }
        public static string Get合计品种(o_票账信息 o) { return o._合计品种; }
        public static string Get合计数量(o_票账信息 o) { return o._合计数量; }
        public static string Get合计金额(o_票账信息 o) { return o._合计金额; }
        /// <summary>
        /// Although named Get浮窗记录信息, it returns _账明细数据, the live DataTable reference and not a
        /// copy.
        /// </summary>
        public static DataTable Get浮窗记录信息(o_票账信息 o) { return o._账明细数据; }
    }
}
