/*
 * Shows the saved simulate scenes from Model.SimulateScene.DataFileName in a grid bound to the
 * SimulateScenes table. The Select button wraps the clicked row in a SimulateScene, stores it in
 * SelectedSimulateScene and closes the dialog with DialogResult.OK. The Delete button removes the
 * row and rewrites the file at once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using SOLVARIO.KJTool.DataDefine;

namespace SOLVARIO.KJTool.Forms
{
    public partial class SelectSimulateScene : Form
    {
        public SelectSimulateScene()
        {
            InitializeComponent();
        }

        public Model.SimulateScene SelectedSimulateScene { get; set; }

        private void SelectSimulateScene_Load(object sender, EventArgs e)
        {
            // With no file the grid stays empty.
            if (File.Exists(Model.SimulateScene.DataFileName))
            {
                this.dsSimulateScenes.ReadXml(Model.SimulateScene.DataFileName);
            }
        }

        private void dgvSimulateScene_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and have no bound row.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridView dgv = (DataGridView)sender;
            DataRowView drv = dgv.Rows[e.RowIndex].DataBoundItem as DataRowView;
            DataSetKJTool.SimulateScenesRow row = drv.Row as DataSetKJTool.SimulateScenesRow;
            switch (dgv.Columns[e.ColumnIndex].Name)
            {
                case "colbtnSelect":
                    this.SelectedSimulateScene = new Model.SimulateScene(row);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                case "colBtnDelete":
                    // Delete only marks the row as deleted, so the bound view hides it and
                    // WriteXml leaves it out of the rewritten file; the dialog stays open.
                    row.Delete();
                    this.dsSimulateScenes.WriteXml(Model.SimulateScene.DataFileName);
                    break;
                default:
                    break;
            }
        }
    }
}
