/*
 * A check box that cannot take focus and can raise its click handling on demand. The Selectable
 * style is turned off, and ForcePerformClick calls OnClick directly with null event args.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SOLVARIO.KJTool.UIComponent
{
    public class NotSelectableCheckBox : CheckBox
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// 必須のデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NotSelectableCheckBox()
        {
            // この呼び出しは、コンポーネント デザイナーで必要です。
            InitializeComponent();

            // Set after InitializeComponent, so clicking the box leaves focus on whatever control
            // had it.
            this.SetStyle(ControlStyles.Selectable, false);
        }

        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Painting is left entirely to the base check box.
            base.OnPaint(pe);
        }

        public void ForcePerformClick()
        {
            // Passes null event args, so any Click handler must not read its event argument.
            OnClick(null);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose rather than a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
