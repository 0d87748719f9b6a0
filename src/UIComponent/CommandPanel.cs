/*
 * Hosts the fixed set of skill buttons and relays their events as panel-level DoneSkill and
 * SelectSkill events. Each button has a catalogue skill assigned at construction. The special
 * Hephaestus button follows the static Craftsman status, being enabled only while the status is
 * Ready. Tooltips show each skill's concentration use and are rebuilt whenever the environment's
 * concentration rate changes. Subscriptions to static events are removed when the panel is
 * disposed.
 */
using System;
using System.Windows.Forms;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.UIComponent
{
    public partial class CommandPanel : UserControl
    {
        public event EventHandler<SelectSkillEventArgs> DoneSkill;
        public event EventHandler<SelectSkillEventArgs> SelectSkill;


        public CommandPanel()
        {
            InitializeComponent();
            // The panel itself takes no focus, so focus stays on its buttons.
            this.SetStyle(ControlStyles.Selectable, false);
            // This must run after InitializeComponent, because init reads the button fields it
            // creates.
            init();
        }

        private void init()
        {
            sbNormal.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.Normal];
            sbJouge.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.JyougeUchi];
            sbNanameUchi.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.NanameUchi];
            sbMidareUchi.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.MidareUchi];
            sbTekagenUchi.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.TekagenUchi];
            sbNerai.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.NeraiUchi];
            sb2BaiUchi.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.NibaiUchi];
            sb3BaiUchi.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.SanbaiUchi];
            sbNeppuOroshi.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.NepuuOroshi];
            sbFourRenUchi.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.FourRenUchi];
            sbChoFourRenUchi.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.ChoFourRenUchi];
            sbKaryokuUp.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.KaryokuUp];
            sbHiyashikomi.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.HiyashiKomi];
            sbJyougeNerai.Skill =
                KJCommon.SkillCatalouge[Skill.SKillKind.JyougeNerai];
            sbHephaestus.Skill = KJCommon.SkillCatalouge[Skill.SKillKind.Hephaestus];

            // The button starts disabled and is enabled only when the status-changed handler sees
            // Ready.
            sbHephaestus.Enabled = false;
            // Only SkillButton children are wired. Each one reports itself as the button in the
            // args, while the panel is the sender.
            foreach (var c in this.Controls)
            {
                var skillButton = c as SkillButton;
                if (skillButton != null)
                {
                    skillButton.Action += (sender, e) =>
                    {
                        if (DoneSkill != null)
                        {
                            var eve = new SelectSkillEventArgs();
                            eve.skillButton = sender as SkillButton;
                            DoneSkill(this, eve);
                        }
                    };
                    skillButton.SelectSkill += (sender, e) =>
                    {
                        if (SelectSkill != null)
                        {
                            var eve = new SelectSkillEventArgs();
                            eve.skillButton = sender as SkillButton;
                            SelectSkill(this, eve);
                        }
                    };
                }
            }
            // Clicking sets the shared status to Now. If that raises SpecailPowerStatusChanged,
            // the handler below disables the button, because Now is not Ready.
            sbHephaestus.Click += (sender, e) =>
            {
                Craftsman.SpecailPowerStatus = Craftsman.HephaestusStatus.Now;
            };
            //発動可否のイベントで書き込む

            Craftsman.SpecailPowerStatusChanged += Craftsman_SpecailPowerStatusChanged;
            // Craftsman and EnvironmentParam events are static, so without unsubscribing here they
            // would keep calling into a disposed panel.
            this.Disposed += (hogeSen, hogeE) =>
            {
                Craftsman.SpecailPowerStatusChanged -= Craftsman_SpecailPowerStatusChanged;

            };

            // This must follow the skill assignments above, because it reads each button's Skill.
            SetToolTipText();

            EnvironmentParam.ConcentrationIncreaseRateChanged += EnvironmentParam_ConcentrationIncreaseRateChanged;
            this.Disposed += (hogeSen, hogeE) =>
            {
                EnvironmentParam.ConcentrationIncreaseRateChanged -= EnvironmentParam_ConcentrationIncreaseRateChanged;
            };
        }

        /// <summary>
        /// The tooltip shows UserConcentration() rather than the raw cost, so the text is rebuilt
        /// whenever the rate changes.
        /// </summary>
        void EnvironmentParam_ConcentrationIncreaseRateChanged(object sender, EventArgs e)
        {
            SetToolTipText();
        }

        void Craftsman_SpecailPowerStatusChanged(object sender, EventArgs e)
        {
            sbHephaestus.Enabled =
                Craftsman.SpecailPowerStatus == Craftsman.HephaestusStatus.Ready;
        }


        private void SetToolTipText()
        {
            foreach (var c in this.Controls)
            {
                var b = c as SkillButton;
                if (b != null)
                {
                    // Skills without a positive ConcentrationCost are given no tooltip here.
                    if (b.Skill.ConcentrationCost > 0)
                    {
                        toolTip1.SetToolTip(b, string.Format("消費集中力:{0}", b.Skill.UserConcentration()));
                    }
                }
            }
        }


        /// <summary>
        /// Carries the button that raised the action or selection, so subscribers can read its
        /// Skill.
        /// </summary>
        public class SelectSkillEventArgs : EventArgs
        {
            public SkillButton skillButton
            {
                get;
                set;
            }
        }
    }
}
