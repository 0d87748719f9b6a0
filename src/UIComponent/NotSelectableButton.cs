/*
 * Provides a radio button and a button whose Selectable style is turned off, so neither takes
 * keyboard focus. Each exposes ForcePerformClick to run its click handling from code, and each
 * disposes its component container with the control.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLVARIO.KJTool.UIComponent
{
    public class NotSelectableRadio : System.Windows.Forms.RadioButton
    {
        public NotSelectableRadio()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.Selectable, false);

        }
        /// <summary>
        /// Only forwards to the base paint; drawing is unchanged.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Calls OnClick with null event args, so Click handlers receive null. For a radio button
        /// the base OnClick also checks it when AutoCheck is on.
        /// </summary>
        public void ForcePerformClick()
        {
            base.OnClick(null);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

    public class NotSelectableButton : System.Windows.Forms.Button
    {

        private System.ComponentModel.IContainer components;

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
        public NotSelectableButton()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.Selectable, false);

        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Raises Click through OnClick with null args, whether or not the button could take focus.
        /// </summary>
        public void ForcePerformClick()
        {
            base.OnClick(null);
        }

    }
}
