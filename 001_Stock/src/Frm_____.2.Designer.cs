namespace Stock
{
    partial class Frm_拆分合并
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        #endregion
    }
}
