/*
 * A caption label beside a combo box, driven like LabelTextBox: Text is the caption, Value the
 * combo's text, Items and SelectedIndex the combo's, and ValueChanged relays a change of the combo.
 * Its first item is a single space, the "no value" that FRExportarBol skips.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor_SR_2010
{
    /// <summary>
    /// Splits VariaveisControl's overridden members between two child controls built in
    /// InitializeComponent: Text, Bold and Error act on the label, while Value, Items and
    /// SelectedIndex act on the combo box.
    /// </summary>
    public class LabelComboBox : VariaveisControl
    {
        private ComboBox cbox;
        private Label label;
        private System.ComponentModel.IContainer components = null;

        public LabelComboBox()
        {
            InitializeComponent();
        }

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
                return cbox.Text;
            }
            set
            {
                cbox.Text = value;
            }
        }
        public ComboBox.ObjectCollection Items
        {
            get
            {
                return cbox.Items;
            }
        }
        /// <summary>
        /// Setting 0 selects the blank single-space item. Reading gives -1 when the typed text
        /// matches no item. An index outside the items makes the ComboBox throw.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return cbox.SelectedIndex;
            }
            set
            {
                cbox.SelectedIndex = value;
            }
        }
        /// <summary>
        /// A new Font is built from the current one with only Bold or Regular, so any other style
        /// flags the label had are dropped.
        /// </summary>
        public override Boolean Bold
        {
            get
            {
                return label.Font.Bold;
            }
            set
            {
                label.Font = new Font(label.Font, value ? FontStyle.Bold : FontStyle.Regular);
            }
        }
        /// <summary>
        /// Reads true only while the label is exactly red. Clearing sets black, not whatever colour
        /// the label had before.
        /// </summary>
        public override Boolean Error
        {
            get
            {
                return (label.ForeColor == Color.Red);
            }
            set
            {
                label.ForeColor = value ? Color.Red : Color.Black;
            }
        }
        public override event EventHandler ValueChanged;

        /// <summary>
        /// TextChanged fires on typing, on a selection and on setting Value, so subscribers hear
        /// every one of these. With no subscribers nothing is raised.
        /// </summary>
        private void cbox_TextChanged(object sender, EventArgs e)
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

        private void InitializeComponent()
        {
            this.cbox = new System.Windows.Forms.ComboBox();
            this.label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbox
            // 
            this.cbox.Items.AddRange(new object[] { " " });
            this.cbox.Location = new System.Drawing.Point(79, 0);
            this.cbox.Name = "cbox";
            this.cbox.Size = new System.Drawing.Size(118, 21);
            this.cbox.TabIndex = 3;
            this.cbox.TextChanged += new System.EventHandler(this.cbox_TextChanged);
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
            // LabelComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbox);
            this.Controls.Add(this.label);
            this.Name = "LabelComboBox";
            this.Size = new System.Drawing.Size(200, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
