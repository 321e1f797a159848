/*
 * The designer part of VariaveisControl: an empty InitializeComponent and a null container.
 */
using System.ComponentModel;

namespace Gestor_SR_2010
{
#pragma warning disable 612,618
    partial class VariaveisControl
    {
        private void InitializeComponent()
        {
        }
        private System.ComponentModel.IContainer components = null;
    }
#pragma warning restore 612,618
}
