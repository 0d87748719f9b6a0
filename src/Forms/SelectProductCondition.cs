/*
 * Lets the user choose a crafter type and a product, and in Simulater mode also a level, a hammer
 * and the knack flag, then runs the Main form modally with that choice. The crafter-type combo
 * drives the product list. Entry 0 lists favourites, the enum entries filter by kind, and the
 * saved-scene entry hides the product combo and opens SelectSimulateScene on Start. In Simulater
 * mode, PrgmModeSetting loads levels and hammers from SettingData.xml and restores the last
 * selection, and btnStart_Click saves the selection and writes the sums of level and hammer values
 * into the static Craftsman. A Retry result from Main keeps its scene and reruns PrgmModeSetting,
 * while any other result clears the scene.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool.DataDefine;
using SOLVARIO.KJTool.Model;
using SOLVARIO.KJTool.UIComponent;

namespace SOLVARIO.KJTool.Forms
{
    /// <summary>
    /// Instances stay alive across several Main sessions: the form hides itself while Main runs and
    /// shows again afterwards, so field state such as SimulateScene carries over from one run to
    /// the next.
    /// </summary>
    public class SelectProductCondition : Form
    {
        /// <summary>
        /// Sentinel entry that is appended to the crafter-type list only in Simulater mode. It is
        /// matched with Equals against SelectedItem, so this text both labels the entry and
        /// identifies it, and changing the constant changes both at once.
        /// </summary>
        private const string SaveSimulateItem = "保存した場面から選ぶ";

        /// <summary>
        /// The two binding sources are created with this container, so Dispose releases them along
        /// with it.
        /// </summary>
        private readonly IContainer components;
        private readonly NotSelectableButton btnStart;
        private readonly ComboBox cmbHammer;
        private readonly BindingSource hammerBindingSource;
        private readonly ComboBox cmbProduct;
        private readonly BindingSource levelsBindingSource;
        /// <summary>
        /// Design-time dataset behind the two binding sources. PrgmModeSetting rebinds both combos
        /// to dsKJTool, so the lists shown in Simulater mode come from that other instance.
        /// </summary>
        private readonly DataSetKJTool dataSetKJTool;
        private readonly ComboBox cmbLevels;
        private readonly Label label1;
        private readonly Label label2;
        private readonly Label label3;
        private readonly Label label4;
        private readonly Label label5;
        /// <summary>
        /// These four labels show the selected level's and hammer's concentration and critical
        /// rate. The two SelectedIndexChanged handlers refresh them, and they are blanked outside
        /// Simulater mode.
        /// </summary>
        private readonly Label lblLevelConcentration;
        private readonly Label lblLevelCriticalRate;
        private readonly Label lblHammerCriticalRate;
        private readonly Label lblHammerConcentration;
        private readonly Label label8;
        private readonly Label label9;
        private readonly ComboBox cmbCraftmanKind;
        private readonly Label label6;
        private readonly NotSelectableButton btnBack;
        /// <summary>
        /// Starts checked; its value is copied to Craftsman.HaveKnack only on Start in Simulater
        /// mode.
        /// </summary>
        private readonly CheckBox cbHaveKnack;
        /// <summary>
        /// Dataset read from SettingData.xml. A new instance is built on every PrgmModeSetting
        /// call, that is, at load and after each Retry.
        /// </summary>
        private DataSetKJTool dsKJTool;

        public SelectProductCondition()
        {
            // Designer-style layout code. The BeginInit/EndInit pairs defer binding-source and
            // dataset setup until all properties are set, and SuspendLayout with
            // ResumeLayout(false) plus PerformLayout applies control placement in one pass.
            components = new Container();
            dataSetKJTool = new DataSetKJTool();
            levelsBindingSource = new BindingSource(components);
            hammerBindingSource = new BindingSource(components);
            cmbHammer = new ComboBox();
            cmbProduct = new ComboBox();
            btnStart = new NotSelectableButton();
            label1 = new Label();
            label2 = new Label();
            cmbLevels = new ComboBox();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            lblLevelConcentration = new Label();
            lblLevelCriticalRate = new Label();
            lblHammerCriticalRate = new Label();
            lblHammerConcentration = new Label();
            label8 = new Label();
            label9 = new Label();
            cmbCraftmanKind = new ComboBox();
            label6 = new Label();
            btnBack = new NotSelectableButton();
            cbHaveKnack = new CheckBox();
            ((ISupportInitialize) levelsBindingSource).BeginInit();
            ((ISupportInitialize) dataSetKJTool).BeginInit();
            ((ISupportInitialize) hammerBindingSource).BeginInit();
            SuspendLayout();
            // 
            // btnStart
            // 
            btnStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnStart.Location = new System.Drawing.Point(17, 240);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(96, 45);
            btnStart.TabIndex = 0;
            btnStart.Text = "開始";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += new System.EventHandler(btnStart_Click);
            // 
            // cmbProduct
            // 
            cmbProduct.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbProduct.FormattingEnabled = true;
            cmbProduct.Location = new System.Drawing.Point(59, 63);
            cmbProduct.Name = "cmbProduct";
            cmbProduct.Size = new System.Drawing.Size(223, 20);
            cmbProduct.TabIndex = 1;
            // 
            // cmbLevels
            // 
            cmbLevels.DataSource = levelsBindingSource;
            cmbLevels.DisplayMember = "Level";
            cmbLevels.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLevels.FormattingEnabled = true;
            cmbLevels.Location = new System.Drawing.Point(59, 99);
            cmbLevels.Name = "cmbLevels";
            cmbLevels.Size = new System.Drawing.Size(121, 20);
            cmbLevels.TabIndex = 2;
            cmbLevels.SelectedIndexChanged += new System.EventHandler(cmbLevels_SelectedIndexChanged);
            // 
            // levelsBindingSource
            // 
            levelsBindingSource.DataMember = "Levels";
            levelsBindingSource.DataSource = dataSetKJTool;
            // 
            // dataSetKJTool
            // 
            dataSetKJTool.DataSetName = "DataSetKJTool";
            dataSetKJTool.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // cmbHammer
            // 
            cmbHammer.DataSource = hammerBindingSource;
            cmbHammer.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbHammer.FormattingEnabled = true;
            cmbHammer.Location = new System.Drawing.Point(59, 152);
            cmbHammer.Name = "cmbHammer";
            cmbHammer.Size = new System.Drawing.Size(121, 20);
            cmbHammer.TabIndex = 3;
            cmbHammer.SelectedIndexChanged += new System.EventHandler(cmbHammer_SelectedIndexChanged);
            cmbHammer.Format += new ListControlConvertEventHandler(cmbHammer_Format);
            // 
            // hammerBindingSource
            // 
            hammerBindingSource.DataMember = "Hammer";
            hammerBindingSource.DataSource = dataSetKJTool;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 66);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 4;
            label1.Text = "商品";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 102);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(32, 12);
            label2.TabIndex = 5;
            label2.Text = "Level";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(15, 155);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(29, 12);
            label3.TabIndex = 6;
            label3.Text = "道具";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(80, 124);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(47, 12);
            label4.TabIndex = 7;
            label4.Text = "集中力：";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(206, 124);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(47, 12);
            label5.TabIndex = 8;
            label5.Text = "会心率：";
            // 
            // lblLevelConcentration
            // 
            lblLevelConcentration.AutoSize = true;
            lblLevelConcentration.Location = new System.Drawing.Point(131, 124);
            lblLevelConcentration.Name = "lblLevelConcentration";
            lblLevelConcentration.Size = new System.Drawing.Size(23, 12);
            lblLevelConcentration.TabIndex = 9;
            lblLevelConcentration.Text = "100";
            // 
            // lblLevelCriticalRate
            // 
            lblLevelCriticalRate.AutoSize = true;
            lblLevelCriticalRate.Location = new System.Drawing.Point(259, 124);
            lblLevelCriticalRate.Name = "lblLevelCriticalRate";
            lblLevelCriticalRate.Size = new System.Drawing.Size(19, 12);
            lblLevelCriticalRate.TabIndex = 10;
            lblLevelCriticalRate.Text = "0.5";
            // 
            // lblHammerCriticalRate
            // 
            lblHammerCriticalRate.AutoSize = true;
            lblHammerCriticalRate.Location = new System.Drawing.Point(259, 179);
            lblHammerCriticalRate.Name = "lblHammerCriticalRate";
            lblHammerCriticalRate.Size = new System.Drawing.Size(19, 12);
            lblHammerCriticalRate.TabIndex = 14;
            lblHammerCriticalRate.Text = "0.5";
            // 
            // lblHammerConcentration
            // 
            lblHammerConcentration.AutoSize = true;
            lblHammerConcentration.Location = new System.Drawing.Point(131, 179);
            lblHammerConcentration.Name = "lblHammerConcentration";
            lblHammerConcentration.Size = new System.Drawing.Size(23, 12);
            lblHammerConcentration.TabIndex = 13;
            lblHammerConcentration.Text = "100";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(206, 179);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(47, 12);
            label8.TabIndex = 12;
            label8.Text = "会心率：";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(80, 179);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(47, 12);
            label9.TabIndex = 11;
            label9.Text = "集中力：";
            // 
            // cmbCraftmanKind
            // 
            cmbCraftmanKind.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCraftmanKind.FormattingEnabled = true;
            cmbCraftmanKind.Location = new System.Drawing.Point(59, 26);
            cmbCraftmanKind.Name = "cmbCraftmanKind";
            cmbCraftmanKind.Size = new System.Drawing.Size(151, 20);
            cmbCraftmanKind.TabIndex = 15;
            cmbCraftmanKind.SelectedIndexChanged += new System.EventHandler(cmbCraftmanKind_SelectedIndexChanged);
            // The Format handler rewrites only the enum entries; the favourites and saved-scene
            // strings display as themselves.
            cmbCraftmanKind.Format += new ListControlConvertEventHandler(cmbCraftmanKind_Format);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(15, 29);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(29, 12);
            label6.TabIndex = 16;
            label6.Text = "種別";
            // 
            // btnBack
            // 
            btnBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnBack.Location = new System.Drawing.Point(213, 240);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(96, 45);
            btnBack.TabIndex = 17;
            btnBack.Text = "戻る";
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += new System.EventHandler(btnBack_Click);
            // 
            // cbHaveKnack
            // 
            cbHaveKnack.AutoSize = true;
            cbHaveKnack.Checked = true;
            cbHaveKnack.CheckState = CheckState.Checked;
            cbHaveKnack.Location = new System.Drawing.Point(17, 210);
            cbHaveKnack.Name = "cbHaveKnack";
            cbHaveKnack.Size = new System.Drawing.Size(91, 16);
            cbHaveKnack.TabIndex = 18;
            cbHaveKnack.Text = "コツを掴んでる";
            cbHaveKnack.UseVisualStyleBackColor = true;
            // 
            // SelectProductCondition
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(321, 295);
            Controls.Add(cbHaveKnack);
            Controls.Add(btnBack);
            Controls.Add(label6);
            Controls.Add(cmbCraftmanKind);
            Controls.Add(lblHammerCriticalRate);
            Controls.Add(lblHammerConcentration);
            Controls.Add(label8);
            Controls.Add(label9);
            Controls.Add(lblLevelCriticalRate);
            Controls.Add(lblLevelConcentration);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(cmbHammer);
            Controls.Add(cmbLevels);
            Controls.Add(cmbProduct);
            Controls.Add(btnStart);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectProductCondition";
            Text = "商品選択";
            // Load runs when the form is first shown and fills the crafter-type list; until then
            // the product combo is empty.
            Load += new System.EventHandler(SelectProductCondition_Load);
            ((ISupportInitialize) levelsBindingSource).EndInit();
            ((ISupportInitialize) dataSetKJTool).EndInit();
            ((ISupportInitialize) hammerBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// When non-null, Start skips product selection and uses this scene's product. It is set by
        /// an outside caller, the SelectSimulateScene dialog or Main on Retry, and cleared when
        /// Main closes with any other result.
        /// </summary>
        public SimulateScene SimulateScene { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Only the container-owned components are released here before the base Form cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnStart_Click(object sender, System.EventArgs e)
        {
            #region 工房状態を反映

            // The crafter state is built only in Simulater mode; in other modes the level and
            // hammer combos are disabled and Craftsman is left as it was.
            if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater)
            {
                // Both casts assume a selection exists; SelectedItem is a DataRowView over the
                // typed row because the combos are bound to DataTables.
                var level = ((DataSetKJTool.LevelsRow) ((DataRowView) cmbLevels.SelectedItem).Row);
                var hammer = ((DataSetKJTool.HammerRow) ((DataRowView) cmbHammer.SelectedItem).Row);

                // 保存
                EnvironmentParam.LastSelectedLevel = level.Level;
                EnvironmentParam.LastSelectedHammer = new KajiHammer
                                                      {
                                                          Grade = hammer.Grade,
                                                          Type = (KajiHammer.HammerType) hammer.Type
                                                      };
                EnvironmentParam.Save();

                // Model保持
                Craftsman.Hammer = hammer;
                // Max and remaining concentration both start at the level value plus the hammer
                // bonus, for example 100 and 20 give 120; the critical rate is likewise the sum of
                // both rates.
                var concentration = level.Concentration + hammer.AddConcentration;
                Craftsman.MaxConcentration = concentration;
                Craftsman.RestConcentration = concentration;
                Craftsman.CriticalRate = level.CriticalRate + hammer.CriticalRate;
                Craftsman.NeraiRate = hammer.NreraiUchiBounus;
                Craftsman.HaveKnack = cbHaveKnack.Checked;

                // 狙い討ち＜上級狙い討ち　浮いた分を＋
                KJCommon.SkillCatalouge[Skill.SKillKind.NeraiUchi].CriticalRate = Craftsman.NeraiRate;
                // Both targeting skills in the shared skill catalogue get the hammer bonus as
                // their critical rate, so this change reaches every later user of that catalogue.
                KJCommon.SkillCatalouge[Skill.SKillKind.JyougeNerai].CriticalRate = Craftsman.NeraiRate;
            }

            #endregion

            // The saved-scene entry needs no product here; its scene brings one.
            if (!SaveSimulateItem.Equals(cmbCraftmanKind.SelectedItem)
                && (cmbProduct.Items.Count < 0 || cmbProduct.SelectedIndex < 0))
            {
                // Reached when an entry other than the saved-scene one is chosen but no product is
                // selected, for example a favourites list with no rows; by then the Simulater-mode
                // state above has already been saved.
                MessageBox.Show("商品が選択されていません", "警告", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Main is disposed when this block ends, after it has closed and its SimulateScene has
            // been read back.
            using (var main = new Main())
            {
                Product product;

                // A scene kept from a Retry, or set before the form was shown, decides the product
                // without asking again.
                if (SimulateScene != null)
                {
                    product = SimulateScene.Product;
                }
                else
                {
                    #region 商品選択

                    if (SaveSimulateItem.Equals(cmbCraftmanKind.SelectedItem))
                    {
                        // Cancelling the scene picker returns before Hide, so this form stays
                        // visible and no scene is kept.
                        using (var selectSimulateScene = new SelectSimulateScene())
                        {
                            var result = selectSimulateScene.ShowDialog(this);
                            if (result == DialogResult.OK)
                            {
                                SimulateScene = selectSimulateScene.SelectedSimulateScene;
                                product = SimulateScene.Product;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Items are the Product objects built in
                        // cmbCraftmanKind_SelectedIndexChanged, so the cast yields the selected
                        // copy.
                        product = cmbProduct.SelectedItem as Product;
                    }

                    #endregion
                }

                // Product.Rest runs before the product's BaseMetal is copied into EnvironmentParam
                // and before Main receives the product.
                product.Rest();
                EnvironmentParam.BaseMetal = product.BaseMetal;
                // This form hides while Main runs modally with this form as its owner, and shows
                // again once Main closes, whatever the result.
                Hide();
                main.TargetPrd = product;
                main.SimulateScene = SimulateScene;
                var mainResult = main.ShowDialog(this);
                // On Retry, Main's scene is kept and PrgmModeSetting reloads the settings. In
                // Simulater mode with a scene, it selects and locks the saved-scene entry, so the
                // next Start reuses that scene's product.
                if (mainResult == DialogResult.Retry)
                {
                    SimulateScene = main.SimulateScene;
                    PrgmModeSetting();
                }
                else
                {
                    // The crafter type is unlocked again, so a fresh product can be chosen.
                    SimulateScene = null;
                    cmbCraftmanKind.Enabled = true;
                }
                Show();
            }
        }

        /// <summary>
        /// Entry 0 is the favourites item and the enum values follow in declaration order;
        /// cmbCraftmanKind_SelectedIndexChanged treats index 0 as favourites, so this order
        /// matters.
        /// </summary>
        private void SelectProductCondition_Load(object sender, System.EventArgs e)
        {
            cmbCraftmanKind.Items.Clear();
            cmbCraftmanKind.Items.Add("お気に入り");
            foreach (Product.CraftmanKind kind in System.Enum.GetValues(typeof (Product.CraftmanKind)))
            {
                cmbCraftmanKind.Items.Add(kind);
            }
            cmbCraftmanKind.SelectedIndex = 0;
            // The handler ignores its arguments, so it can be called directly to fill the product
            // list for the first entry.
            cmbCraftmanKind_SelectedIndexChanged(null, null);

            // PrgmModeSetting runs last, so the saved-scene entry, when added, lands after the
            // enum values.
            PrgmModeSetting();
        }

        /// <summary>
        /// Shows each hammer row as its type name followed by a star and its grade, for example a
        /// grade 3 row ends in ★3.
        /// </summary>
        private void cmbHammer_Format(object sender, ListControlConvertEventArgs e)
        {
            var hammer = ((DataSetKJTool.HammerRow) ((DataRowView) e.ListItem).Row);
            e.Value = ((KajiHammer.HammerType) hammer.Type).HammerName() + "★" + hammer.Grade;
        }

        /// <summary>
        /// Also fires when PrgmModeSetting replaces the DataSource or sets SelectedIndex, which
        /// keeps the labels in step with the selection.
        /// </summary>
        private void cmbLevels_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var row = ((DataSetKJTool.LevelsRow)((DataRowView)cmbLevels.SelectedItem).Row);
            lblLevelConcentration.Text = row.Concentration.ToString();
            lblLevelCriticalRate.Text = row.CriticalRate.ToString();
            updateTotalConcentration();
        }

        /// <summary>
        /// Same pattern as the level handler, using the hammer's added concentration and its
        /// critical rate.
        /// </summary>
        private void cmbHammer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var row = ((DataSetKJTool.HammerRow)((DataRowView)cmbHammer.SelectedItem).Row);
            lblHammerConcentration.Text = row.AddConcentration.ToString();
            lblHammerCriticalRate.Text = row.CriticalRate.ToString();
            updateTotalConcentration();
        }

        /// <summary>
        /// Called at load and after each Retry; it rereads SettingData.xml each time, so changes to
        /// that file between runs show up here.
        /// </summary>
        private void PrgmModeSetting()
        {
            if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater)
            {
                // The Contains check keeps the entry from being added twice when this runs again
                // after a Retry.
                if (!cmbCraftmanKind.Items.Contains(SaveSimulateItem))
                {
                    cmbCraftmanKind.Items.Add(SaveSimulateItem);
                }
                dsKJTool = new DataSetKJTool();
                dsKJTool.ReadXml("SettingData.xml");
                cmbLevels.DataSource = dsKJTool.Levels;
                // Assumes the Levels rows are ordered so that level n sits at index n-1; for
                // example, a saved level 5 selects index 4.
                cmbLevels.SelectedIndex = EnvironmentParam.LastSelectedLevel - 1;
                cmbHammer.DataSource = dsKJTool.Hammer;
                // Falls back to the last hammer. The loop then selects any row matching the saved
                // type and grade, with the last match winning, and keeps the fallback when nothing
                // matches.
                cmbHammer.SelectedIndex = cmbHammer.Items.Count - 1;
                foreach (var item in cmbHammer.Items)
                {
                    var hammer = ((DataSetKJTool.HammerRow) ((DataRowView) item).Row);
                    if (hammer.Type == (int)EnvironmentParam.LastSelectedHammer.Type && hammer.Grade == EnvironmentParam.LastSelectedHammer.Grade)
                    {
                        cmbHammer.SelectedItem = item;
                    }
                }

                // With a kept scene, the crafter type is fixed to the saved-scene entry and the
                // product combo is hidden. Only a non-Retry close in btnStart_Click enables the
                // combo again.
                if (SimulateScene != null)
                {
                    cmbCraftmanKind.SelectedItem = SaveSimulateItem;
                    cmbCraftmanKind.Enabled = false;
                    cmbProduct.Visible = false;
                }

                cmbLevels.Enabled = true;
                cmbHammer.Enabled = true;
                cbHaveKnack.Enabled = true;
            }
            else
            {
                // Outside Simulater mode the level, hammer and knack inputs are disabled and the
                // value labels cleared, since btnStart_Click reads none of them in that mode.
                cmbLevels.Enabled = false;
                cmbHammer.Enabled = false;
                lblLevelConcentration.Text = string.Empty;
                lblLevelCriticalRate.Text = string.Empty;
                lblHammerConcentration.Text = string.Empty;
                lblHammerCriticalRate.Text = string.Empty;
                cbHaveKnack.Enabled = false;
            }
        }

        private void updateTotalConcentration()
        {
        }

        /// <summary>
        /// Rebuilds the product list for the chosen crafter type. Index 0 shows favourites, and an
        /// enum entry shows the products whose kind ProductKindPerCraftman lists for that crafter.
        /// </summary>
        private void cmbCraftmanKind_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            EnumerableRowCollection<DataSetKJTool.ProductRow> prd = null;
            if (SaveSimulateItem.Equals(cmbCraftmanKind.SelectedItem))
            {
                // The saved-scene entry returns before the product list is cleared, so the
                // previous list remains, only hidden.
                cmbProduct.Visible = false;
                return;
            }
            cmbProduct.Visible = true;

            if (cmbCraftmanKind.SelectedIndex == 0)
            {
                // お気に入り
                prd = KJCommon.ProductList.Where(p => p.IsFavorites);
            }
            else
            {
                // 職種
                var crft = (Product.CraftmanKind) cmbCraftmanKind.SelectedItem;
                prd = KJCommon.ProductList.Where(p => Product.ProductKindPerCraftman[crft].Contains((Product.ProductKind) p.Kind));
            }

            // Each row is wrapped in a new Product, so every change of crafter type hands out
            // fresh objects. An empty result leaves SelectedIndex at -1, which btnStart_Click
            // answers with a warning.
            cmbProduct.Items.Clear();
            foreach (var p in prd)
            {
                cmbProduct.Items.Add(new Product(p));
            }
            if (cmbProduct.Items.Count > 0)
            {
                cmbProduct.SelectedIndex = 0;
            }
        }

        private void cmbCraftmanKind_Format(object sender, ListControlConvertEventArgs e)
        {
            // Only enum values get a display name; other entries keep the default text.
            if (e.ListItem is Product.CraftmanKind)
            {
                var kind = (Product.CraftmanKind)e.ListItem;
                e.Value = kind.KindName();
            }
        }

        /// <summary>
        /// Closes the form without touching EnvironmentParam or Craftsman.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
