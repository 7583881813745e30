/*
 * A list item whose extra copy count for automatic printing starts at one; description, id and
 * code key are kept by the base item.
 */
namespace EldeNia.Classes {
    public class cClassListItem : cSimpleListItem {
        private int _AutoPrintCopies = 1;
        public cClassListItem(string description, int Id) : base(description, Id) { }
        public cClassListItem(string description, int Id, string codeKey) : base(description, Id, codeKey) { }
        public int AutoPrintCopies {
            get { return this._AutoPrintCopies; }
            set { this._AutoPrintCopies = value; }
        }
    }
}
