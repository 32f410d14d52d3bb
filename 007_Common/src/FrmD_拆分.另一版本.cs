/*
 * A dialog form on the frame's base dialog that keeps a document type and a button passed in by
 * its constructors. On load it sets up button1's shortcut keys and gives three labels a fixed
 * font, and it exposes a public string for callers to read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
namespace Common
{
    public partial class FrmD_拆分 : Frame.FrmBaseDialog
    {
        #region 类定义

        SmallDocType Data_Type;
        btn_SmallDoc btn_后;
        /// <summary>
        /// Gives button1 the initial focus, marks textBoxX2 as a spin button for accessibility, and
        /// makes myComboBox2 owner-drawn so its items are painted by DrawItem handlers.
        /// </summary>
        public FrmD_拆分(SmallDocType Type, btn_SmallDoc btn_SmallDoc)
        {
            InitializeComponent();
            button1.Select();
            Data_Type = Type;
            
            textBoxX2.AccessibleRole = AccessibleRole.SpinButton;
            selectNode = null;
            this.myComboBox2.DrawMode = DrawMode.OwnerDrawFixed;
        }
        /// <summary>
        /// 重载
        /// </summary>
        public FrmD_拆分(btn_SmallDoc btn_SmallDoc)
            : this(SmallDocType.不加运费, btn_SmallDoc)
        {
            // Chains to the two-argument constructor with SmallDocType.不加运费, then stores the
            // button in btn_后.
            btn_后 = btn_SmallDoc;
        }
        #endregion

        #region 窗体加载
        private void FrmD_拆分_Load(object sender, EventArgs e)
        {
            this.button1.那个快捷键显示范围则按钮的快捷键就是谁();

            // The three labels share an 8.5-point regular font, applied at load and replacing the
            // designer's font.
            this.label12.Font = new Font("微软雅黑", 8.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label19.Font = new Font("微软雅黑", 8.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label13.Font = new Font("微软雅黑", 8.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));


        } 
        #endregion

        #region 最基本的按钮方法
        #region 确定
        private void 确定_Click(object sender, EventArgs e)
        {
            
        } 
        #endregion

        #region 取消
        private void 取消_Click(object sender, EventArgs e)
        {
            
        } 
        #endregion
        #endregion

        public string 返回结果 { get; set; }
       
    }
}
