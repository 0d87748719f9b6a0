/*
 * Draws a horizontal progress meter in one picture box and a strip of skill ranges in a second
 * picture box beneath it. A cached base bitmap holds the outlined shape and the lime success band.
 * Each redraw copies it and paints the current value over it: orange up to the band's lower bound,
 * yellow inside the band and red past the upper bound. Setting NowPoint either repaints at once or
 * queues the change for a polling timer, which plays it as sixteen frames on a faster timer and
 * pauses itself until they end. Widths scale so the band's upper bound sits at five sixths of the
 * canvas width, and IsLtoR mirrors everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.UIComponent
{
    public class KajiMeter : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The full canvas width stands for 1.2 times SuccessAreaTop, so values up to 20% above the
        /// top still fit. For example, top 100 gives a 120-point scale, about 1.54 pixels per point
        /// on a 185-pixel canvas.
        /// </summary>
        static readonly decimal BarTopRate = 12.0M / 10.0M;
        /// <summary>
        /// Pixel width of the pointed tip. DrawBaseMeter shortens the body by this amount and
        /// places the tip on the right, or at x = 0 when mirrored.
        /// </summary>
        const float TriangleAge = 5f;
        const float BorderWidth = 1f;
        /// <summary>
        /// Height of pbCanvas and the y position of pbSKillArea in the layout code; also bounds the
        /// outline shape.
        /// </summary>
        const int MerterHeigt = 18;

        #region prop
        /// <summary>
        /// Null until first read, then rebuilt only by RefreshBaseImage.
        /// </summary>
        private Bitmap _baseImage = null;
		/// <summary>
		/// Shared by the BaseImage getter and RefreshBaseImage, so a lazy build and a rebuild
		/// cannot run at the same time.
		/// </summary>
		private object _baseImageLoc = new object();
        /// <summary>
        /// The background shape plus the green success band. It is built once and reused behind
        /// every frame until RefreshBaseImage replaces it. It is locked while it is built or
        /// replaced.
        /// </summary>
        private Bitmap BaseImage
        {
            get
            {
                lock (_baseImageLoc)
                {
                    if (_baseImage == null)
                    {
                        // Sized from the canvas at first use. Later size changes are not picked up
                        // until RefreshBaseImage runs.
                        _baseImage = new Bitmap(pbCanvas.Width, pbCanvas.Height);

                        var g = Graphics.FromImage(_baseImage);

                        // A lazy build always uses the Under outline. Only RefreshBaseImage can
                        // choose another status.
                        DrawBaseMeter(g, NowPointStatus.Under);
                        DrawSuccessArea(g);
                        g.Dispose();
                    }
                }
                return _baseImage;
            }
        }

        /// <summary>
        /// True draws from left to right with the tip on the right. False mirrors the bar, the band
        /// and the skill strip. The constructor sets it to true.
        /// </summary>
        public bool IsLtoR { get; set; }

        /// <summary>
        /// Outline pens chosen by status: thin black for Under, 2-pixel yellow for IsSuccess and
        /// 2-pixel orange for Over. They are static and shared by every instance.
        /// </summary>
        private static Pen underPen = Pens.Black;
        private static Pen successPen = new Pen(Color.Yellow, 2);
        private static Pen overPen = new Pen(Color.DarkOrange, 2);


        /// <summary>
        /// Kept as decimal so the pixel scaling in DrawMeter keeps fractions. The property exposes
        /// it as int.
        /// </summary>
        private decimal _successAreaBottom;
        /// <summary>
        /// 成功領域下限
        /// </summary>
        public int SuccessAreaBottom
        {
            get { return (int)_successAreaBottom; }
            set
            {
                if (_successAreaBottom == value) return;
                _successAreaBottom = value;
                // Shows a copy of the cached base image; the band in it is the one drawn when the
                // cache was built. The copy it replaces is disposed.
                if (_successAreaBottom > 0 && _successAreaTop > 0)
                {
                    var oldImage = pbCanvas.Image;
                    pbCanvas.Image = new Bitmap(BaseImage);
                    if (oldImage != null) oldImage.Dispose();
                }
            }
        }
        private decimal _successAreaTop;
        /// <summary>
        /// 成功領域上限
        /// </summary>
        public int SuccessAreaTop
        {
            get { return (int)_successAreaTop; }
            set
            {
                if (_successAreaTop == value) return;
                // Same rule as SuccessAreaBottom: once both bounds are positive, the canvas is
                // reset to a copy of the cache. This also removes the progress bar until the next
                // NowPoint draw.
                _successAreaTop = value;
                if (_successAreaBottom > 0 && _successAreaTop > 0)
                {
                    var oldImage = pbCanvas.Image;
                    pbCanvas.Image = new Bitmap(BaseImage);
                    if (oldImage != null) oldImage.Dispose();
                }
            }
        }

        /// <summary>
        /// Created on Load. It polls the change queue every 100 ms when animation is enabled and
        /// every second otherwise, and it is switched off while a change plays.
        /// </summary>
        private Timer timer;

        #region Dev
        /// <summary>
        /// One queued NowPoint change: motoPoint is the value before it and newPoint is the target.
        /// </summary>
        class NowPointChangeDev
        {
            public int motoPoint { get; set; }
            public int newPoint { get; set; }
        }
        /// <summary>
        /// First-in first-out list of pending animated changes, filled by the NowPoint setter and
        /// drained by timer_Tick and its frame timer.
        /// </summary>
        private Queue<NowPointChangeDev> NowPointChangeQueue;
        #endregion

        private decimal _nowPoint;
        /// <summary>
        /// 現在値
        /// </summary>
        public int NowPoint
        {
            get { return (int)_nowPoint; }
            set
            {
                if (_nowPoint == value) return;

                // Zero, or animation turned off, repaints at once. A copy of the base image gets
                // the bar, and the old canvas image is disposed while the box is hidden, then
                // replaced.
                if (value == 0 || !EnvironmentParam.EnableAnimeEffect)
                {
                    var btmp = new Bitmap(BaseImage);
                    var g = Graphics.FromImage(btmp);
                    DrawProgressMeter(g, value);
                    g.Dispose();

                    if (pbCanvas.Image != null)
                    {
                        pbCanvas.Visible = false;
                        pbCanvas.Image.Dispose();
                    }
                    pbCanvas.Image = btmp;
                    pbCanvas.Visible = true;
                }
                else
                {
                    // Otherwise the change is only queued. The canvas catches up later through
                    // timer_Tick, starting from the value held before this assignment.
                    var dev = new NowPointChangeDev();
                    dev.motoPoint = (int)_nowPoint;
                    dev.newPoint = value;
                    NowPointChangeQueue.Enqueue(dev);
                }
                // Takes the target at once even while frames are pending, so NowPoint and the
                // skill strip show the target rather than the frame on screen.
                _nowPoint = value;

                // In Calculator mode the skill strip is redrawn, because its ranges are offset by
                // the current value.
                if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Calculator)
                    DrawSkillDamageArea();
            }
        }

        /// <summary>
        /// Null means no damage skill is selected. Every range in the strip is then drawn 2 pixels
        /// short.
        /// </summary>
        private SkillDamage? _selectedSkillDamage;
        /// <summary>
        /// 選択中スキル
        /// </summary>
        public SkillDamage? SelectedSkillDamage
        {
            get { return _selectedSkillDamage; }
            set
            {
                if (_selectedSkillDamage != value)
                {
                    _selectedSkillDamage = value;
                    DrawSkillDamageArea();
                }
            }
        }

        #endregion

        public KajiMeter()
        {
            InitializeComponent();

            // The meter never takes keyboard focus.
            this.SetStyle(ControlStyles.Selectable, false);

            this.IsLtoR = true;
            _successAreaBottom = 0;
            _successAreaTop = 0;
            _nowPoint = 0;

            this.Disposed += new EventHandler(KajiMeter_Disposed);
            // Keeps the skill strip as wide as the canvas whenever the canvas is resized.
            this.pbCanvas.SizeChanged += (a, b) =>
            {
                this.pbSKillArea.Width = this.pbCanvas.Width;
            };

            // Static events hold a reference to this control until KajiMeter_Disposed detaches
            // them.
            EnvironmentParam.ThermometerChanged += EnvironmentParam_ThermometerCanged;
            EnvironmentParam.SelectedSkillChanged += new EventHandler(EnvironmentParam_SelectedSkillChanged);

            NowPointChangeQueue = new Queue<NowPointChangeDev>();
            // The polling timer only exists after Load, so changes queued earlier play once the
            // control is loaded.
            Load += (a, b) =>
            {
                timer = new Timer();
                if (EnvironmentParam.EnableAnimeEffect)
                    timer.Interval = 100;
                else
                    timer.Interval = 1000;
                timer.Tick += timer_Tick;
                timer.Enabled = true;
            };

			//Click
			foreach (Control ctrl in Controls)
			{
				// Clicks on either picture box are raised as a click on the meter itself, with
				// null event args.
				ctrl.Click += (a, b) => { OnClick(null); };
			}
        }

        /// <summary>
        /// Maps the globally selected skill to its damage level. No selection, or a skill that is
        /// not a damage skill, clears it. The setter redraws the strip only on a real change.
        /// </summary>
        void EnvironmentParam_SelectedSkillChanged(object sender, EventArgs e)
        {
            if (EnvironmentParam.SelectedSkill == null || !EnvironmentParam.SelectedSkill.IsDamegeSkill)
                SelectedSkillDamage = null;
            else
                SelectedSkillDamage = EnvironmentParam.SelectedSkill.SkillDamage;
        }
        /// <summary>
        /// Releases the static event subscriptions, the polling timer and the three bitmaps. Each
        /// disposal sits in its own try block, so a failure is traced and the rest still run.
        /// </summary>
        private void KajiMeter_Disposed(object sender, EventArgs e)
        {
            EnvironmentParam.ThermometerChanged -= EnvironmentParam_ThermometerCanged;
            // A new delegate with the same target and method equals the one added, so this removes
            // the subscription.
            EnvironmentParam.SelectedSkillChanged -= new EventHandler(EnvironmentParam_SelectedSkillChanged);

            if (timer != null)
            {
                timer.Enabled = false;
                timer.Dispose();
            }

            if (pbCanvas != null && pbCanvas.Image != null)
            {
                try
                {
                    pbCanvas.Image.Dispose();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                }
            }
            if (pbSKillArea != null && pbSKillArea.Image != null)
            {
                try
                {
                    pbSKillArea.Image.Dispose();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                }
            }
            if (_baseImage != null)
            {
                try
                {
                    _baseImage.Dispose();
                    _baseImage = null;
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                }
            }
        }


        /// <summary>
        /// 現在値更新
        /// </summary>
        private void DrawProgressMeter(Graphics g, int paramNowPoint)
        {
            // Zero paints nothing over the base image.
            if (paramNowPoint == 0) return;

            // With bottom 60 and top 80: 50 paints orange 0–50; 70 paints orange 0–60 and yellow
            // 60–70; 90 paints orange 0–60, yellow 60–80 and red 80–90.
            DrawMeter(g, Brushes.Orange, 0,
                                    Math.Min((decimal)paramNowPoint, this._successAreaBottom));
            // The yellow and red segments pass forceDisp, so even a one-point step shows at least
            // 2 pixels.
            if (paramNowPoint >= SuccessAreaBottom)
            {
                DrawMeter(g, Brushes.Yellow, _successAreaBottom,
                                   Math.Min(_successAreaTop, paramNowPoint), true);
            }
            if (paramNowPoint > SuccessAreaTop)
            {
                DrawMeter(g, Brushes.Red, _successAreaTop, paramNowPoint, true);
            }
        }

        private void DrawSuccessArea(Graphics g)
        {
            // Returns when the top is not positive, since DrawMeter divides by a scale built from
            // the top.
            if (SuccessAreaTop <= 0) return;

            DrawMeter(g, Brushes.Lime, _successAreaBottom, SuccessAreaTop);
        }


        /// <summary>
        /// Rebuilds the cache at the current canvas size with the outline for nps and disposes the
        /// old one. The canvas is not repainted here; the next draw that copies BaseImage picks it
        /// up.
        /// </summary>
        public void RefreshBaseImage(NowPointStatus nps)
        {
            lock (_baseImageLoc)
            {
                if (_baseImage != null) _baseImage.Dispose();

                _baseImage = new Bitmap(pbCanvas.Width, pbCanvas.Height);

                var g = Graphics.FromImage(_baseImage);

                DrawBaseMeter(g, nps);
                DrawSuccessArea(g);
                g.Dispose();
            }
        }

        /// <summary>
        /// Builds a closed path from four short Bezier corners plus one curve collapsed to a single
        /// point at mid-height on the tip side, which gives the pointed end. The path is filled
        /// dark gray and outlined with the pen for nps.
        /// </summary>
        private void DrawBaseMeter(Graphics g, NowPointStatus nps)
        {
            var borderW = 2F;
            var age = TriangleAge;
            var sabun = 0.5522847466666668F * borderW;
            var offsetY = 0F;
            // Any status other than Under moves the top edge down one pixel. The height shrinks by
            // the same amount, so the bottom stays at 17.
            if (nps != NowPointStatus.Under)
            {
                offsetY = BorderWidth;
            }
            float x, y;
            // Left to right keeps the body at x = 0 with the tip past its right edge. Mirrored,
            // the body starts at the tip width so the tip reaches x = 0.
            if (IsLtoR)
            {
                x = 0;
            }
            else
            {
                x = age;
            }
            y = 0F + offsetY;
            // On a 185-pixel canvas, w = 185 − 5 − 1 = 179, so left to right the tip point is at 0
            // + 179 + 5 = 184.
            var w = this.pbCanvas.Width - age - BorderWidth;
            var h = MerterHeigt - BorderWidth - offsetY;
            var p = new System.Drawing.Drawing2D.GraphicsPath();
            p.StartFigure();
            p.AddBezier(x, y + borderW, x, y + borderW - sabun, x + borderW - sabun, y, x + borderW, y);  // P0, P1, P2, P3
            p.AddBezier(x + w - borderW, y, x + w - borderW + sabun, y, x + w, y + borderW - sabun, x + w, y + borderW);  // P0, P1, P2, P3
            if (IsLtoR)
            { p.AddBezier(x + w + age, y + h / 2, x + w + age, y + h / 2, x + w + age, y + h / 2, x + w + age, y + h / 2); }  // P0, P1, P2, P3
            p.AddBezier(x + w, y + h - borderW, x + w, y + h - borderW + sabun, x + w - borderW + sabun, y + h, x + w - borderW, y + h);  // P0, P1, P2, P3
            p.AddBezier(x + borderW, y + h, x + borderW - sabun, y + h, x, y + h - borderW + sabun, x, y + h - borderW);  // P0, P1, P2, P3
            if (!IsLtoR)
            { p.AddBezier(0, y + h / 2, 0, y + h / 2, 0, y + h / 2, 0, y + h / 2); }  // P0, P1, P2, P3
            p.CloseFigure();
            g.FillPath(Brushes.DarkGray, p);

            Pen pen = underPen;
            if (nps == NowPointStatus.IsSuccess)
                pen = successPen;
            else if (nps == NowPointStatus.Over)
                pen = overPen;
            g.DrawPath(pen, p);
        }
        
        /// <summary>
        /// Fills a 16-pixel bar from fromPt to toPt at y = 1. With top 100, width 185, from 0 to
        /// 50: width = ceil(50 × 185 / 120) = 78 and x = floor(0) + 1 = 1. Mirrored, x = 185 −
        /// ceil(toPt × 185 / 120) − 1, so bars grow from the right.
        /// </summary>
        private void DrawMeter(Graphics g, Brush br, decimal fromPt, decimal toPt, bool forceDisp = false)
        {
            // Needs a positive SuccessAreaTop; a zero tp makes the decimal divisions below throw.
            var tp = this._successAreaTop * BarTopRate;
            var pny = new Point(0, 1);
            var sz = new Size(0, 16);

            var px = toPt - fromPt;
            sz.Width = (int)Math.Ceiling(px * this.pbCanvas.Size.Width / tp);

            //強制表示ONで1ptも描写できないときは、2ptは表示する
            if (forceDisp && sz.Width <= 1) sz.Width = 2;

            if (IsLtoR)
                pny.X = (int)(Math.Floor(fromPt * this.pbCanvas.Size.Width / tp)) + 1;
            else
                pny.X = this.pbCanvas.Size.Width - (int)Math.Ceiling(toPt * this.pbCanvas.Size.Width / tp) - 1;

            g.FillRectangle(br, pny.X, pny.Y, sz.Width, sz.Height);
        }


        /// <summary>
        /// One coloured skill range in points, before the current value is added.
        /// </summary>
        private class SkilkDamageArea
        {
            public SkillDamage SkillDamage { get; set; }
            public Brush Bursh { get; set; }
            public int FromPt { get; set; }
            public int ToPt { get; set; }
        }

        /// <summary>
        /// スキル効果範囲の描写
        /// </summary>
        private void DrawSkillDamageArea()
        {
            // While the parent is disabled nothing is redrawn, and the strip keeps its last image.
            if (!this.Parent.Enabled) return;

            var lst = new List<SkilkDamageArea>();
            foreach (SkillDamage sd in Enum.GetValues(typeof(SkillDamage)))
            {
                // Skill0_8 never gets a range in the strip.
                if (sd == SkillDamage.Skill0_8) continue;

                Brush bursh = null;
                switch (sd)
                {
                    case SkillDamage.Skill0_5: bursh = Brushes.LightSkyBlue; break;
                    case SkillDamage.Skill1_0: bursh = Brushes.Orange; break;
                    case SkillDamage.Skill1_2: bursh = Brushes.LimeGreen; break;
                    case SkillDamage.Skill2_0: bursh = Brushes.Chocolate; break;
                    case SkillDamage.Skill2_5: bursh = Brushes.RoyalBlue; break;
                    case SkillDamage.Skill3_0: bursh = Brushes.MediumVioletRed; break;
                }

                var sda = new SkilkDamageArea();
                sda.SkillDamage = sd;
                sda.Bursh = bursh;
                // A range runs from the damage for the first StdDamageList entry to the damage for
                // the last, looked up per skill in DamageTable.
                sda.FromPt = KJCommon.DamageTable[sd][KJCommon.StdDamageList[0]];
                sda.ToPt = KJCommon.DamageTable[sd][
                    KJCommon.StdDamageList[KJCommon.StdDamageList.Count - 1]];

                // A bonus cell doubles both ends, so 10–14 becomes 20–28. The cast needs the
                // parent to be a CellUI.
                if (((CellUI)this.Parent).IsBonus)
                {
                    sda.FromPt *= 2;
                    sda.ToPt *= 2;
                }

                lst.Add(sda);
            }
            // Reversed, so later enum values paint first and earlier ones end up on top where
            // ranges overlap.
            lst.Reverse();

            var tp = this._successAreaTop * BarTopRate;
            var pny = new Point(0);
            var sz = new Size(0, pbSKillArea.Height);

            var btmp = new Bitmap(pbSKillArea.Width, pbSKillArea.Height);
            var g = Graphics.FromImage(btmp);

            foreach (var sda in lst)
            {
				// The selected skill fills the full strip height and the others are 2 pixels
				// shorter.
				if (this.SelectedSkillDamage == sda.SkillDamage)
					sz.Height = pbSKillArea.Height;
				else
					sz.Height = pbSKillArea.Height - 2;

                var wd = (decimal)(sda.ToPt - sda.FromPt);

                sz.Width = (int)Math.Ceiling(wd * pbSKillArea.Size.Width / tp);

                // Ranges start at the current value plus their lower bound. Current 40, range
                // 10–14, top 100 on 185 pixels: x = floor(50 × 185 / 120) + 1 = 78 and width =
                // ceil(4 × 185 / 120) = 7.
                var min = sda.FromPt + this._nowPoint;
                var max = sda.ToPt + this._nowPoint;

                if (IsLtoR)
                    pny.X = (int)(Math.Floor(min * this.pbCanvas.Size.Width / tp)) + 1;
                else
                    pny.X = this.pbCanvas.Size.Width - (int)Math.Ceiling(max * this.pbCanvas.Size.Width / tp) - 1;

                g.FillRectangle(sda.Bursh, pny.X, pny.Y, sz.Width, sz.Height);
            }
            g.Dispose();
            if (pbSKillArea.Image != null)
                pbSKillArea.Image.Dispose();

            pbSKillArea.Image = btmp;
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // Takes one waiting change, stops polling and plays it on a separate frame timer.
            // Polling resumes only after the last frame.
            if (this.NowPointChangeQueue.Count > 0)
            {
                #region animeTimer
                timer.Enabled = false;
                var dev = this.NowPointChangeQueue.Dequeue();

                decimal animePhase = 16; //アニメーションのフレーム数
                // Frames step evenly from the old value, and the last is forced to the exact
                // target. From 10 to 50 the step is 2.5, giving 12, 15, 17, 20 and so on up to 47,
                // then 50.
                var pt = (decimal)(dev.newPoint - dev.motoPoint) / animePhase;
                var nowPtList = new List<int>();

                for (int i = 1; i <= animePhase; i++)
                {
                    nowPtList.Add((int)Math.Floor(dev.motoPoint + (pt * i)));
                }
                nowPtList[nowPtList.Count - 1] = dev.newPoint;

                // The frames run on the UI thread, which also queues the changes and rebuilds
                // the base image. 16 frames at 14 ms take about a quarter of a second.
                var aniTm = new System.Timers.Timer();
                aniTm.SynchronizingObject = this;
                aniTm.Interval = 14;

                int counter = 0;
                aniTm.Elapsed += (a, b) =>
                {
                    // A tick already queued when the last frame cleaned up does nothing.
                    if (aniTm == null) return;
                    // A change queued during playback restarts from the value of the frame not yet
                    // drawn. The new list begins at that value itself, ends at the new target, and
                    // counter goes back to 0.
                    if (this.NowPointChangeQueue.Count > 0)
                    {
                        dev = this.NowPointChangeQueue.Dequeue();
                        dev.motoPoint = nowPtList[counter];

                        var pt2 = (decimal)(dev.newPoint - dev.motoPoint) / animePhase;

                        for (int i = 0; i < animePhase; i++)
                        {
                            nowPtList[i] = (int)Math.Floor(dev.motoPoint + (pt2 * i));
                        }
                        nowPtList[nowPtList.Count - 1] = dev.newPoint;
                        counter = 0;
                    }

                    // After 16 frames the frame timer is disposed and nulled, and the polling
                    // timer is re-enabled through Invoke.
                    if (counter >= animePhase)
                    {
                        aniTm.Enabled = false;
                        aniTm.Dispose();
                        aniTm = null;
                        MethodInvoker method2 = () =>
                        {
                            this.timer.Enabled = true;
                        };
                        this.Invoke(method2);
                        return;
                    }

                    var lockOb = false;
                    try
                    {
                        // The lock keeps two frames from drawing at once.
                        System.Threading.Monitor.Enter(this.pbCanvas, ref lockOb);

                        // Each frame starts from a fresh copy of the cache, so the outline and
                        // band match any rebuild.
                        var bmp = new Bitmap(this.BaseImage);
                        var g = Graphics.FromImage(bmp);

                        DrawProgressMeter(g, nowPtList[counter]);
                        g.Dispose();
                        // Swaps in the new frame and disposes the previous canvas image, so only
                        // the newest frame bitmap is kept.
                        MethodInvoker method = () =>
                        {
                            if (this.pbCanvas.Image != null)
                            {
                                this.pbCanvas.Visible = false;
                                this.pbCanvas.Image.Dispose();
                            }
                            this.pbCanvas.Image = bmp;
                            this.pbCanvas.Visible = true;
                        };

                        this.Invoke(method);
                        counter++;
                    }
                    finally
                    {
                        if (lockOb)
                            System.Threading.Monitor.Exit(this.pbCanvas);
                    }
                };

                aniTm.Enabled = true;
                #endregion
            }
        }

        /// <summary>
        /// Only the skill strip is redrawn; the meter bar is left as it is.
        /// </summary>
        private void EnvironmentParam_ThermometerCanged(object sender, EventArgs e)
        {
            DrawSkillDamageArea();
        }
        /// <summary>
        /// Redraws only the skill strip from the current value, selection and parent state.
        /// </summary>
        public void Rest()
        {
            DrawSkillDamageArea();

        }

        #region LayoutDesign Code
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.PictureBox pbCanvas;
        public System.Windows.Forms.PictureBox pbSKillArea;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both picture boxes use MerterHeigt, so the strip sits directly under the canvas.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbCanvas = new System.Windows.Forms.PictureBox();
            this.pbSKillArea = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbCanvas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSKillArea)).BeginInit();
            this.SuspendLayout();
            // 
            // pbCanvas
            // 
            this.pbCanvas.Location = new System.Drawing.Point(0, 0);
            this.pbCanvas.Name = "pbCanvas";
            this.pbCanvas.Size = new System.Drawing.Size(185, MerterHeigt);
            this.pbCanvas.TabIndex = 0;
            this.pbCanvas.TabStop = false;
            // 
            // pbSKillArea
            // 
            this.pbSKillArea.Location = new System.Drawing.Point(0, MerterHeigt);
            this.pbSKillArea.Name = "pbSKillArea";
            this.pbSKillArea.Size = new System.Drawing.Size(185, 10);
            this.pbSKillArea.TabIndex = 0;
            this.pbSKillArea.TabStop = false;
            // 
            // KajiMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pbCanvas);
            this.Controls.Add(this.pbSKillArea);
            this.Name = "KajiMeter";
            this.Size = new System.Drawing.Size(185, 28);
            ((System.ComponentModel.ISupportInitialize)(this.pbCanvas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSKillArea)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
