/*
 * Helper members for a floating window: buttons step its opacity, closing either disposes it or
 * saves settings and hides it, a grid gets double buffering through reflection, and integer
 * settings are read from and written to an INI file under a section built from a group and a name.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Frame;

namespace Common {
    /// <summary>
    /// 浮窗显示票账信息
    /// </summary>
    public partial class FrmD_浮窗显示票账信息 : FrmBaseFrame {
        private void btn_更透明_Click(object sender, System.EventArgs e) {
            // Each click lowers opacity by 0.1, but only while it is above 0.4, so the window
            // never becomes fully invisible.
            if (this.Opacity > 0.4) {
                this.Opacity = this.Opacity - 0.1;
            }
        }

        /// <summary>
        /// 关闭浮窗：保存位置大小；is_释放 为 false 时只隐藏（单据窗口还要再显示它）
        /// </summary>
        private void Close_窗口(bool is_释放) {
            // Releasing closes the form outright; otherwise SaveSetting runs first and the form is
            // only hidden, so it can be shown again.
            if (is_释放) {
                this.Close();
                return;
            }
            this.SaveSetting();
            this.Visible = false;
        }

        /// <summary>
        /// 设置表格的双缓存（DoubleBuffered 是受保护属性，用反射设置）
        /// </summary>
        private static void SetDataGridViewCellDoubleBuffered(DataGridView dgv, bool is_双缓存) {
            // The property is protected, so reflection with NonPublic is the only way to set it
            // from outside.
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dgv, is_双缓存, null);
        }

        /// <summary>
        /// 按窗口分组保存一个整数设置（本地 UserSet.ini，节名为 分组.节）
        /// </summary>
        private static bool WriteFile(string str_分组, string str_节, string str_键, int int_值) {
            try {
                // The section joins group and section with a dot, for example "A" and "B" give
                // "A.B"; any exception yields false.
                new IniFiles(global_Set.UserSetIni).WriteInteger(str_分组 + "." + str_节, str_键, int_值);
            }
            catch {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 读取按窗口分组保存的整数设置，没有或读不出时为缺省值
        /// </summary>
        private static int ReadFile(string str_分组, string str_节, string str_键, int int_缺省值) {
            try {
                int int_值;
                // A missing key returns an empty string, which fails TryParse, so the default is
                // returned, as it is on any exception.
                if (int.TryParse(new IniFiles(global_Set.UserSetIni).ReadString(str_分组 + "." + str_节, str_键, ""), out int_值)) {
                    return int_值;
                }
            }
            catch {
            }
            return int_缺省值;
        }

        private void btn_不透明_Click(object sender, System.EventArgs e) {
            // Raises opacity by 0.1 per click while it is below 1.
            if (this.Opacity < 1) {
                this.Opacity = this.Opacity + 0.1;
            }
        }
    }

    /// <summary>
    /// 表格显示数据表
    /// </summary>
    internal static class DataGridView_Convert {
        /// <summary>
        /// 按列的 DataPropertyName 显示数据表（不自动生成列）
        /// </summary>
        public static void Convert_dtm(this DataGridView dgv, DataTable dt) {
            // Set before binding so that only the existing columns show, each filled from the
            // field named in its DataPropertyName.
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = dt;
        }
    }
}
