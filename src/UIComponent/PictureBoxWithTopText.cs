/*
 * A PictureBox that also draws its Text at the top-left corner over the image, with an empty
 * designer class alongside.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SOLVARIO.KJTool.UIComponent
{
    /// <summary>
    /// 上端に Text を描画するピクチャボックス
    /// </summary>
    public partial class PictureBoxWithTopText : PictureBox
    {
        public PictureBoxWithTopText()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Base painting runs first so the image lies beneath the text.
            base.OnPaint(pe);
            TextRenderer.DrawText(pe.Graphics, this.Text, this.Font, Point.Empty, this.ForeColor);
        }
    }

    /// <summary>
    /// PictureBoxWithTopText のデザイナ
    /// </summary>
    public class PictureBoxWithTopTextDesigner : ControlDesigner
    {
    }
}
