using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 导航步骤的输入窗口（FrmD_NativeBuilder 的"添加"、"修改"打开）：在目标窗口上点选控件（setFoucus 传来），
    /// 填写描述、赋值或演示操作，确定后写入 NativeConfig 并回调 callBack。
    /// </summary>
    public class FrmD_NativeInput : Form
    {
        /// <summary>
        /// Set by the caller before showing. A null nativeVo adds a new step; otherwise that object
        /// is edited in place.
        /// </summary>
        public string moudle_formTitle;
        public string moudle_type;
        public string moudle_title;
        public NativeVo nativeVo;
        public finishCallBack callBack;

        private readonly TextBox txt_控件名 = new TextBox();
        private readonly TextBox txt_字段名 = new TextBox();
        private readonly TextBox txt_描述 = new TextBox();
        private readonly NumericUpDown num_停留时间 = new NumericUpDown();
        private readonly TextBox txt_属性 = new TextBox();
        private readonly TextBox txt_值 = new TextBox();
        private readonly ComboBox cb_事件 = new ComboBox();
        private readonly Button btn_确定 = new Button();
        private string contrlType = "";

        public FrmD_NativeInput()
        {
            Text = "导航步骤";
            ClientSize = new Size(360, 280);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // At most 600000 ms (10 minutes); the default pause is 3000 ms.
            num_停留时间.Maximum = 600000;
            num_停留时间.Value = 3000;
            // The empty item means no demo event.
            cb_事件.Items.AddRange(new object[] { "", "Click", "DoubleClick" });
            string[] captions = { "控件名", "字段名", "描述", "停留(毫秒)", "属性", "值", "演示操作" };
            Control[] inputs = { txt_控件名, txt_字段名, txt_描述, num_停留时间, txt_属性, txt_值, cb_事件 };
            // captions and inputs pair by index and must keep the same length and order.
            for (int i = 0; i < inputs.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Location = new Point(10, 14 + i * 32), AutoSize = true });
                inputs[i].Location = new Point(100, 10 + i * 32);
                inputs[i].Width = 240;
                Controls.Add(inputs[i]);
            }
            // Read-only: filled only from the loaded step or from the control picked on the target
            // window.
            txt_控件名.ReadOnly = true;
            btn_确定.Text = "确定";
            btn_确定.Location = new Point(265, 245);
            btn_确定.Click += btn_确定_Click;
            Controls.Add(btn_确定);
            Load += FrmD_NativeInput_Load;
        }

        private void FrmD_NativeInput_Load(object sender, EventArgs e)
        {
            // A new step keeps the defaults set in the constructor.
            if (nativeVo == null)
                return;
            txt_控件名.Text = nativeVo.contrlName;
            contrlType = nativeVo.contrlType;
            txt_字段名.Text = nativeVo.colName;
            txt_描述.Text = nativeVo.description_showMessage;
            // Clamped because NumericUpDown.Value throws outside 0..Maximum; a stored 900000 shows
            // as 600000.
            num_停留时间.Value = Math.Max(0, Math.Min(num_停留时间.Maximum, nativeVo.description_showTime));
            txt_属性.Text = nativeVo.setValue_property;
            txt_值.Text = nativeVo.setValue_value;
            cb_事件.Text = nativeVo.event_eventType;
        }

        /// <summary>目标窗口上选中的控件：记下它的名称与类型。</summary>
        public void set_初始化窗品信息(Control target, Control form)
        {
            txt_控件名.Text = target.Name;
            contrlType = target.GetType().ToString();
            // Only for a grid with a current cell is the field name replaced, by that column's
            // DataPropertyName. Other controls leave the previous text.
            if (target is DataGridView grid && grid.CurrentCell != null)
                txt_字段名.Text = grid.Columns[grid.CurrentCell.ColumnIndex].DataPropertyName;
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            if (txt_控件名.Text == "")
            {
                MessageBox.Show("请先在窗口上选中控件(Ctrl+E)!");
                return;
            }
            bool isNew = nativeVo == null;
            NativeVo nv = isNew ? new NativeVo() : nativeVo;
            nv.contrlName = txt_控件名.Text;
            nv.contrlType = contrlType;
            nv.type = moudle_type;
            nv.formTitle = moudle_formTitle;
            nv.colName = txt_字段名.Text;
            nv.description_showMessage = txt_描述.Text;
            nv.description_showTime = (int)num_停留时间.Value;
            nv.setValue_property = txt_属性.Text;
            nv.setValue_value = txt_值.Text;
            nv.event_eventType = cb_事件.Text;
            NativeConfig config = NativeConfig.getInstance();
            // A false result means the step was rejected. The dialog stays open with the entered
            // values.
            bool ok = isNew ? config.addStep(moudle_type, moudle_formTitle, moudle_title, nv)
                            : config.updateStep(moudle_type, moudle_formTitle, moudle_title, nv);
            if (!ok)
            {
                MessageBox.Show("请填写描述、赋值或演示操作中的一项!");
                return;
            }
            // The callback runs only after a successful add or update, before the window closes.
            callBack?.Invoke();
            Close();
        }
    }

    /// <summary>
    /// 导航菜单的编辑窗口（FrmD_NativeBuilder 的"菜单编辑"打开）：列出当前窗口的菜单，
    /// 以 FrmD_菜单项Input 输入标题来新增、改名，或删除选中的菜单。
    /// </summary>
    public class Frmd_编辑菜单项 : Form
    {
        /// <summary>
        /// key selects the listed menus; moudle_type and moudle_formTitle identify them for create,
        /// rename and delete.
        /// </summary>
        public string key;
        public string moudle_formTitle;
        public string moudle_type;

        private readonly ListBox lst_菜单 = new ListBox();

        public Frmd_编辑菜单项()
        {
            Text = "编辑菜单项";
            ClientSize = new Size(300, 260);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            lst_菜单.SetBounds(10, 10, 190, 240);
            Controls.Add(lst_菜单);
            string[] captions = { "新增", "改名", "删除" };
            EventHandler[] handlers = { btn_新增_Click, btn_改名_Click, btn_删除_Click };
            for (int i = 0; i < captions.Length; i++)
            {
                Button btn = new Button { Text = captions[i] };
                btn.SetBounds(210, 10 + i * 34, 80, 28);
                btn.Click += handlers[i];
                Controls.Add(btn);
            }
            Load += (s, e) => refresh_菜单();
        }

        private void refresh_菜单()
        {
            lst_菜单.Items.Clear();
            // A null list is shown as an empty list.
            foreach (string item in NativeConfig.getInstance().getMenutItems(key) ?? new System.Collections.Generic.List<string>())
                lst_菜单.Items.Add(item);
        }

        private string input_标题(string caption, string text)
        {
            FrmD_菜单项Input frm = new FrmD_菜单项Input();
            frm.CaptionText = caption;
            frm.PromptText = "菜单标题：";
            frm.returnText = text;
            // Cancel or a blank title gives null. A title is returned trimmed, so "  A " becomes
            // "A".
            if (frm.ShowDialog() != DialogResult.OK || frm.returnText.Trim() == "")
                return null;
            return frm.returnText.Trim();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string title = input_标题("新增菜单", "");
            if (title == null)
                return;
            // New titles are checked against existing menus of this form and type before creating.
            if (NativeConfig.getInstance().isHaveMenu(title, moudle_formTitle, moudle_type))
            {
                MessageBox.Show("【已有同名菜单】");
                return;
            }
            NativeConfig.getInstance().createMoudle(moudle_type, moudle_formTitle, title);
            refresh_菜单();
        }

        private void btn_改名_Click(object sender, EventArgs e)
        {
            if (lst_菜单.SelectedItem == null)
                return;
            string oldTitle = lst_菜单.SelectedItem.ToString();
            string title = input_标题("修改菜单", oldTitle);
            // An unchanged title skips the update.
            if (title == null || title == oldTitle)
                return;
            NativeConfig.getInstance().updateMoudleTitlte(moudle_type, moudle_formTitle, oldTitle, title);
            refresh_菜单();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lst_菜单.SelectedItem == null)
                return;
            if (MessageBox.Show("【你确定要删除吗？】", "警告", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            // The item is still selected after the confirmation box, so its text names the menu to
            // delete.
            NativeConfig.getInstance().delMoudle(moudle_type, moudle_formTitle, lst_菜单.SelectedItem.ToString());
            refresh_菜单();
        }
    }

    /// <summary>导航窗口（FrmBaseFrame 显示时不为它自动打开导航编辑）。</summary>
    public class Frm_导航 : FrmBaseFrame { }

    /// <summary>MDI 主窗口（FrmBaseFrame 显示时不为它自动打开导航编辑）。</summary>
    public class FrmMDI_Main : FrmBaseFrame { }

    /// <summary>界面风格窗口：打开导航编辑时为它开启 KeyPreview。</summary>
    public class FrmBaseUIStyleForm : FrmBaseFrame { }

    /// <summary>输入选择控件：无名称时以它的上两层容器记录导航步骤。</summary>
    public class FrmBaseInputSelectForm : UserControl { }
}
