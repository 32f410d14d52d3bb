/*
 * Shows a dialog where the user picks one network report style from a collection the caller
 * supplies, filters the thumbnails by tag, and saves the chosen report's bytes to a local report
 * file. The caller sets _osReports and _type before showing it. Load copies the reports into a
 * cache list, then builds tag checkboxes and thumbnails from that list. Clicking a thumbnail
 * stores it in _now_Selected. OK confirms with the user, then overwrites the file whose name
 * depends on _type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.其他;
using Frame.Service1.Web1;
using System.IO;

namespace Common {
    public class FrmD_选择网络报表样式 : FrmBaseDialog {
        /// <summary>
        /// Must be set before the form loads; when null, Load builds nothing and Shown reports the
        /// problem and closes.
        /// </summary>
        public os_Reports _osReports;
        public enum_FunType _type;
        /// <summary>
        /// Copy of _osReports.objs that every tag refresh and thumbnail refresh reads from.
        /// </summary>
        private List<o_Reports> _list_缓存数据;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList images;
        private System.Windows.Forms.FlowLayoutPanel panel_标签;
        private System.Windows.Forms.FlowLayoutPanel panel_图片容器;

        public FrmD_选择网络报表样式() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 生成器生成的代码
        /// <summary>
        /// AcceptButton is btn_Cancel, so pressing Enter cancels rather than downloading.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.panel_标签 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_图片容器 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 484);
            this.panel_Bottom.Size = new System.Drawing.Size(884, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(654, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(884, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(794, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(884, 40);
            this.lb_Caption.Text = "选择网络报表样式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_图片容器);
            this.panel_Main.Controls.Add(this.panel_标签);
            this.panel_Main.Size = new System.Drawing.Size(884, 522);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_标签, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_图片容器, 0);
            // 
            // images
            // 
            this.images.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.images.ImageSize = new System.Drawing.Size(256, 256);
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_标签
            // 
            this.panel_标签.AutoScroll = true;
            this.panel_标签.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_标签.Location = new System.Drawing.Point(0, 0);
            this.panel_标签.Name = "panel_标签";
            this.panel_标签.Size = new System.Drawing.Size(884, 25);
            this.panel_标签.TabIndex = 9;
            // 
            // panel_图片容器
            // 
            this.panel_图片容器.AutoScroll = true;
            this.panel_图片容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_图片容器.Location = new System.Drawing.Point(0, 25);
            this.panel_图片容器.Name = "panel_图片容器";
            this.panel_图片容器.Size = new System.Drawing.Size(884, 459);
            this.panel_图片容器.TabIndex = 11;
            // 
            // FrmD_选择网络报表样式
            // 
            this.AcceptButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_选择网络报表样式";
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmD_SelectSerial_Load);
            this.Shown += new System.EventHandler(this.FrmD_选择网络报表样式_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void FrmD_SelectSerial_Load(object sender, EventArgs e) {
            if (_osReports == null) {
                return;
            }

            _list_缓存数据 = new List<o_Reports>();
            foreach (o_Reports o in _osReports.objs) {
                _list_缓存数据.Add(o);
            }
            refresh_标签列表();
            // An empty tag string still shows every report: "".Split gives one empty entry, and
            // any string Contains "".
            refresh_Data(_list_缓存数据, "");

            this.lb_Caption.Focus();
        }

        private void FrmD_选择网络报表样式_Shown(object sender, EventArgs e) {
            if (_osReports == null) {
                // The message is prefixed with _type so the user can see which function had no
                // styles.
                MessageBox.Show(_type + "：没有可选择的网络报表样式");
                this.Close();
            }
        }

        /// <summary>
        /// Collects distinct comma-separated tags in first-seen order, skipping blank tag fields;
        /// for example, "A,B" and "B,C" give A, B, C.
        /// </summary>
        private List<string> get_标签列表( List<o_Reports> list) {
            List<string> ls = new List<string>();
            foreach (o_Reports o in list) {
                if (o.标签.Trim() == "") { continue; }
                foreach (string tag in o.标签.Split( new char[]{','})) {
                    if (ls.Contains(tag) == false) {
                        ls.Add(tag);
                    }
                }
            }
            return ls;
        }

        private void refresh_标签列表() {
            List<string> ls = get_标签列表(_list_缓存数据);

            panel_标签.Controls.Clear();
            {
                Label lbl = new Label();
                lbl.Text = "标签列表：";
                lbl.Width = 20;
                lbl.AutoSize = true;
                panel_标签.Controls.Add(lbl);
            }

            foreach (string s in ls) {
                CheckBox cb = new CheckBox();
                cb.Text = s;
                cb.AutoSize = true;
                panel_标签.Controls.Add(cb);

                cb.CheckedChanged += new EventHandler(tmp_CheckedChanged);
            }

            panel_标签.Refresh();
        }

        /// <summary>
        /// Rebuilds the filter from every checked box, e.g. ",A,B" trimmed to "A,B"; with nothing
        /// checked the result is "", which shows all reports again.
        /// </summary>
        private void tmp_CheckedChanged(object sender, EventArgs e) {
            string tags = "";
            foreach (System.Windows.Forms.Control c in this.panel_标签.Controls) {
                CheckBox cb = c as CheckBox;
                if (cb == null) { continue; }
                if (cb.Checked == true) {
                    tags = tags + "," + cb.Text;
                }
            }
            tags = tags.Trim(new char[] { ','});

            this.refresh_Data(_list_缓存数据, tags);
        }

        /// <summary>
        /// A 1×1 button added last to the thumbnail panel that receives focus after each rebuild
        /// and each click.
        /// </summary>
        private Button _btn_焦点;

        private void refresh_Data(List<o_Reports> list, string tags) {
            // The panel is hidden while its controls are replaced, then shown again at the end.
            this.panel_图片容器.Visible = false;
            this.panel_图片容器.Controls.Clear();

            foreach (o_Reports o in list) {
                bool show = false;
                foreach (string tag in tags.Split(new char[] { ','})) {
                    // Matching is substring containment against the whole tag text, so a report is
                    // shown if any selected tag occurs anywhere in it.
                    if (o.标签.Contains(tag) == true) {
                        show = true;
                        break;
                    }
                }
                if (show == false) {
                    continue;
                }

                MyImage q = new MyImage();
                q.image = byteToImage(o.图片内容);
                q.isSelect = false;
                q._reportName = o.报表名称;
                q.Tag = o;
                q.ClickEvent += new MyImage.ClickEventHander(tmpPicture_ClickEvent);
                this.panel_图片容器.Controls.Add(q);
                // A thumbnail is sized to its image plus 3 pixels; without image bytes it keeps
                // its default size.
                if (q.image != null) {
                    q.Width = q.image.Width + 3;
                    q.Height = q.image.Height + 3;
                }
            }

            this._btn_焦点 = new Button();
            this._btn_焦点.Size = new Size(1, 1);
            this.panel_图片容器.Controls.Add(this._btn_焦点);
            this._btn_焦点.Focus();
            this.panel_图片容器.Visible = true;
        }
        /// <summary>
        /// 这个myImage，并没有被选中，而是被点击了。
        /// </summary>
        private void tmpPicture_ClickEvent(MyImage myImage) {
            // Clears every MyImage so only the clicked one stays selected; the focus button is
            // skipped by the type check.
            foreach (Control c in this.panel_图片容器.Controls) {
                MyImage mm = c as MyImage;
                if (mm == null) {
                    continue;
                }
                mm.isSelect = false;
            }
            myImage.isSelect = true;
            this._now_Selected = myImage.Tag as o_Reports;

            if (this._btn_焦点 != null) {
                this._btn_焦点.Focus();
            }
        }
        /// <summary>
        /// Stays null until a thumbnail is clicked; btn_Ok_Click refuses to continue while it is
        /// null.
        /// </summary>
        private o_Reports _now_Selected = null;

        private Image byteToImage(byte[] myByte) {
            if (myByte == null) { return null; }

            // The stream is left open because Image.FromStream needs it for the image's lifetime.
            MemoryStream mStream = new MemoryStream(myByte);
            Image img = Image.FromStream(mStream);
            return img;
        }

        private void btn_Ok_Click(object sender, EventArgs e) {
            if (this._now_Selected == null) {
                MessageBox.Show("请选择一个报表(双击图片选择报表)");
                // Setting DialogResult to None keeps the dialog open so the user can still pick a
                // report.
                this.DialogResult = DialogResult.None;
                return;
            }

            // Cancelling this confirmation also keeps the dialog open without writing anything.
            if (MessageBox.Show("报表样式文件可能有不同，为了避免错误，建议电脑A原有的报表样式文件先备份。" +
                "继续查询和下载吗", "提示",
                MessageBoxButtons.OKCancel) != DialogResult.OK) {
                this.DialogResult = DialogResult.None;
                return;
            }

            do_下载报表到本地(_now_Selected);
        }

        public void do_下载报表到本地(o_Reports oReports) {
            if (oReports == null) {
                return;
            }
            // The file name is appended without a separator, so ReportPath must already end with
            // one.
            string dir = Frame.global_Set.ReportPath;

            if (_type == enum_FunType.配色扎包报表样式设置) {
                dir = dir + "配扎.dir";
            }
            else if (_type == enum_FunType.尺码扎包报表样式设置) {
                dir = dir + "尺扎.dir";
            }
            else if (_type == enum_FunType.吊牌报表样式设置) {
                dir = dir + "吊牌.dir";
            }
            else if (_type == enum_FunType.银牌报表样式设置) {
                dir = dir + "银牌.dir";
            }
            else if (_type == enum_FunType.零售报表样式设置) {
                // Retail always downloads to the fixed name in _fileName_网络下载报表, whatever sales
                // format is in use.
                dir = dir + _fileName_网络下载报表;
            }
            else if (_type == enum_FunType.大货网络报表设置) {
                dir = dir + "大货.dir";
            }

            // Holds the name of the current step so the error message says whether deleting or
            // writing failed; errors are shown, not rethrown.
            string file = "";
            try {
                file = "删除原报表文件";
                File.Delete(dir);
                file = "写入报表文件";
                File.WriteAllBytes(dir, oReports.报表内容);
            }
            catch (Exception exc) {
                MessageBox.Show(file + "失败，" + exc.Message);
            }
        }

        private static string _fileName_网络下载报表 = "win7.dir";
        /// <summary>
        /// Maps a function type to its report file name using the same fixed names as do_下载报表到本地.
        /// For retail, the sales format picks the file: "小票标签缤纷款" gives win7.dir, matching the
        /// download target, and any unknown format gives win.dir. Types not listed return "".
        /// </summary>
        public static string return_物理报表文件名(enum_FunType type, string str_销售报表格式) {
            string str = "";

            if (type == enum_FunType.配色扎包报表样式设置) {
                str = "配扎.dir";
            }
            else if (type == enum_FunType.尺码扎包报表样式设置) {
                str = "尺扎.dir";
            }
            else if (type == enum_FunType.吊牌报表样式设置) {
                str = "吊牌.dir";
            }
            else if (type == enum_FunType.银牌报表样式设置) {
                str = "银牌.dir";
            }
            else if (type == enum_FunType.零售报表样式设置) {
                switch (str_销售报表格式) {
                    case "套打80格式": str = "win1.dir"; break;
                    case "普通纸张A4宽9-9-9格式": str = "win2.dir"; break;
                    case "普通纸张A4宽8-8-8格式": str = "win3.dir"; break;
                    case "普通纸张A4 虚拟定制格式，用于pdf打印": str = "win.dir"; break;
                    case "小票标签普通款": str = "win5.dir"; break;
                    case "小票标签缤纷款": str = "win7.dir"; break;
                    default: str = "win.dir"; break;
                }
            }
            else if (type == enum_FunType.大货网络报表设置) {
                str = "大货.dir";
            }
            return str;
        }
    }
}
