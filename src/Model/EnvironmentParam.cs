/*
 * Static, application-wide settings and live crafting state. User options sit in private fields,
 * and the static constructor gives them default values. ReloadDataFile then overwrites those
 * defaults from SettingData.xml when that file exists, and it keeps the loaded dataset so later
 * option setters write into its first Environment row, which Save writes back out. Assigning
 * Thermometer clamps the value and runs SetTurnMode. SetTurnMode resets the concentration rate,
 * critical bonus and turn mode, then picks a turn effect from BaseMetal and whether the gauge is a
 * multiple of 400 or 200, raising change events as it goes. The StartWork overloads go through
 * RestartThermometer so the turn is always recomputed.
 */
using System;

using System.IO;
using System.Linq;
using SOLVARIO.KJTool.DataDefine;

namespace SOLVARIO.KJTool.Model
{
	/// <summary>
	/// プログラムの環境情報クラス。Logger にあったパラメータをすべて集約する
	/// </summary>
	public static class EnvironmentParam
	{
		#region Param type difine

		/// <summary>
		/// シュミレータの起動時に渡されるモード。
		/// 物作りモード/計算モード/シュミレータのモードがある
		/// </summary>
		public enum ProgramMode
		{
			/// <summary>
			/// Ready is 0, so Mode holds Ready until something assigns it. The later members take
			/// 1, 2 and 3.
			/// </summary>
			Ready = 0,
            Calculator,
            Simulater,
            ProductMente
		}

		#endregion　// End of Param type difine

		#region 変数

		// データセット
		private static DataSetKJTool dsEnvironment;

		/// <summary>
		/// 起動時の引数/物作り・計算機・シュミレータ専用起動をサポート
		/// Logger の内容を完全移行。Edit 2008.07.01
		/// </summary>
		public static ProgramMode Mode { get; set; }

		/// <summary>
		/// 温度計下端プレビューモードを有効にする場合は true
		/// Logger の内容を完全移行。Edit 2008.07.01
		/// </summary>
		public static bool ThermometerPreview = false;

        /// <summary>
        /// Written only through NowTurnMode, which SetTurnMode sets on every recompute, so any real
        /// change raises NowTurnModeChanged.
        /// </summary>
        private static TurnMode _nowTurnMode;
        
        private static decimal _criticalRateOnIncreaseConcentration;

        private static decimal _criticalRateOnDoubleDamage;

        /// <summary>
        /// This initializer and the static constructor both give 1.0M, the neutral rate that
        /// SetTurnMode also restores before choosing a turn.
        /// </summary>
        private static decimal _concentrationIncreaseRate = 1.0M;

        /// <summary>
        /// Starts at 0. The static constructor's assignment of 1000 differs from it, so the setter
        /// runs SetTurnMode once during type initialization.
        /// </summary>
        private static int _thermometer;

        private static bool _enableAnimeEffect;

        private static bool _continueSelectSkill;

        private static bool _autoCheckCriticalStatus;

        private static bool _onEnterThermometerDown;

        private static decimal _knackCriticalPercentOnNerai;

        private static decimal _knackCriticalPercentOnBounus;

        private static decimal _knackCriticalPercentOnNormal;

        /// <summary>
        /// Stays null until ReloadDataFile builds one or the property is assigned. Save falls back
        /// to a new KajiHammer while it is still null.
        /// </summary>
        private static KajiHammer _lastSelectedHammer;

        private static int _lastSelectedLevel;

        private static Skill _selectedSkil;

        private static bool _nowPointClearOnDelete;

        #endregion // End of 変数

		#region プロパティ

		/// <summary>
		/// 温度計が動き、作業状況が変化したときに出力されるイベント
        /// XML化。Edit 2008.07.01
		/// </summary>
        public static event EventHandler ThermometerChanged;


        /// <summary>
        /// ベースメタルが回復のターンの時に呼ばれるイベント
        /// XML化。Edit 2008.07.01
        /// </summary>
        public static event EventHandler NeedRecovered;


        /// <summary>
        /// ベースメタルが白になるターンの時に呼ばれるイベント
        /// XML化。Edit 2008.07.01
        /// </summary>
        public static event EventHandler NeedBonusCell;


        /// <summary>
        /// ターンの有効が切り替わったときに出力されるイベント
        /// XML化。Edit 2008.07.01
        /// </summary>
        public static event EventHandler NowTurnModeChanged;


        /// <summary>
        /// 制作スキルが選択されたときに呼ばれる
        /// XML化。Edit 2008.07.01
        /// </summary>
        public static event EventHandler SelectedSkillChanged;


        /// <summary>
        /// 集中力上昇率が変更されたときのイベント
        /// Edit 2008.07.01
        /// </summary>
        public static event EventHandler ConcentrationIncreaseRateChanged;

		/// <summary>
		/// 現在のスキル選択時の集中力の上昇率。通常は 1.0M で、集中力が半減するターンは 0.5M、増えるターンは 1.5M
		/// Logger の内容を完全移行。Edit 2008.07.01
		/// </summary>
		public static decimal ConcentrationIncreaseRate
		{
			// Unlike the option properties, this rate is never stored in the dataset. It is
			// recomputed on every thermometer change.
			get { return _concentrationIncreaseRate; }
			set
			{
				// The event fires only on a real change. SetTurnMode first resets the rate to 1.0M
				// and may then set 0.5M or 1.5M, so a move from 1.5M to 0.5M raises the event
				// twice, with listeners seeing 1.0M in between.
				if (_concentrationIncreaseRate != value)
				{
					_concentrationIncreaseRate = value;

					// Every event in this class is raised with a null sender and null args, so
					// handlers must read the static properties for the new state.
					if (ConcentrationIncreaseRateChanged != null)
						ConcentrationIncreaseRateChanged(null, null);
				}
			}
		}

		/// <summary>
		/// 現在の会心状態。値が 0.C0 ならなにもない、 0.F0 なら集中+４０％のボーナスがある、 0.H0 なら製作＋５０％のボーナスがある
		/// Logger の内容を完全移行。Edit 2008.07.01
		/// </summary>
		public static decimal CriticalRateBonusNow { get; set; }

		/// <summary>
		/// 温度計の値を外部から取得/設定が可能。変更前の値と現在の値が違う場合は
		/// ThermometerChanged イベントが発生する
		/// XML化。Edit 2008.07.01
		/// </summary>
        public static int Thermometer
        {
            get { return _thermometer; }
            set
            {
                // The comparison uses the raw value before clamping. If the stored value is 9950
                // and 12000 is assigned, the two differ, so the clamp runs, SetTurnMode reruns and
                // ThermometerChanged fires even though the stored value stays 9950.
                if (_thermometer != value)
                {
                    if (value < 0)
                    {
                        _thermometer = 0;
                    }
                    else
                    {
                        // Keeps the gauge within 0 to 9950. For example, 12000 becomes 9950, while
                        // negative input was already turned into 0 above.
                        _thermometer = Math.Min(value, 9950);
                    }
                    // The turn is recomputed before the event, so ThermometerChanged handlers
                    // already see the new NowTurnMode, ConcentrationIncreaseRate and
                    // CriticalRateBonusNow.
                    SetTurnMode(_thermometer);

                    if (ThermometerChanged != null)
                        ThermometerChanged(null, null);
                }
            }
        }

        /// <summary>
        /// ターン有効モード
        /// Logger 定数値/編集権限変更/XML化。Edit 2008.07.01
        /// </summary>
        public static TurnMode NowTurnMode
        {
            get { return _nowTurnMode; }
            set
            {
                if (_nowTurnMode != value)
                {
                    _nowTurnMode = value;

                    if (NowTurnModeChanged != null)
                        NowTurnModeChanged(null, null);
                }
            }
        }

        /// <summary>
        /// スキル選択時にボーナスセルが出る率
        /// XML化。Edit 2008.07.01
        /// </summary>
        public static decimal CriticalRateOnIncreaseConcentration
        {
            get { return _criticalRateOnIncreaseConcentration; }
            set
            {
                // There is no change check and no event here. The value reaches the dataset only
                // when one is loaded with at least one row; otherwise it lives in the field until
                // Save builds a row from the fields.
                _criticalRateOnIncreaseConcentration = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].CriticalRateOnIncreaseConcentration = value;
            }
        }

        /// <summary>
        /// スキル成功で最初の最初の＋１ポイントがボーナスセルで２倍になる率
        /// XML化。Edit 2008.07.01
        /// </summary>
        public static decimal CriticalRateOnDoubleDamage
        {
            get { return _criticalRateOnDoubleDamage; }
            set
            {
                _criticalRateOnDoubleDamage = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].CriticalRateOnDoubleDamage = value;
            }
        }

        /// <summary>
        /// 製作アニメーションエフェクトを有効にするかどうか
        /// オプションページバインド/Edit 2008.07.01
        /// </summary>
        public static bool EnableAnimeEffect
        {
            get { return _enableAnimeEffect; }
            set
            {
                // Like every option setter that follows, this writes to row 0 only. The file
                // changes only when Save is called.
                _enableAnimeEffect = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].EnableAnimeEffect = value;
            }
        }

        /// <summary>
        /// スキル選択画面を自動で出すかどうか
        /// オプションページバインド/Edit 2008.07.01
        /// </summary>
        public static bool ContinueSelectSkill
        {
            get { return _continueSelectSkill; }
            set
            {
                _continueSelectSkill = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].ContinueSelectSkill = value;
            }
        }

        /// <summary>
        /// イクスペリエンスメッセージを表示するか
        /// オプションページバインド/Edit 2008.07.01
        /// </summary>
        public static bool AutoCheckCriticalStatus
        {
            get { return _autoCheckCriticalStatus; }
            set
            {
                _autoCheckCriticalStatus = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].AutoCheckCriticalStatus = value;
            }
        }

        /// <summary>
        /// 「アドバイス : カーソルを温度計下端に移動すると回復やボーナスセルが出るターンが分かります」を表示するか
        /// オプションページバインド/Edit 2008.07.01
        /// </summary>
        public static bool OnEnterThermometerDown
        {
            get { return _onEnterThermometerDown; }
            set
            {
                _onEnterThermometerDown = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].OnEnterThermometerDown = value;
            }
        }

        /// <summary>
        /// 熟練製作会心率
        /// オプションページに展開/Edit 2008.07.01
        /// </summary>
        public static decimal KnackCriticalPercentOnNerai
        {
            get { return _knackCriticalPercentOnNerai; }
            set
            {
                _knackCriticalPercentOnNerai = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].KnackCriticalPercentOnNerai = value;
            }
        }

        /// <summary>
        /// ボーナスセル会心率
        /// オプションページに展開/Edit 2008.07.01
        /// </summary>
        public static decimal KnackCriticalPercentOnBounus
        {
            get { return _knackCriticalPercentOnBounus; }
            set
            {
                _knackCriticalPercentOnBounus = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].KnackCriticalPercentOnBounus = value;
            }
        }

        /// <summary>
        /// 通常修練会心率
        /// オプションページに展開/Edit 2008.07.01
        /// </summary>
        public static decimal KnackCriticalPercentOnNormal
        {
            get { return _knackCriticalPercentOnNormal; }
            set
            {
                _knackCriticalPercentOnNormal = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].KnackCriticalPercentOnNormal = value;
            }
        }

        /// <summary>
        /// 最後に使った槌
        /// オプションページに展開/Edit 2008.07.01
        /// </summary>
        public static KajiHammer LastSelectedHammer
        {
            get { return _lastSelectedHammer; }
            set
            {
                _lastSelectedHammer = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                {
                    // The hammer is stored as two columns: its type cast to int, and its grade.
                    // ReloadDataFile casts the int back to KajiHammer.HammerType when reading.
                    dsEnvironment.Environment[0].LastSelectedHammerType = (int)value.Type;
                    dsEnvironment.Environment[0].LastSelectedHammerGrade = value.Grade;
                }
            }
        }

        /// <summary>
        /// 最後に使ったレベル
        /// オプションページに展開/Edit 2008.07.01
        /// </summary>
        public static int LastSelectedLevel
        {
            get { return _lastSelectedLevel; }
            set
            {
                _lastSelectedLevel = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].LastSelectedLevel = value;
            }
        }

        /// <summary>
        /// 現在作成中/定義中のアイテムのベースメタル種類。
        /// 現在の作成中だけではなく、アイテムの定義時もセットされる
        /// 単位変数/Edit 2008.07.01
        /// </summary>
        public static Product.BaseMetalKind BaseMetal { get; set; }

        /// <summary>
        /// 現在選択されているスキル
        /// 単位変数/Edit 2008.07.01
        /// </summary>
        public static Skill SelectedSkill
        {
            get { return _selectedSkil; }
            set
            {
                // Assigning the same Skill again raises no SelectedSkillChanged.
                if (_selectedSkil != value)
                {
                    _selectedSkil = value;

                    // イベント発生
                    if (SelectedSkillChanged != null)
                        SelectedSkillChanged(null, null);
                }
            }
        }

        /// <summary>
        /// 現在の状態を削除時クリアするフラグ
        /// オプションページに展開/Edit 2008.07.01
        /// </summary>
        public static bool NowPointClearOnDelete
        {
            get { return _nowPointClearOnDelete; }
            set
            {
                _nowPointClearOnDelete = value;

                // XML反映
                if (dsEnvironment != null && dsEnvironment.Environment.Rows.Count > 0)
                    dsEnvironment.Environment[0].NowPointClearOnDelete = value;
            }
        }

        #endregion // End of プロパティ

        #region 初期化

        /// <summary>
        /// 静的クラスは静的イニシャライザで初期化を行う
        /// </summary>
        static EnvironmentParam()
        {
            // プレビュー
            ThermometerPreview = false;

            // 集中力
            _concentrationIncreaseRate = 1.0M;

            // 比率値
            CriticalRateOnIncreaseConcentration = 0.4M;
            // During static initialization dsEnvironment is still null, so these setters only fill
            // their fields.
            CriticalRateOnDoubleDamage = 0.5M;
            EnableAnimeEffect = true;
            ContinueSelectSkill = true;

            // チェックオプションは初期値は有効
            AutoCheckCriticalStatus = true;
            // OnEnterThermometerDown has no default here and so starts false, unless the file
            // supplies a value.
            NowPointClearOnDelete = true;

            // 初期値
            _knackCriticalPercentOnNerai = 0.1M;
            _knackCriticalPercentOnBounus = 0.1M;
            // These three are set on the fields directly. A file read right after this overwrites
            // them.
            _knackCriticalPercentOnNormal = 0M;

            // 温度計
            Thermometer = 1000;

            // 設定ファイルを読み込んで設定
            ReloadDataFile();
        }

        /// <summary>
        /// 定義ファイルからユーザ定義の設定値を再読込する
        /// Edit 2008.07.01
        /// </summary>
        public static void ReloadDataFile()
        {
            // This is a relative path, so it is resolved against the process working directory.
            // When the file is absent, nothing changes: the fields keep their current values and
            // dsEnvironment keeps whatever it held before.
            if (File.Exists("SettingData.xml"))
            {
                dsEnvironment = new DataSetKJTool();
                // The reads below index Environment[0], so the file must contain at least one
                // Environment row.
                dsEnvironment.ReadXml("SettingData.xml");

                // The fields are assigned directly rather than through the setters. This avoids
                // writing the same values back into the row, and none of these options raise
                // events.
                _criticalRateOnIncreaseConcentration = dsEnvironment.Environment[0].CriticalRateOnIncreaseConcentration;
                _criticalRateOnDoubleDamage = dsEnvironment.Environment[0].CriticalRateOnDoubleDamage;
                _enableAnimeEffect = dsEnvironment.Environment[0].EnableAnimeEffect;
                _continueSelectSkill = dsEnvironment.Environment[0].ContinueSelectSkill;
                _lastSelectedLevel = dsEnvironment.Environment[0].LastSelectedLevel;
                _autoCheckCriticalStatus = dsEnvironment.Environment[0].AutoCheckCriticalStatus;
                _onEnterThermometerDown = dsEnvironment.Environment[0].OnEnterThermometerDown;
                _knackCriticalPercentOnNerai = dsEnvironment.Environment[0].KnackCriticalPercentOnNerai;
                _knackCriticalPercentOnBounus = dsEnvironment.Environment[0].KnackCriticalPercentOnBounus;
                _knackCriticalPercentOnNormal = dsEnvironment.Environment[0].KnackCriticalPercentOnNormal;
                _nowPointClearOnDelete = dsEnvironment.Environment[0].NowPointClearOnDelete;

                // A fresh hammer is built on each reload, so any reference taken earlier from
                // LastSelectedHammer no longer matches the stored one.
                _lastSelectedHammer = new KajiHammer();
                _lastSelectedHammer.Type = (KajiHammer.HammerType)dsEnvironment.Environment[0].LastSelectedHammerType;
                _lastSelectedHammer.Grade = dsEnvironment.Environment[0].LastSelectedHammerGrade;
            }
        }

        #endregion // End of 初期化

        #region 温度計の値によって決まるターン情報

        /// <summary>
        /// 指定した温度計の値がどのような作業に対応しているかを取得する
        /// </summary>
        /// <param name="thermometer"></param>
        /// <returns></returns>
        public static TurnMode GetTurnMode(int thermometer)
        {
            // Uses the BaseMetal now set. The result is the same mapping that SetTurnMode applies,
            // but this method sets nothing and raises no events.
            return GetTurnMode(thermometer, EnvironmentParam.BaseMetal);
        }

        /// <summary>
        /// 指定した温度計の値がどのような作業に対応しているかを取得する
        /// </summary>
        /// <param name="thermometer"></param>
        /// <param name="bm"></param>
        /// <returns></returns>
        public static TurnMode GetTurnMode(int thermometer, Product.BaseMetalKind bm)
        {
            // Normal is returned for any case not matched below. That includes the Normal and
            // Recover metals, since Recover's effect is an event rather than a turn mode.
            TurnMode ret = TurnMode.Normal;

            // As in SetTurnMode, 0 is no turn and stays Normal.
            if (thermometer == 0)
                return ret;

            switch (bm)
            {
                case Product.BaseMetalKind.BaiHan:
                    // Multiples of 400 are tested first because they are also multiples of 200.
                    // For example, 1200 gives DamegeBai, while 1000 (1000 % 400 = 200) gives
                    // DamegeHangen.
                    if (thermometer % 400 == 0)
                        ret = TurnMode.DamegeBai;
                    else if (thermometer % 200 == 0)
                        ret = TurnMode.DamegeHangen;
                    break;

                case Product.BaseMetalKind.SyuchuChange:
                    if (thermometer % 400 == 0)
                        ret = TurnMode.SyuchuDown;
                    else if (thermometer % 200 == 0)
                        ret = TurnMode.SyuchuUpKaishinUp;
                    break;

                case Product.BaseMetalKind.BaiCritical:
                    // While ThermometerPreview is on, the bonus-cell turn is not reported,
                    // matching SetTurnMode.
                    if (!ThermometerPreview && thermometer % 200 == 0)
                        ret = TurnMode.BaiCritical;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 温度計の値に応じて有効になるターンと集中力の上昇率を切り替える
        /// </summary>
        /// <param name="thermometer">温度計の値</param>
        private static void SetTurnMode(int thermometer)
        {
            // Every call starts from neutral values, so a gauge value matching no case below
            // leaves the rate at 1.0M, the bonus at 0M and the turn at Normal.
            ConcentrationIncreaseRate = 1.0M;
            CriticalRateBonusNow = 0M;

            NowTurnMode = TurnMode.Normal;

            // 0 は対象外なので除外しておく
            if (thermometer == 0)
                return;

            // ターン有効モードの切り替えを行う温度計のパターン
            switch (BaseMetal)
            {
                case Product.BaseMetalKind.BaiHan:
                    if (thermometer % 400== 0)
                    {
                        NowTurnMode = TurnMode.DamegeBai;
                        Logger.WriteLineLog("ダメージ２倍ターン", Logger.LogLevel.Normal);
                    }
                    else if (thermometer % 200 == 0)
                    {
                        NowTurnMode = TurnMode.DamegeHangen;
                        Logger.WriteLineLog("ダメージ半減ターン", Logger.LogLevel.Normal);
                    }
                    break;
                // This case does not change NowTurnMode; it only raises NeedRecovered. It reads
                // the Thermometer property, which holds the same value as the argument in every
                // shown call.
                case Product.BaseMetalKind.Recover:
                    // 温度計ダウン状態での回復点は出力しない。回復は最後の作業(製作)の前ならどこでも回復する
                    if (!ThermometerPreview && Thermometer % 200 == 0 && NeedRecovered != null)
                        NeedRecovered(null, null);
                    break;
                case Product.BaseMetalKind.SyuchuChange:
                    if (Thermometer % 400 == 0)
                    {
                        NowTurnMode = TurnMode.SyuchuDown;
                        // For example, with a gauge of 2000 (2000 % 400 = 0), this sets a 0.5M
                        // rate. With 1400, the next branch applies instead: a 1.5M rate and a
                        // critical bonus equal to CriticalRateOnIncreaseConcentration, which
                        // defaults to 0.4M.
                        ConcentrationIncreaseRate = 0.5M;
                        Logger.WriteLineLog("消費集中力が半減", Logger.LogLevel.Normal);
                    }
                    else if (Thermometer % 200 == 0)
                    {
                        NowTurnMode = TurnMode.SyuchuUpKaishinUp;
                        ConcentrationIncreaseRate = 1.5M;
                        CriticalRateBonusNow = CriticalRateOnIncreaseConcentration;
                        Logger.WriteLineLog("消費集中が増えて、会心率アップ", Logger.LogLevel.Normal);
                    }
                    break;
                case Product.BaseMetalKind.BaiCritical:
                    // 温度計ダウン状態での白化点は出力しない
                    if (!ThermometerPreview && Thermometer % 200 == 0)
                    {
                        // The turn mode is set before NeedBonusCell fires, so handlers see
                        // BaiCritical.
                        NowTurnMode = TurnMode.BaiCritical;
                        if (NeedBonusCell != null)
                            NeedBonusCell(null, null);
                    }
                    break;
                case Product.BaseMetalKind.Normal:
                default:
                    // 本当に何もしない
                    break;
            }
        }

        /// <summary>
        /// 現在作成しているアイテムの温度計を初期化する様に関連イベントを発生させる。
        /// （＝クエ開始信号でつかう）
        /// </summary>
        public static void StartWork()
        {
            // The metal is switched to Normal only while the gauge resets. Otherwise 1000, being a
            // multiple of 200, would start a BaiHan item on a halving turn or a SyuchuChange item
            // at a 1.5M rate. After the reset the rate and bonus stay neutral and the turn mode
            // stays Normal, and the real metal is restored afterwards.
            Product.BaseMetalKind temp = BaseMetal;
            BaseMetal = Product.BaseMetalKind.Normal;
            // The turn is recomputed even when the gauge already holds 1000, so the last work's
            // turn never carries over.
            RestartThermometer(1000);
            BaseMetal = temp;
        }

        /// <summary>
        /// 指定したアイテム情報で温度計を初期化するようにイベントを発生させる
        /// </summary>
        /// <param name="ss"></param>
        public static void StartWork(SimulateScene ss)
        {
            // The scene's metal stays set, so the restart below already applies that metal's turn
            // to the scene's gauge value.
            BaseMetal = ss.Product.BaseMetal;
            RestartThermometer(ss.Thermometer);
        }

        /// <summary>
        /// 作業開始時に温度計を設定する。現在と同じ値でもターンを計算し直し、ThermometerChanged を発生させる
        /// </summary>
        private static void RestartThermometer(int thermometer)
        {
            // A different value goes through the setter, which clamps, recomputes the turn and
            // raises the event. An equal value would be ignored by the setter, so the same two
            // steps are done here directly.
            if (_thermometer != thermometer)
            {
                Thermometer = thermometer;
                return;
            }
            SetTurnMode(_thermometer);
            if (ThermometerChanged != null)
                ThermometerChanged(null, null);
        }

        /// <summary>
        ///  設定ファイルに情報を保存する
        /// </summary>
        public static void Save()
        {
            // This writes the dataset loaded by ReloadDataFile, which holds every option written
            // back through the property setters. With no file read at startup, a new one is begun
            // from the values now in effect.
            if (dsEnvironment == null)
            {
                // Builds a new dataset with one Environment row from the fields now in effect. The
                // arguments must match the table's column order. Once this dataset exists, later
                // option setters write into its row.
                dsEnvironment = new DataSetKJTool();
                var hammer = _lastSelectedHammer ?? new KajiHammer();
                dsEnvironment.Environment.Rows.Add(_criticalRateOnIncreaseConcentration, _criticalRateOnDoubleDamage,
                    _enableAnimeEffect, _continueSelectSkill, _lastSelectedLevel, _autoCheckCriticalStatus,
                    _onEnterThermometerDown, _knackCriticalPercentOnNerai, _knackCriticalPercentOnBounus,
                    _knackCriticalPercentOnNormal, _nowPointClearOnDelete, (int)hammer.Type, hammer.Grade);
            }
            // Overwrites SettingData.xml in the working directory, the same relative path
            // ReloadDataFile reads.
            dsEnvironment.WriteXml("SettingData.xml");
        }

        #endregion // End of 温度計の値によって決まるターン情報
    }
}
