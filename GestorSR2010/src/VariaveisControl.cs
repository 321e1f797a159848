/*
 * Abstract UserControl base that makes subclasses supply text, a string value, bold and error
 * flags, and a value-change event.
 */
using System;
using System.Windows.Forms;

namespace  Gestor_SR_2010
{
    public abstract partial class VariaveisControl : UserControl
    {
        /// <summary>
        /// Redeclared abstract, so each subclass must override Text itself.
        /// </summary>
        public abstract override string Text { get; set; }
        // spesific to VariaveisControl:
        public abstract string Value { get; set; }
        public abstract bool Bold { get; set; }
        public abstract bool Error { get; set; }
        public abstract event EventHandler ValueChanged;
    }
}
