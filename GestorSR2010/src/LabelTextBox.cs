/*
 * Combines a caption label and a right-aligned text box into one control and drives both through
 * the base class's overridable members. Text reads and writes the caption, Value reads and writes
 * the box contents, Bold and Error restyle the caption, and ValueChanged relays edits made in the
 * box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor_SR_2010
{
    public class LabelTextBox : VariaveisControl
    {
       private TextBox tbox;
       private Label label;
       private System.ComponentModel.IContainer components = null;

        public LabelTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text is redirected to the caption label rather than being kept on the control itself.
        /// </summary>
        public override string Text
        {
            get
            {
                return label.Text;
            }
            set
            {
                label.Text = value;
            }
        }
        public override string Value
        {
            get
            {
                return tbox.Text;
            }
            set
            {
                tbox.Text = value;
            }
        }
        /// <summary>
        /// Font is immutable, so bold is switched by building a new Font from the current one.
        /// Turning bold off sets Regular, which also drops any italic or underline.
        /// </summary>
        public override Boolean Bold
        {
            get
            {
                return label.Font.Bold;
            }
            set
            {
                if (value)
                {
                    label.Font = new Font(label.Font, FontStyle.Bold);
                }
                else
                {
                    label.Font = new Font(label.Font, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Error is read back from the colour alone, so it reports true only while the caption is
        /// exactly Color.Red. Clearing it always sets black, not whatever colour the caption had
        /// before.
        /// </summary>
        public override Boolean Error
        {
            get
            {
                return (label.ForeColor == Color.Red);
            }
            set
            {
                if (value)
                {
                    label.ForeColor = Color.Red;
                }
                else
                {
                    label.ForeColor = Color.Black;
                }
            }
        }
        public override event EventHandler ValueChanged;

        /// <summary>
        /// Forwards the box's text change as ValueChanged, with this control rather than the
        /// TextBox as sender. Nothing is raised while no handler is attached.
        /// </summary>
        private void tbox_TextChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbox = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbox
            // 
            this.tbox.Location = new System.Drawing.Point(79, 0);
            this.tbox.Name = "tbox";
            this.tbox.Size = new System.Drawing.Size(118, 20);
            this.tbox.TabIndex = 3;
            this.tbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbox.TextChanged += new System.EventHandler(this.tbox_TextChanged);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(3, 3);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(76, 13);
            this.label.TabIndex = 2;
            this.label.Text = "Nome Variavel";
            // 
            // LabelTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbox);
            this.Controls.Add(this.label);
            this.Name = "LabelTextBox";
            this.Size = new System.Drawing.Size(200, 21);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
