/*
 * Runs a timed, step-by-step guided walkthrough over WinForms controls. start loads the step list
 * for a key and title from NativeConfig, indexes every named control under a root control into a
 * dictionary keyed by key##name, and starts a timer. Each tick runs one step through showtoFrame,
 * which finds the step's control, writes a value into it, shows a balloon tip, may click it, and
 * sets the delay before the next tick. When a click opens another form, startNewForm must be
 * called with it so its controls join the dictionary and the timer resumes. stop, set_突然关闭窗口 or a
 * failed step end the walkthrough early, and callBack reports the end.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// Invoked directly through Native.callBack without a null check, so a handler must be assigned
    /// before start.
    /// </summary>
    public delegate void finishCallBack();

    public class Native
    {
        /// <summary>
        /// The shared instance: getReInstance replaces it, and a finished walkthrough sets it to
        /// null so the next getInstance builds a fresh one.
        /// </summary>
        private static Native native;
        BalloonTip balloonTip;
        Timer timer;
        /// <summary>
        /// Prefix for control_dictionary entries; steps look controls up as type##formTitle##name,
        /// so it must have the type##formTitle form.
        /// </summary>
        private string key;
        private string title;
        /// <summary>
        /// Holds controls from every form loaded in this walkthrough; only start clears it.
        /// </summary>
        private Dictionary<string, Control> control_dictionary;
        private List<NativeVo> nativeVoList;
        private int stepCount;
        /// <summary>
        /// Advances only after a step's control was found and its value and tip were applied.
        /// </summary>
        private int stepIndex;
        public finishCallBack callBack;
        /// <summary>
        /// Once set, the next tick calls callBack instead of running a step.
        /// </summary>
        private bool isStop;

        private Native()
        {
            balloonTip = new BalloonTip();
            balloonTip.InitialDelay = 100;
            balloonTip.AntiAlias = true;
            balloonTip.ShowCloseButton = false;

            nativeVoList = new List<NativeVo>();
            control_dictionary = new Dictionary<string, Control>();
        }

        public static Native getInstance()
        {
            if (native == null)
            {
                native = new Native();
            }
            return native;
        }

        public static Native getReInstance()
        {
            native = new Native();
            return native;
        }

        /// <summary>
        /// 突然关闭窗口
        /// </summary>
        public void set_突然关闭窗口(Control formControl)
        {
            // Nothing has been indexed before start, so there is no walkthrough to stop.
            if (control_dictionary.Count == 0)
            {
                return;
            }
            if (stepIndex < stepCount)
            {
                NativeVo nativeVo1 = nativeVoList[stepIndex];
                // type holds the full type name that GetType().ToString() returns, so closing the
                // form the next step targets ends the walkthrough.
                if (formControl.GetType().ToString() == nativeVo1.type)
                {
                    stop();
                }
            }
        }

        public void stop()
        {
            // Inside a tick the timer is already stopped, so callBack is left to timer_Tick, which
            // reports isStop on its next run instead of reporting twice.
            bool running = timer != null && timer.Enabled;
            if (timer != null)
            {
                timer.Stop();
            }
            isStop = true;
            if (running)
            {
                callBack();
            }
        }

        public void startNewForm(string newFormKey, string title, Control control)
        {
            if (control_dictionary.Count == 0 || stepIndex >= stepCount)
            {
                return;
            }
            // stepIndex is below the list count here; once the last step has run, the method
            // returns above.
            NativeVo nativeVo1 = nativeVoList[stepIndex];
            // Only the form the current step targets is indexed and resumes the timer; other forms
            // opening meanwhile are ignored.
            if (nativeVo1.type + "##" + nativeVo1.formTitle != newFormKey)
            {
                return;
            }
            key = newFormKey;
            this.title = title;
            // Adds this form's controls under the new key; entries from earlier forms stay.
            load_AllControl(control);
            if (!isStop)
            {
                timer.Start();
            }
        }

        public void start(string key, string title, Control control)
        {
            this.key = key;
            this.title = title;
            // Steps come from configuration for this key and title; with an empty list the first
            // tick finishes the walkthrough.
            nativeVoList = NativeConfig.getInstance().getNativeVoList(key, title);
            control_dictionary.Clear();
            load_AllControl(control);
            timer = getTimer();
            stepCount = nativeVoList.Count;
            stepIndex = 0;
            // A walkthrough stopped earlier, by the user or by a failed step, leaves isStop set; a
            // new start runs again.
            isStop = false;
            timer.Start();
        }

        private void showtoFrame(NativeVo nativeVo)
        {
            String[] key = new String[5];
            key[0] = nativeVo.type;
            key[1] = "##";
            key[2] = nativeVo.formTitle;
            key[3] = "##";
            key[4] = nativeVo.contrlName;
            // Lets the catch tell whether the step failed before stepIndex advanced.
            int index = stepIndex;

            try
            {
                // Example: type "Frame.MainForm", formTitle "Main" and contrlName "btnOk" give
                // "Frame.MainForm##Main##btnOk", the entry load_AllControl made under key
                // "Frame.MainForm##Main".
                string controlKey = string.Concat(key);

                Control c = getControl(controlKey);
                if (c == null)
                {
                    // stepIndex stays put, so later ticks retry this step until its control is
                    // indexed, for example after startNewForm.
                    return;
                }

                // Both fields must be non-empty; a grid takes the value into the named column of
                // its first row.
                if (nativeVo.setValue_property != "" && nativeVo.setValue_value != "")
                {
                    String property = nativeVo.setValue_property;
                    String value = nativeVo.setValue_value;

                    if (typeof(DataGridView) == c.GetType())
                    {
                        setValue(c, property, nativeVo.colName, value);
                    }
                    else
                    {
                        setValue(c, property, value);
                    }
                }
                if (nativeVo.description_showMessage != "")
                {
                    String msg = nativeVo.description_showMessage;
                    if (typeof(DataGridView) == c.GetType())
                    {
                        showTip(c, msg, nativeVo.colName);
                    }
                    else
                    {
                        showTip(c, msg);
                    }
                }

                // The step's show time in milliseconds becomes the wait before the next step; a
                // value below 1 makes the Interval setter throw before stepIndex advances, which
                // the catch turns into a stop.
                timer.Interval = nativeVo.description_showTime;
                stepIndex++;

                // Any non-empty event type means a click; a click that opens a form continues
                // through startNewForm.
                if (nativeVo.event_eventType != "")
                {
                    this.openFrom(c, nativeVo.event_eventType);
                }

                // A click that closed or hid this control's form leaves nothing left to guide.
                if (c.FindForm() == null || !c.FindForm().Visible)
                {
                    isStop = true;
                    MessageBox.Show("引导已停止");
                }
            }
            // A step that failed before it advanced ends the walkthrough instead of failing again on
            // every tick.
            catch (Exception ex) { if (stepIndex == index) isStop = true; MessageBox.Show(ex.Message); }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped while a step runs so a MessageBox or click in the step, which pumps
            // messages, cannot fire another tick re-entrantly.
            timer.Stop();
            if (isStop)
            {
                callBack();
                return;
            }
            // stepIndex may already equal stepCount, for example with an empty step list.
            if (stepIndex < stepCount) showtoFrame(nativeVoList[stepIndex]);
            if (stepIndex >= stepCount)
            {
                callBack();
                timer.Stop();
                native = null;
                MessageBox.Show("引导已完成");
                return;
            }
            // Also restarts after a step whose control was not found, so that step is tried again
            // after the current interval.
            timer.Start();
        }

        public Timer getTimer()
        {
            Timer timer = new Timer();
            // Only the first tick waits one second; later waits come from each step's show time.
            timer.Interval = 1000;
            timer.Tick += new EventHandler(timer_Tick);
            return timer;
        }

        private void setValue(Control c, string property, object value)
        {
            // Exact types only, so subclasses get no value; Boolean.Parse accepts "true" or
            // "false" in any case and throws on other text, which showtoFrame's catch reports.
            if (c.GetType() == typeof(CheckBox))
            {
                CheckBox ckb = (CheckBox)c;
                ckb.Checked = Boolean.Parse(value.ToString());
            }
            else if (c.GetType() == typeof(RadioButton))
            {
                RadioButton rbn = (RadioButton)c;
                rbn.Checked = Boolean.Parse(value.ToString());
            }
            else if (c.GetType() == typeof(TextBoxX))
            {
                TextBoxX tb = (TextBoxX)c;
                tb.Text = value.ToString();
            }
        }

        private void setValue(Control c, string property, string colName, object value)
        {
            DataGridView dgv;
            if (typeof(DataGridView) == c.GetType())
            {
                dgv = (DataGridView)c;

                // Always writes the first row; a grid with no rows throws here into showtoFrame's
                // catch.
                dgv.Rows[0].Cells[colName].Value = value.ToString();
                // While a cell is being edited the editing control shows its own text, so it is
                // updated as well.
                if (dgv.EditingControl != null)
                {
                    dgv.EditingControl.Text = value.ToString();
                }
                dgv.Rows[0].Cells[0].Selected = true;
            }
        }

        private Control getControl(String controlName)
        {
            if (!control_dictionary.ContainsKey(controlName))
            {
                return null;
            }
            return control_dictionary[controlName];
        }

        private void showTip(Control c, String msg)
        {
            // A hidden control is made visible so the balloon has something to point at.
            if (!c.Visible)
            {
                c.Visible = true;
            }
            balloonTip.SetBalloonCaption(c, msg);
            balloonTip.ShowBalloon(c);
        }

        public void openFrom(Control c, String eventType)
        {
            if (!c.Enabled)
            {
                MessageBox.Show("将会打开下一个窗口");
            }
            // Only exact ButtonX and Button types are clicked; other controls just keep their tip.
            if (typeof(ButtonX) == c.GetType())
            {
                ((ButtonX)c).PerformClick();
            }
            else if (typeof(Button) == c.GetType())
            {
                ((Button)c).PerformClick();
            }
        }

        private void showTip(Control c, string msg, string colName)
        {
            DataGridView dgv;
            int x;
            int y;
            if (typeof(DataGridView) == c.GetType())
            {
                dgv = (DataGridView)c;
                dgv.GetCellDisplayRectangle(dgv.Columns[colName].DisplayIndex, 0, false);

                balloonTip.SetBalloonCaption(dgv, msg);
                balloonTip.ShowBalloon(dgv);

                // Moves the balloon just under the step's cell in row 0: with the grid at X 20,
                // the cell at X 150, a 25-pixel header and a 22-pixel row, the point is (170, 47),
                // which PointToScreen converts to screen coordinates.
                Point p = dgv.Location;
                Rectangle rect = dgv.GetCellDisplayRectangle(dgv.Columns[colName].DisplayIndex, 0, true);
                x = p.X + rect.X;
                y = dgv.ColumnHeadersHeight;

                y += dgv.Rows[0].Height;

                balloonTip.BalloonControl.Location = dgv.PointToScreen(new Point(x, y));
            }
        }

        private void load_AllControl(Control c)
        {
            // Recurses depth-first into containers so nested controls are indexed under the same
            // form key.
            foreach (Control control in c.Controls)
            {
                String name;
                name = key + "##" + control.Name;
                // Unnamed controls cannot be addressed by a step; when names repeat, the first
                // control found keeps the entry.
                if (control.Name != "" && !control_dictionary.ContainsKey(name))
                {
                    control_dictionary.Add(name, control);
                }

                if (control.Controls.Count > 0)
                {
                    load_AllControl(control);
                }
            }
        }
    }
}
