/*
 * Animates a small borderless, topmost form that moves across the screen relative to a control
 * taken from Frame.global_Set, optionally shrinking and fading on the way. The caller sets
 * _ActionKind (and any other public fields) before the form loads. Load runs InitContent, which
 * turns the kind into a path type, speed, zoom and fade flags and start and end screen points,
 * then places the form at the start. PlayAction starts tim_Action, and each tick advances
 * ChangeFormPosition, ChangeFormSize and the fade by one step until the step count for _Speed runs
 * out and the form hides. Closing is refused while playing; once allowed, it hands each queued
 * action in the two public lists on to CommonFunction.PlayAction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Common
{
    public class Frm_ActionForm : Form
    {
        /// <summary>
        /// Screen coordinates read by ChangeFormPosition. The start pair is the form's top-left
        /// corner; when an end control is used, _EndX is that control's centre X rather than a
        /// top-left value (see InitContent).
        /// </summary>
        public double _StartX = 0;
        public double _StartY = 0;
        public double _EndX = 0;
        public double _EndY = 0;
        public bool _Zoom = false;
        public bool _Opacity = false;
        /// <summary>
        /// Index into _ChangeValue as _Speed - 1, so only 1 to 5 are valid. A higher value means
        /// fewer steps: 1 gives 29 ticks, 5 gives 8.
        /// </summary>
        public int _Speed = 3;
        public Control _EndCtrl = null;
        public Control _StartCtrl = null;
        public string _ActionKind = "";
        /// <summary>
        /// Parallel to _lst_ShowText: entry i of each list is passed together when the form closes,
        /// so _lst_ShowText needs at least as many items.
        /// </summary>
        public List<string> _lst_ActionType = new List<string>();
        public List<string> _lst_ShowText = new List<string>();

        /// <summary>
        /// Number of timer ticks a whole animation takes for each _Speed value; halving it with
        /// integer division marks where shrinking and fading begin.
        /// </summary>
        private int[] _ChangeValue = new int[]{29,23,17,12,8};
        private IContainer components;
        private System.Windows.Forms.Timer tim_Action;
        public Label lb_提示;
        private Panel panel_Pic;
        private System.Windows.Forms.Timer tim_Trans;
        /// <summary>
        /// Set by PlayAction and cleared by ChangeFormPosition once the step count is reached;
        /// while it is true, closing the form is cancelled.
        /// </summary>
        private bool _Play = false;
        private double _StartW = 0;
        private double _StartH = 0;
        /// <summary>
        /// Opacity at the moment the fade begins, set to 1.0 in InitContent.
        /// </summary>
        private double _StartO = 0;
        private int _EndW = 0;
        private int _EndH = 0;
        private int _EndO = 0;
        /// <summary>
        /// Steps completed along the path; PlayAction resets it to 0.
        /// </summary>
        private int _CurNum = 0;
        private int _ActionR = 0;
        private string _ActionType = "";
        private string _ChangeType = "";
        /// <summary>
        /// Steps taken in the second half of the animation. ChangeFormSize and the fade in
        /// tim_Action_Tick share and both advance this counter. It starts at zero on construction
        /// and PlayAction does not reset it.
        /// </summary>
        private int _CurNum2 = 0;

        public Frm_ActionForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Pic = new System.Windows.Forms.Panel();
            this.tim_Trans = new System.Windows.Forms.Timer(this.components);
            this.panel_Pic.SuspendLayout();
            this.SuspendLayout();
            // 
            // tim_Action
            // 
            this.tim_Action.Interval = 10;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            // 
            // lb_提示
            // 
            this.lb_提示.BackColor = System.Drawing.Color.Transparent;
            this.lb_提示.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.Color.White;
            this.lb_提示.Location = new System.Drawing.Point(0, 22);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(156, 36);
            this.lb_提示.TabIndex = 0;
            this.lb_提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Pic
            // 
            this.panel_Pic.BackColor = System.Drawing.Color.Transparent;
            this.panel_Pic.BackgroundImage = Common.Properties.Resources.库存增加;
            this.panel_Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Pic.Controls.Add(this.lb_提示);
            this.panel_Pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Pic.Location = new System.Drawing.Point(0, 0);
            this.panel_Pic.Name = "panel_Pic";
            this.panel_Pic.Size = new System.Drawing.Size(159, 80);
            this.panel_Pic.TabIndex = 1;
            // 
            // tim_Trans
            // 
            this.tim_Trans.Interval = 5;
            this.tim_Trans.Tick += new System.EventHandler(this.tim_Trans_Tick);
            // 
            // Frm_ActionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(159, 80);
            this.Controls.Add(this.panel_Pic);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_ActionForm";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Frm_ActionForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ActionForm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ActionForm_Load);
            this.panel_Pic.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void Frm_ActionForm_Load(object sender, EventArgs e)
        {
            // Runs on Load, so the form's designer size (159×80 unless changed) is what
            // InitContent uses for centring.
            InitContent();
        }

        /// <summary>
        /// Fills in the animation settings from _ActionKind. A kind that matches no branch leaves
        /// _ActionType empty, so ChangeFormPosition never clears _Play. Kinds that use a
        /// Frame.global_Set control need that control to be set.
        /// </summary>
        private void InitContent()
        {
            if (_ActionKind == "业务库存")
            {
                _Speed = 3;
                _Zoom = true;
                _ActionType = "直线";
                _ChangeType = "降低";
                _EndCtrl = Frame.global_Set.Ctrl_库存;
                // Centres the form horizontally on the control and starts it 150 px below the
                // control's top edge, so the form travels upward to the control.
                _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                panel_Pic.BackgroundImage = Common.CommonBiz.GetImageResource("业务库存");
            }

            if (_ActionKind == "减少")
            {
                _Speed = 3;
                _Opacity = true;
                lb_提示.ForeColor = Color.DarkGreen;
                _ActionType = "x直线";
                _Zoom = false;
                _StartCtrl = Frame.global_Set.Ctrl_库存;
                // For the kinds that leave from a control, the end sits 150 px below the control's
                // top. _EndX equals the _StartX later computed from the same control, so there is
                // no horizontal movement.
                _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                panel_Pic.BackgroundImage = Common.CommonBiz.GetImageResource("业务库存");
            }

            if (_ActionKind == "初始化")
            {
                _Opacity = true;
                _ActionType = "圆8";
                _StartCtrl = Frame.global_Set.Ctrl_库存;
            }

            if (_ActionKind == "收款")
            {
                _Speed = 3;
                _Opacity = true;
                lb_提示.ForeColor = Color.DarkGreen;
                _ActionType = "直线";
                _EndCtrl = Frame.global_Set.Ctrl_现金;
                _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                panel_Pic.BackgroundImage = null;
            }

            if (_ActionKind == "付款单审核")
            {
                _Speed = 3;
                _Opacity = true;
                lb_提示.ForeColor = Color.Red;
                _ActionType = "x直线";
                _Zoom = false;
                _StartCtrl = Frame.global_Set.Ctrl_现金;
                _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                panel_Pic.BackgroundImage = null;
            }

            if (_ActionKind == "开单连接")
            {
                _Speed = 3;
                _Opacity = true;
                lb_提示.ForeColor = Color.DarkGreen;
                _ActionType = "直线";
                _EndCtrl = Frame.global_Set.Ctrl_应收;
                _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                panel_Pic.BackgroundImage = null;
            }

            if (_ActionKind == "退货")
            {
                _Speed = 3;
                _Opacity = true;
                lb_提示.ForeColor = Color.Red;
                _ActionType = "x直线";
                _Zoom = false;
                _StartCtrl = Frame.global_Set.Ctrl_应收;
                _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                panel_Pic.BackgroundImage = null;
            }

            if (_ActionKind == "增加")
            {
                _Speed = 3;
                _Opacity = true;
                lb_提示.ForeColor = Color.DarkGreen;
                _ActionType = "直线";
                _EndCtrl = Frame.global_Set.Ctrl_应付;
                _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                panel_Pic.BackgroundImage = null;
            }

            if (_ActionKind == "应付减少")
            {
                _Speed = 3;
                _Opacity = true;
                lb_提示.ForeColor = Color.Red;
                _ActionType = "x直线";
                _Zoom = false;
                _StartCtrl = Frame.global_Set.Ctrl_应付;
                _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                panel_Pic.BackgroundImage = null;
            }

            // Overrides any start point with the control's centre, placing the form centred on the
            // control.
            if (_StartCtrl != null)
            {
                _StartX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).Y - this.Height / 2;
            }

            if (_EndCtrl != null)
            {
                // Uses the raw centre X because the "直线" branch subtracts half the form width
                // itself. The vertical target depends on the image: with a background image the
                // form's top stops at the control's centre; without one the form ends centred on
                // it.
                _EndX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X;
                if (panel_Pic.BackgroundImage != null)
                {
                    _EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y;
                }
                else
                {
                    _EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y - this.Height / 2;
                }
            }

            this.Left = (int)_StartX;
            this.Top = (int)_StartY;
            // Records the initial size for ChangeFormSize's shrink step and aspect ratio.
            _StartW = this.Width;
            _StartH = this.Height;
            _StartO = 1.0;
        }

        private void Frm_ActionForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Refuses to close mid-animation; tim_Action_Tick hides the form once _Play turns
            // false.
            if (_Play)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                if (_lst_ActionType.Count < 1)
                    return;

                for (int i = 0; i < _lst_ActionType.Count; i++)
                {
                    // Any exception, including an index past the end of _lst_ShowText, is caught
                    // and ignored here.
                    CommonFunction.PlayAction(_lst_ActionType[i], _lst_ShowText[i]);
                }
            }
            catch (Exception)
            {

            }
        }

        public void PlayAction()
        {
            // Notifies the interaction object first, then restarts the step count and starts the
            // 10 ms timer.
            Frame.global_Set.IInteraction.ShowAction(_ActionKind);
            _Play = true;
            _CurNum = 0;
            tim_Action.Start();
        }

        private void tim_Action_Tick(object sender, EventArgs e)
        {
            if (_Play)
            {
                ChangeFormPosition();
                if (_Zoom)
                {
                    ChangeFormSize();
                }

                // Fading runs only in the second half. With _Speed 3 (17 steps) it starts once
                // _CurNum passes 8 (17/2 in integer division). Opacity goes 1.0, then 1 - 2/17 ≈
                // 0.882, then ≈ 0.765, dropping by about 0.118 per tick.
                if (_Opacity && _CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    Opacity = (_StartO - (_CurNum2 * _StartO / _ChangeValue[_Speed - 1]) * 2);
                    _CurNum2 = _CurNum2 + 1;
                }
            }
            else
            {
                // When a previous tick has ended the play, the timer stops and the form is hidden
                // rather than closed.
                tim_Action.Stop();
                Visible = false;
            }

            // Processes pending window messages so that each step's move is painted.
            Application.DoEvents();
        }

        private void ChangeFormPosition()
        {
            double x = 0.0;

            // Interpolates the form's centre from its starting centre toward _EndX. With 17 steps
            // the last drawn position is 16/17 of the way, because the step that would reach 17
            // sets _Play false instead.
            if (_ActionType == "直线")
            {
                if (_CurNum < _ChangeValue[_Speed - 1])
                {
                    x = this._StartX + this.Width / 2.0;

                    Left = (int)(x + _CurNum * (_EndX - x) / _ChangeValue[_Speed - 1]) - (int)(Width / 2.0);
                    Top = (int)(this._StartY + (_CurNum) * (this._EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                }
                else
                {
                    _Play = false;
                }
            }
            else if (_ActionType == "x直线")
            {
                if (_CurNum >= _ChangeValue[_Speed - 1])
                {
                    _Play = false;
                }
                else
                {
                    // This subtracts the offset, so the horizontal motion runs opposite to _EndX -
                    // _StartX; for the kinds set in InitContent that difference is zero and only
                    // Top changes.
                    this.Left = (int)(this._StartX - (_CurNum) * (this._EndX - this._StartX) / _ChangeValue[_Speed - 1]);
                    Top = (int)(this._StartY + (_CurNum) * (this._EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                }
            }
            else if (_ActionType == "圆8")
            {
                if (_CurNum >= _ChangeValue[_Speed - 1])
                {
                    _Play = false;
                }
                else
                {
                    // Moves the form around a circle of radius _ActionR whose centre is _ActionR
                    // below the start point. At step 0 it is at the top; the next steps move it
                    // left and down. The angle uses integer division before the conversion to
                    // radians, so with 17 steps step 1 gives 21° rather than 21.18°.
                    this.Left = (int)(this._StartX - Math.Sin(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180) * _ActionR);
                    Top = (int)(this._StartY + _ActionR - Math.Cos(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180) * _ActionR);
                    Console.WriteLine(this.Left + "-" + this.Top);
                    _CurNum++;
                }
            }
        }

        private void ChangeFormSize()
        {
            // In the second half, the width shrinks by 2/17 of the start width per tick (about
            // 18.7 px of 159 for _Speed 3). Height follows the original aspect ratio: width 140
            // gives 140*80/159 = 70.
            if (_ChangeType == "降低")
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    this.Width = (int)(_StartW - (_CurNum2) * _StartW / (_ChangeValue[_Speed - 1]) * 2);
                    _CurNum2++;
                }
                this.Height = (int)((this.Width * _StartH) / _StartW);
            }
            else if (_ChangeType == "增加")
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    // Same schedule as the shrink, but the width grows by _EndW * 2 / steps per
                    // tick.
                    this.Width = (int)(_StartW + (_CurNum2) * _EndW / (_ChangeValue[_Speed - 1]) * 2);
                    _CurNum2++;
                }
                this.Height = (int)((this.Width * _StartH) / _StartW);
            }
        }

        private void tim_Trans_Tick(object sender, EventArgs e)
        {
            // Raises Opacity by 0.5 per tick: from 0 it reaches 0.5, then 1.0, and the tick after
            // that stops the timer.
            if (this.Opacity < 1)
            {
                Opacity += 0.5;
                return;
            }
            else
            {
                tim_Trans.Stop();
            }
        }
    }
}
