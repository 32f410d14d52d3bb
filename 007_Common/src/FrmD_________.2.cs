using Frame;

namespace Common {
    /// <summary>
    /// 浮窗显示票账信息
    /// </summary>
    public partial class FrmD_浮窗显示票账信息 : FrmBaseFrame {
        private void btn_更透明_Click(object sender, System.EventArgs e) {
            // Lower by 0.1 only while above 0.4, so the window stops near 0.4 and stays visible.
            if (this.Opacity > 0.4) {
                this.Opacity = this.Opacity - 0.1;
            }
        }

        private void btn_不透明_Click(object sender, System.EventArgs e) {
            // Form.Opacity clamps values above 1, so the last step lands on fully opaque.
            if (this.Opacity < 1) {
                this.Opacity = this.Opacity + 0.1;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
