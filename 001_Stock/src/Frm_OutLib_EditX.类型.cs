/*
 * Declares the form's nested types: a three-value enum and delegate signatures that take the form
 * instance. Most delegates pass a string; the read delegate passes an int and a bool instead.
 */
using System.Windows.Forms;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        /// <summary>
        /// Numbering starts at 1, so the members are 1, 2 and 3, and a default value of 0 matches
        /// none of them.
        /// </summary>
        private enum Type_显示状态 { 不显示 = 1, 显示不可用, 显示可用 };

        public delegate void de_从数据层显示数据_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_保存前检测界面错误_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_保存数据_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_初始化_一次就够_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_初始化_窗口恢复默认状态_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        /// <summary>
        /// This is the only delegate here without the string argument. It receives the id and a
        /// flag instead.
        /// </summary>
        public delegate void de_读数据到数据层_EventHandler(Frm_OutLib_EditX frm_OutLib, int piaoID, bool is已审核票);
        public delegate void de_进入只读状态_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
    }
}
