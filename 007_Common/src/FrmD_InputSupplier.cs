using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
       

        /// <summary>
        /// Defaults to true; callers set p_调用方式_通用 before showing the dialog to change it.
        /// </summary>
        private Boolean _调用方式_通用 = true;

        public Boolean p_调用方式_通用
        {
            get { return _调用方式_通用; }
            set { _调用方式_通用 = value; }
        }


    }
}
