/*
 * A list item type that adds no members of its own and passes a description, an integer Id and,
 * optionally, a code key straight to the cSimpleListItem constructors.
 */
using EldeNia;
namespace EldeNia.Classes
{
        public class cServiceListItem : cSimpleListItem
        {
            public cServiceListItem(string description, int Id)
                : base(description, Id)
            {
            }
            public cServiceListItem(string description, int Id, string codeKey)
                : base(description, Id, codeKey)
            {
            }

        }
}
