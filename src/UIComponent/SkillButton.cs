/*
 * A push-style radio button bound to a Skill. If the skill has no hit points, a click runs Action
 * at once. Otherwise the button enters Ready, which raises SelectSkill and records the skill
 * globally, and OnAction later runs Action. Unchecking the button clears Ready.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.UIComponent
{
	public class SkillButton : NotSelectableRadio
	{
		/// <summary>このボタンと結びついているスキル</summary>
		private Skill _skill;
		public Skill Skill
		{
			get { return _skill; }
			set
			{
				_skill = value;
				// A null skill leaves the button text unchanged.
				if (_skill != null) Text = _skill.Name;
			}
		}
		private bool _ready;
		/// <summary>ボタンの状態が変わったときは呼ぶ</summary>
		public bool Ready
		{
			get { return _ready; }
			set
			{
				if (_ready != value)
				{
					_ready = value;
					// コールバックが定義されている場合はコールバックする
					if (value && SelectSkill != null)
					{
						SelectSkill(this, null);
						EnvironmentParam.SelectedSkill = Skill;
					}
				}
			}
		}

		private IContainer components;

		public SkillButton()
		{
			// 外観をプッシュボタンに変更
			Appearance = Appearance.Button;
			FlatAppearance.CheckedBackColor = Color.Chocolate;
			FlatStyle = FlatStyle.Flat;
			CheckedChanged += new EventHandler(SkillButton_CheckedChanged);
			Click += new EventHandler(SkillButton_Click);
		}

		public SkillButton(IContainer container) : this()
		{
			container.Add(this);
			InitializeComponent();
		}

		private void SkillButton_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.Checked)
			{
				// Clearing Ready here lets the next click raise SelectSkill again.
				this.Ready = false;
			}
		}

		/// <summary>状態を保持しているスキルボタンの使用アクションを行う</summary>
		public void OnAction()
		{
			if (Ready && Action != null && !EnvironmentParam.ThermometerPreview)
			{
				Action(this,null);
				// Unchecking raises CheckedChanged, which resets Ready.
				if (!EnvironmentParam.ContinueSelectSkill) Checked = false;
			}
		}

		public void SkillButton_Click(object sender, EventArgs e)
		{
			// Skill must be set before the button is clicked; an empty hitPts list marks a skill
			// that applies at once.
			if (Skill.hitPts.Count == 0)
			{
				if (Action != null)
				{
					if (!EnvironmentParam.ThermometerPreview) Action(this, null);
					// The button is unchecked even in preview mode, as long as Action has a
					// handler.
					this.Checked = false;
				}
			}
			else
			{
				Ready = true;
			}
		}

		/// <summary>スキル使用アクション（使用可能状態の場合のみ対応）</summary>
		public event EventHandler Action;
		/// <summary>スキルが使用可能になった</summary>
		public event EventHandler ReadyStatusChanged;
		/// <summary>スキルが選択された</summary>
		public event EventHandler SelectSkill;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
