/*
 * A WinForms control that shows one Cell's base range, its current point and the distance left to
 * each bound. It keeps these current by subscribing to the cell's change events when TargetCell is
 * set. It also draws a red border for bonus cells, fades its background in or out as it gains or
 * loses input-target status, and plays queued NotifyTips as a floating overlay. The overlay uses
 * two timers. A form timer created in the Load handler polls NotifyQueue. For each tip, a second
 * timer snapshots the control into a picture box and redraws the tip one pixel higher per frame
 * until its life span runs out; it then restarts the poller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool.Model;
using System.Collections;
using System.Reflection;
using System.ComponentModel;
using System.Timers;

namespace SOLVARIO.KJTool.UIComponent
{
    public class CellUI : UserControl
    {
        /// <summary>
        /// Six colors running from white to the highlight color; the last entry is LightPink, which
        /// is also the color used when animation is off, so both modes end on the same color.
        /// </summary>
        static Color[] backColoraray = {
                                           Color.White,
                                           Color.FromArgb(255, 241, 243),
                                           Color.FromArgb(255, 226, 231),
                                           Color.FromArgb(255, 212, 218),
                                           Color.FromArgb(255, 197, 205),
                                           Color.LightPink
                                       };

        private Cell _cell;
        public Cell TargetCell
        {
            get
            {
                return _cell;
            }
            set
            {
                // Setting a cell fills the base labels and the meter's success area, then
                // subscribes to both change events and unsubscribes from them when the control is
                // disposed.
                _cell = value;
                if (value != null)
                {
                    _cell.NowPointCanged += new EventHandler(_cell_NowPointCanged);
                    this.Disposed += (a, b)
                        =>
                        {
                            _cell.NowPointCanged -= new EventHandler(_cell_NowPointCanged);
                        };
                    lblBaseBottom.Text = _cell.BasePointBottom.ToString();
                    // The center is the integer mean of the bounds: for bottom 100 and top 105 it
                    // shows 102. Because the point handler parses this label back, it must hold a
                    // plain integer.
                    lblBaseCenter.Text = ((_cell.BasePointBottom + _cell.BasePointTop) / 2).ToString();
                    lblBaseTop.Text = _cell.BasePointTop.ToString();

                    kajiMeter.SuccessAreaBottom = _cell.BasePointBottom;
                    kajiMeter.SuccessAreaTop = _cell.BasePointTop;

                    // Called directly with null event args so the labels and the meter show the
                    // current point before any change event fires.
                    _cell_NowPointCanged(_cell, null);
                    _cell.NowPointStatusChanged += new EventHandler(_cell_NowPointStatusChanged);
                    this.Disposed += (a, b)
                        =>
                        {
                            _cell.NowPointStatusChanged -= new EventHandler(_cell_NowPointStatusChanged);
                        };
                }
            }
        }

        /// <summary>
        /// Id of the most recent fade. An older fade's timer sees a mismatch and stops, though it
        /// may paint one more frame before it does.
        /// </summary>
        private Guid effectId;

        private bool _isInputTarget;
        public bool IsInputTarget
        {
            get
            {
                return _isInputTarget;
            }
            set
            {
                if (_isInputTarget != value)
                {
                    _isInputTarget = value;

                    // A hidden control records the new state but leaves its background color
                    // unchanged.
                    if (!Visible)
                    {
                        return;
                    }

                    if (EnvironmentParam.EnableAnimeEffect)
                    {
                        // 15ms間隔の6段階、90msで遷移
                        var tm = new System.Timers.Timer();
                        // Six colors at 15 ms give the 90 ms transition; each tick applies the
                        // next color.
                        tm.Interval = 15;

                        // Captured by the Elapsed handler and advanced once per tick to pick the
                        // next color.
                        int counter = 0;
                        Color[] colGrad = backColoraray;
                        if (_isInputTarget)
                        {
                            // 強調領域を白→強調色へ移す
                        }
                        else
                        {
                            // 強調領域を強調色→白へ移す
                            colGrad = backColoraray.Reverse().ToArray();
                        }

                        var selfId = Guid.NewGuid();
                        effectId = selfId;

                        // No SynchronizingObject is set, so Elapsed runs on a pool thread and the
                        // color change is marshalled to the UI thread through Invoke.
                        tm.Elapsed += (a, b)
                            =>
                            {
                                MethodInvoker dlg = () =>
                                    {
                                        // Math.Min keeps the index inside the array even if
                                        // another tick arrives after the last color.
                                        BackColor = colGrad[Math.Min(counter, colGrad.Length - 1)];
                                    };
                                this.Invoke(dlg);

                                counter++;
                                // Stops after the sixth color, or as soon as a newer fade has
                                // taken over effectId.
                                if (counter >= colGrad.Length ||
                                    selfId != effectId)
                                {
                                    tm.Enabled = false;
                                    tm.Dispose();
                                }
                            };
                        tm.Enabled = true;
                    }
                    else
                    {
                        // 別スレッドではないので、時間間隔は考えなくてよい。
                        this.SuspendLayout();
                        // The color is set in one step here because no timer is involved.
                        if (_isInputTarget)
                        {
                            // 強調領域を白→強調色へ移す
                            BackColor = Color.LightPink;
                        }
                        else
                        {
                            // 強調領域を強調色→白へ移す
                            BackColor = Color.White;
                        }
                        this.ResumeLayout(false);
                    }
                }
            }
        }

        private bool _isBonus;
        public bool IsBonus
        {
            get
            {
                return _isBonus;
            }
            set
            {
                _isBonus = value;
                // Refresh repaints at once, so OnPaint draws or drops the red border straight
                // away.
                Refresh();
            }
        }

        private bool _isRightPos;
        public bool IsRightPos
        {
            get
            {
                return _isRightPos;
            }
            set
            {
                _isRightPos = value;
                // The meter's direction follows the position: right-side cells fill left to right.
                kajiMeter.IsLtoR = value;
            }
        }

        private decimal _meterWidthPer = 1.0M;
        public decimal MeterWidthPer
        {
            get
            {
                return _meterWidthPer;
            }
            set
            {
                // The new width is scaled from the canvas's current width, so repeated sets
                // compound. With a 185-pixel canvas, 0.8 gives 148, and 0.8 again gives 118.
                var origW = (decimal)kajiMeter.pbCanvas.Width;
                var origWid = origW;

                // Values at or below 0.5, including zero and negatives, are clamped to 0.5.
                if (value <= 0.5M)
                {
                    _meterWidthPer = 0.5M;
                }
                else
                {
                    _meterWidthPer = value;
                }

                origW = origW * _meterWidthPer;
                // The product is truncated, so 185 × 0.75 = 138.75 becomes 138.
                kajiMeter.Width = (int)origW;
                kajiMeter.pbCanvas.Width = (int)origW;
                // For left-side cells the meter moves right by the width it lost, so its right
                // edge stays in place: shrinking from 185 to 148 moves it 37 pixels.
                if (!IsRightPos)
                {
                    kajiMeter.Left = kajiMeter.Left +
                                     (int)origWid - (int)origW;
                }
            }
        }

        /// <summary>
        /// Text of the input label, which the Load handler hides in simulator mode.
        /// </summary>
        public string InputPoint
        {
            get
            {
                return lblInputText.Text;
            }
            set
            {
                lblInputText.Text = value;
            }
        }

        /// <summary>
        /// Created in the Load handler, so it is null until the control has loaded.
        /// </summary>
        public Queue<NotifyTips> NotifyQueue;

        /// <summary>
        /// Polls NotifyQueue. It is disabled while a tip plays, so tips appear one at a time.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Overlay that covers the upper part of the control and shows a snapshot of it with the
        /// current tip drawn on top.
        /// </summary>
        private PictureBox notifyCanpas;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label lblBaseTop;
        private Label lblBaseCenter;
        private Label lblBaseBottom;
        private Label lblRestTop;
        private Label lblRestCenter;
        private Label lblRestBottom;
        private Label lblNow;
        private KajiMeter kajiMeter;
        private Label lblInputText;

        public CellUI()
        {
            InitializeComponent();
            // Not selectable, so clicking the cell does not take focus away from the form.
            this.SetStyle(ControlStyles.Selectable, false);
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // If focus still arrives, it is handed straight back to the form.
            this.GotFocus += (a, b)
                =>
                {
                    this.FindForm().Focus();
                };
            // Clicks on each child present at this point are re-raised as this control's own
            // Click, so CellUI_Click runs wherever the user clicks.
            foreach (Control c in this.Controls)
            {
                c.Click += (a, b)
                    =>
                    {
                        OnClick(null);
                    };
            }
        }

        void _cell_NowPointCanged(object sender, EventArgs e)
        {
            this.SuspendLayout();

            // Each remaining value is a bound minus the current point. With bottom 100, top 110
            // and now 95, the labels show 5, 10 and 15, using the stored center of 105.
            lblNow.Text = TargetCell.NowPoint.ToString();
            lblRestBottom.Text = (TargetCell.BasePointBottom - TargetCell.NowPoint).ToString();
            lblRestCenter.Text = (Int32.Parse(lblBaseCenter.Text) - TargetCell.NowPoint).ToString();
            lblRestTop.Text = (TargetCell.BasePointTop - TargetCell.NowPoint).ToString();

            kajiMeter.NowPoint = TargetCell.NowPoint;

            this.ResumeLayout(true);
        }

        void _cell_NowPointStatusChanged(object sender, EventArgs e)
        {
            // Only these three statuses change the color; any other value leaves it as it is.
            switch (_cell.NowPointStatus)
            {
                case NowPointStatus.Under:
                    lblNow.ForeColor = SystemColors.ControlText;
                    break;
                case NowPointStatus.IsSuccess:
                    lblNow.ForeColor = Color.Blue;
                    break;
                case NowPointStatus.Over:
                    lblNow.ForeColor = Color.Red;
                    break;
            }

            // The meter redraws its base image to match the status.
            kajiMeter.RefreshBaseImage(_cell.NowPointStatus);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (IsBonus)
            {
                // DrawRectangle draws one pixel past the given size, so the size is reduced by one
                // to keep the right and bottom edges inside the control.
                Size bonusIndSize = new Size(this.Size.Width - 1, Size.Height - 1);
                e.Graphics.DrawRectangle(Pens.Red, new Rectangle(Point.Empty, bonusIndSize));
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Runs on each poll. With animation off, the tip is taken from the queue and not
            // shown, and the 5000 ms poll drains one tip per tick.
            if (NotifyQueue.Count > 0)
            {
                NotifyTips notify = NotifyQueue.Dequeue();

                if (!EnvironmentParam.EnableAnimeEffect)
                {
                    return;
                }

                // The poller stays off until the last frame of this tip turns it back on.
                timer.Enabled = false;
                Bitmap baseBmp = new Bitmap(notifyCanpas.Width, notifyCanpas.Height);
                var dirtyRectangle = new Rectangle(0,
                                 0,
                                 notifyCanpas.Width,
                                 notifyCanpas.Height);
                // The overlay is hidden at this point, so the snapshot shows only the control. Its
                // size excludes the meter and a 10-pixel margin.
                this.DrawToBitmap(baseBmp, dirtyRectangle);
                // A separate copy is shown so baseBmp stays a clean background for every frame.
                notifyCanpas.Image = new Bitmap(baseBmp);
                notifyCanpas.Visible = true;

                // Centers the tip in the whole control; each frame then moves it up by one pixel.
                notify.Location = new Point(this.Size.Width / 2 - notify.Size.Width / 2,
                                            this.Size.Height /2 - notify.Size.Height / 2);

                var tm = new System.Timers.Timer();
                // Frames run on the UI thread that owns the picture box, one at a time.
                tm.SynchronizingObject = this;
                // Recover tips wait one second before the first frame; the first tick then resets
                // the interval to 20 ms for the rest.
                tm.Interval = (notify.Kind == NotifyTips.NotifyKind.Recover) ? 1000 : 20;
                tm.Elapsed += (a, b)
                    =>
                    {
                        // A tick already queued when the last frame cleaned up does nothing.
                        if (!tm.Enabled) return;
                        tm.Interval = 20;

                        // At the end of its life span, the tip, its timer and the background are
                        // released. The poller is restarted, the overlay is hidden and the last
                        // frame is disposed.
                        if (notify.LifeSpan <= 0)
                        {
                            baseBmp.Dispose();
                            tm.Enabled = false;
                            tm.Dispose();
                            notify.Dispose();

                            MethodInvoker mi = () =>
                                {
                                    timer.Enabled = true;
                                    notifyCanpas.Visible = false;
                                    notifyCanpas.Image.Dispose();

                                };

                            this.Invoke(mi);
                            return;
                        }

                        // Each frame starts from a fresh copy of the clean background, so earlier
                        // tip positions do not smear.
                        var target = new Bitmap(baseBmp);
                        notify.Location = new Point(notify.Location.X, notify.Location.Y - 1);
                        // The tip fades out once LifeSpan × 2 drops below 15, with alpha LifeSpan
                        // × 2 × 255 / 15. For LifeSpan 7, 3 and 1 this gives 238, 102 and 34.
                        if ((notify.LifeSpan * 2) < 15)
                        {
                            notify.FillColor = Color.FromArgb((notify.LifeSpan * 2) * 255 / 15, notify.FillColor);
                        }
                        notify.Paint(target);
                        // The previous frame is disposed only after the picture box has switched
                        // to the new one.
                        var oldImg = notifyCanpas.Image;
                        notifyCanpas.Image = target;
                        if (oldImg != null)
                        {
                            oldImg.Dispose();
                        }

                        // While more tips wait, the life span drops by 3 per frame, so the current
                        // tip ends about three times sooner.
                        if (NotifyQueue.Count > 0)
                        {
                            notify.LifeSpan -= 3;
                        }
                        else
                        {
                            notify.LifeSpan -= 1;
                        }
                    };
                tm.Enabled = true;
            }
        }

        private void CellUI_Load(object sender, EventArgs e)
        {
            // The queue, the overlay and the poller are created here, so they use the control's
            // size at load time.
            NotifyQueue = new Queue<NotifyTips>();

            notifyCanpas = new PictureBox();
            notifyCanpas.GotFocus += (a, b)
                =>
                {
                    Parent.Focus();
                };
            // The overlay is disabled so it takes no input; if it still gets focus, focus passes
            // to the parent.
            notifyCanpas.Enabled = false;
            notifyCanpas.Location = new Point(0, 0);
            notifyCanpas.Margin = new Padding(0);
            notifyCanpas.Padding = new Padding(0);
            notifyCanpas.BorderStyle = BorderStyle.None;
            // At the designer size of 202 by 116, with a 28-pixel meter, the overlay is 202 by 78.
            notifyCanpas.Size = new Size(Width, Height - kajiMeter.Height - 10);
            notifyCanpas.Visible = false;
            this.Controls.Add(notifyCanpas);
            // Brought to the front so it draws over the labels when shown.
            notifyCanpas.BringToFront();

            if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater)
            {
                lblInputText.Visible = false;
            }
            else
            {
                lblInputText.Visible = true;
                lblInputText.Text = string.Empty;
            }

            timer = new System.Windows.Forms.Timer();
            // With animation, the queue is polled every 100 ms; without it, every 5000 ms, when
            // tips are dropped unseen.
            if (EnvironmentParam.EnableAnimeEffect)
            {
                timer.Interval = 100;
            }
            else
            {
                timer.Interval = 5000;
            }
            timer.Tick += new System.EventHandler(timer_Tick);
            timer.Enabled = true;
        }

        private void CellUI_Click(object sender, EventArgs e)
        {
            // A disabled cell ignores clicks, including those forwarded from its children.
            if (!Enabled)
            {
                return;
            }

            FindForm().Focus();
        }

        /// <summary>
        /// Returns the cell to its idle look. Clearing IsInputTarget fades the highlight out only
        /// if it was set and the control is visible.
        /// </summary>
        public void Rest()
        {
            IsInputTarget = false;
            IsBonus = false;
            InputPoint = string.Empty;
            kajiMeter.Rest();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The queue timer stops with the control, so it no longer snapshots it.
            if (disposing && timer != null)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out fixed pixel positions inside a 202 by 116 control; the label texts shown here
        /// are replaced once TargetCell is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblBaseTop = new System.Windows.Forms.Label();
            this.lblBaseCenter = new System.Windows.Forms.Label();
            this.lblBaseBottom = new System.Windows.Forms.Label();
            this.lblRestTop = new System.Windows.Forms.Label();
            this.lblRestCenter = new System.Windows.Forms.Label();
            this.lblRestBottom = new System.Windows.Forms.Label();
            this.lblNow = new System.Windows.Forms.Label();
            this.kajiMeter = new KajiMeter();
            this.lblInputText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(105, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 11);
            this.label1.TabIndex = 0;
            this.label1.Text = "上";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(105, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 11);
            this.label2.TabIndex = 1;
            this.label2.Text = "下";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(105, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 11);
            this.label3.TabIndex = 2;
            this.label3.Text = "中";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(125, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 11);
            this.label4.TabIndex = 4;
            this.label4.Text = "基準";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(68, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 11);
            this.label5.TabIndex = 5;
            this.label5.Text = "今";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(172, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 11);
            this.label6.TabIndex = 6;
            this.label6.Text = "残り";
            // 
            // lblBaseTop
            // 
            this.lblBaseTop.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBaseTop.Location = new System.Drawing.Point(116, 18);
            this.lblBaseTop.Name = "lblBaseTop";
            this.lblBaseTop.Size = new System.Drawing.Size(39, 19);
            this.lblBaseTop.TabIndex = 3;
            this.lblBaseTop.Text = "100";
            this.lblBaseTop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBaseCenter
            // 
            this.lblBaseCenter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBaseCenter.Location = new System.Drawing.Point(116, 38);
            this.lblBaseCenter.Name = "lblBaseCenter";
            this.lblBaseCenter.Size = new System.Drawing.Size(39, 19);
            this.lblBaseCenter.TabIndex = 7;
            this.lblBaseCenter.Text = "100";
            this.lblBaseCenter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBaseBottom
            // 
            this.lblBaseBottom.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBaseBottom.Location = new System.Drawing.Point(116, 60);
            this.lblBaseBottom.Name = "lblBaseBottom";
            this.lblBaseBottom.Size = new System.Drawing.Size(39, 19);
            this.lblBaseBottom.TabIndex = 8;
            this.lblBaseBottom.Text = "100";
            this.lblBaseBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRestTop
            // 
            this.lblRestTop.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRestTop.Location = new System.Drawing.Point(159, 18);
            this.lblRestTop.Name = "lblRestTop";
            this.lblRestTop.Size = new System.Drawing.Size(40, 19);
            this.lblRestTop.TabIndex = 10;
            this.lblRestTop.Text = "-100";
            this.lblRestTop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRestCenter
            // 
            this.lblRestCenter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRestCenter.Location = new System.Drawing.Point(159, 38);
            this.lblRestCenter.Name = "lblRestCenter";
            this.lblRestCenter.Size = new System.Drawing.Size(40, 19);
            this.lblRestCenter.TabIndex = 11;
            this.lblRestCenter.Text = "-100";
            this.lblRestCenter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRestBottom
            // 
            this.lblRestBottom.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRestBottom.Location = new System.Drawing.Point(159, 60);
            this.lblRestBottom.Name = "lblRestBottom";
            this.lblRestBottom.Size = new System.Drawing.Size(40, 19);
            this.lblRestBottom.TabIndex = 12;
            this.lblRestBottom.Text = "-100";
            this.lblRestBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNow
            // 
            this.lblNow.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNow.Location = new System.Drawing.Point(53, 44);
            this.lblNow.Name = "lblNow";
            this.lblNow.Size = new System.Drawing.Size(46, 30);
            this.lblNow.TabIndex = 9;
            this.lblNow.Text = "100";
            this.lblNow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kajiMeter
            // 
            this.kajiMeter.IsLtoR = true;
            this.kajiMeter.Location = new System.Drawing.Point(5, 84);
            this.kajiMeter.Name = "kajiMeter";
            this.kajiMeter.NowPoint = 0;
            this.kajiMeter.Size = new System.Drawing.Size(185, 28);
            this.kajiMeter.SuccessAreaBottom = 0;
            this.kajiMeter.SuccessAreaTop = 0;
            this.kajiMeter.TabIndex = 13;
            // 
            // lblInputText
            // 
            this.lblInputText.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInputText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblInputText.Location = new System.Drawing.Point(4, 25);
            this.lblInputText.Name = "lblInputText";
            this.lblInputText.Size = new System.Drawing.Size(43, 49);
            this.lblInputText.TabIndex = 14;
            this.lblInputText.Text = "123";
            this.lblInputText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CellUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblInputText);
            this.Controls.Add(this.kajiMeter);
            this.Controls.Add(this.lblNow);
            this.Controls.Add(this.lblRestBottom);
            this.Controls.Add(this.lblRestCenter);
            this.Controls.Add(this.lblRestTop);
            this.Controls.Add(this.lblBaseBottom);
            this.Controls.Add(this.lblBaseCenter);
            this.Controls.Add(this.lblBaseTop);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "CellUI";
            this.Size = new System.Drawing.Size(202, 116);
            this.Load += new System.EventHandler(this.CellUI_Load);
            this.Click += new System.EventHandler(this.CellUI_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
