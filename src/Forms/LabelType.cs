/*
 * Declares LabelType, whose two values Sheet and Dymo select a label kind.
 */
using System.Windows.Forms;
using EldeNia.Classes;


namespace EldeNia.Forms
{
    public enum LabelType { Sheet, Dymo }
}
