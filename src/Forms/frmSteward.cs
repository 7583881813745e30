/*
 * Declares SearchType, the kinds of search, and TargetMode, either a person or a giving unit.
 */
using System.Windows.Forms;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    public enum SearchType { Invalid, Name, FamilyNumber, Address, CheckScan }
    public enum TargetMode { Person, GivingUnit }
}
