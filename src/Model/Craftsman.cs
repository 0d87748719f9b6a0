/*
 * Holds the crafting state as static properties: concentration limit and remaining value, rates,
 * hammer, knack flag and the Hephaestus status. RestConcentration and SpecailPowerStatus raise
 * their change events only when the value actually changes, and pass null sender and args, so
 * handlers must read the static properties themselves. StartWork() resets the state for a new job
 * and, in simulator mode, rolls the hammer traits. StartWork(SimulateScene) instead loads the
 * status and concentration from a saved scene.
 */
using System;
using SOLVARIO.KJTool.DataDefine;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.Model
{
	/// <summary>
	/// 制作の設定値
	/// </summary>
	static public class Craftsman
	{
		/// <summary>ヘパイトスの発揮状況</summary>
		public enum HephaestusStatus
		{
			Still,	// 未発動
			Ready,	// 発動可能
			Now,		// 今ターン以降
			Done		// 発動後終了
		}

		/// <summary>上限値</summary>
		static public int MaxConcentration { get; set; }
		/// <summary>現在集中力</summary>
		public static int RestConcentration
		{
			get { return _restConcentration; }
			set
			{
				// Assigning the current value again raises no event.
				if (_restConcentration != value)
				{
					_restConcentration = value;
					if (RestConcentrationCanged != null) RestConcentrationCanged(null, null);
				}
			}
		}
		private static int _restConcentration;

		static public decimal CriticalRate { get; set; }
		static public decimal NeraiRate { get; set; }

		/// <summary>光の鍛冶ハンマーを持っているか</summary>
		public static bool IsHikariHammer
		{
			// A null Hammer counts as not held.
			get { return Hammer != null && Hammer.Type == (int)KajiHammer.HammerType.Lightning; }
		}
		/// <summary>奇跡の鍛冶ハンマーを持っているか</summary>
		public static bool IsKisekiHammer
		{
			get { return Hammer != null && Hammer.Type == (int)KajiHammer.HammerType.Miracle; }
		}

		/// <summary>ヘパイトスの炎 発動状況</summary>
		public static HephaestusStatus SpecailPowerStatus
		{
			get { return _specailPowerStatus; }
			set
			{
				if (_specailPowerStatus != value)
				{
					_specailPowerStatus = value;
					if (SpecailPowerStatusChanged != null) SpecailPowerStatusChanged(null, null);
					// The log message is written only on a transition into Ready, after the change
					// event has run.
					if (value == HephaestusStatus.Ready) Logger.WriteLineLog("ヘパイトスの炎が使えるようになった",Logger.LogLevel.High);
				}
			}
		}
		public static event EventHandler RestConcentrationCanged;
		private static HephaestusStatus _specailPowerStatus;
		public static event EventHandler SpecailPowerStatusChanged;

		/// <summary>使用するハンマー</summary>
		public static DataSetKJTool.HammerRow Hammer { get; set; }
		/// <summary>制作の心得を使っているか</summary>
		public static bool HaveKnack { get; set; }

		/// <summary>設定を初期化する</summary>
		static Craftsman()
		{
			// 独自値初期化
			int maxConcentration = 195;
			MaxConcentration = maxConcentration;
			RestConcentration = maxConcentration;
			CriticalRate = 51;
			NeraiRate = 8.1m;

			// Still is the enum's default value, so this assignment finds no change and raises no
			// event.
			SpecailPowerStatus = HephaestusStatus.Still;
			HaveKnack = true;
		}

		/// <summary>作業を開始する時に行う</summary>
		public static void StartWork()
		{
			SpecailPowerStatus = HephaestusStatus.Still;
			RestConcentration = Craftsman.MaxConcentration;

			// Each roll succeeds when rate*100 is at least Next(1000), a value in 0..999; a rate
			// of 5 gives 500 >= r for 501 of 1000 values, and even a rate of 0 succeeds when r is
			// 0.
			if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater)
			{
				// 光の鍛冶ハンマー
				if (Craftsman.IsHikariHammer && Hammer.OnStartSpecialPowerRaiseRate * 100 >= KJCommon.rdm.Next(1000))
				{
                    Logger.WriteLineLog("光の鍛冶ハンマーの特性発揮！", Logger.LogLevel.High);
					SpecailPowerStatus = HephaestusStatus.Ready;
				}
				// 奇跡の鍛冶ハンマー
				if (Craftsman.IsKisekiHammer && Hammer.OnStartSpecialPowerRaiseRate * 100 >= KJCommon.rdm.Next(1000))
				{
                    Logger.WriteLineLog("奇跡の力で、集中力が増えた！", Logger.LogLevel.High);
					// This goes through the setter with no clamp, so with the default maximum of
					// 195 the remaining concentration becomes 225.
					Craftsman.RestConcentration += 30;
				}
			}
		}

		/// <summary>状態からシーンを設定する</summary>
		public static void StartWork(SimulateScene ss)
		{
			// ヘパイトス: reset first, as StartWork() does, so the status event always fires and
			// the new command panel's button follows the scene's status.
			SpecailPowerStatus = HephaestusStatus.Still;
			SpecailPowerStatus = ss.HephaestusStatus;
			// 集中力
			RestConcentration = ss.RestConcentration;
		}
	}
}
