/*
 * Carries one phone or e-mail entry of a person for cPersonContactManager; ContactTypeId and
 * DirectoryId are lookup ids, and ErrorMessage receives failures.
 */
using System;

namespace OCDBusinessData
{
    public class cPersonContact
    {
        public string ErrorMessage = string.Empty;
        public string UserId = string.Empty;
        public int PersonContactId;
        public int PersonId;
        public int ContactTypeId;
        public string Contact = string.Empty;
        public int DirectoryId;

        public cPersonContact() { }

        public cPersonContact(string userId)
        {
            UserId = userId;
        }
    }
}
