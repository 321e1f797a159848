/*
 * Names the two reader kinds, each with a display description.
 */
using System.ComponentModel;

namespace Gestor_SR_2010
{
    public enum NameLeitor
    {
        [Description("Stick Reader (bastón)")]
        Stick,
        [Description("Lapicera lectora")]
        Lapiseira
    }
}
