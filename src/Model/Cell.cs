/*
 * Models one grid cell whose current value NowPoint is judged against the inclusive band
 * BasePointBottom..BasePointTop. The property setters raise change events only when a value
 * actually changes. Gosa turns the distance from the hidden target BasePointReal into an error
 * score.
 */
using System;
using System.Linq;

namespace SOLVARIO.KJTool.Model
{
    public class Cell
    {
        private CriticalStatus _criticalStatus;
        public CriticalStatus CriticalStatus
        {
            get { return _criticalStatus; }
            set
            {
                // Setting the same status again raises no event; listeners receive null event
                // args.
                if (_criticalStatus != value)
                {
                    _criticalStatus = value;
                    if (CriticalStatusChanged != null)
                    {
                        CriticalStatusChanged(this, null);
                    }
                }
            }
        }

        public int ColIndex { get; set; }
        public int RowIndex { get; set; }

        public string Name { get; set; }

        public int BasePointBottom { get; set; }

        public int BasePointTop { get; set; }

        public int BasePointReal { get; set; }

        private int _nowPoint;
        public int NowPoint
        {
            get { return _nowPoint; }
            set
            {
                if (_nowPoint != value)
                {
                    // The band is captured before the write so NowPointStatusChanged fires only
                    // when the value crosses into another band. NowPointCanged fires after it on
                    // every real change.
                    var pre = this.NowPointStatus;
                    _nowPoint = value;
                    if (pre != this.NowPointStatus)
                    {
                        if (NowPointStatusChanged != null)
                        {
                            NowPointStatusChanged(this, null);
                        }
                    }
                    if (NowPointCanged != null)
                    {
                        NowPointCanged(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// A cell with a top of zero or less counts as unused, and Gosa reports 0 for it.
        /// </summary>
        public bool Enabled { get { return BasePointTop > 0; } }

        public NowPointStatus NowPointStatus
        {
            get
            {
                //判定更新
                var r = Model.NowPointStatus.Over;
                // Both bounds are inclusive. For example, with 10..20, a value of 9 is Under, 10
                // and 20 are IsSuccess, and 21 is Over.
                if (NowPoint < BasePointBottom)
                {
                    r = Model.NowPointStatus.Under;
                }
                else if (NowPoint <= BasePointTop)
                {
                    r = Model.NowPointStatus.IsSuccess;
                }
                return r;
            }
        }

        public event EventHandler NowPointCanged;

        public event EventHandler CriticalStatusChanged;
        public event EventHandler NowPointStatusChanged;
        /// <summary>
        /// The score is the distance from BasePointReal, capped at 4 inside the band and raised to
        /// at least 9 outside it. For example, with band 10..20 and real 15: now 12 gives 3, now 22
        /// gives 7, raised to 9, and now 25 gives 10.
        /// </summary>
        public int Gosa
        {
            get
            {
                if (!Enabled) { return 0; }
                var r = Math.Abs(BasePointReal - NowPoint);
                if (BasePointBottom <= NowPoint && NowPoint <= BasePointTop)
                {
                    //合格品
                    r = Math.Min(r, 4);
                }
                if (!(BasePointBottom <= NowPoint && NowPoint <= BasePointTop))
                {
                    //不合格品
                    r = Math.Max(r, 9);
                }

                return r;
            }
        }

        public void SetBasePointReal()
        {
            // Next(n) yields 0..n-1, so the target is uniform over the inclusive band. For
            // example, 10..20 calls Next(11) and yields 10..20.
            BasePointReal = BasePointBottom + KJCommon.rdm.Next((BasePointTop - BasePointBottom) + 1);
        }
    }
}
