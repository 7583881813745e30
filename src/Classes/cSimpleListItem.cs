/*
 * Holds a description, a numeric id and a code key for one selectable entry, and formats itself as
 * its description.
 */
namespace EldeNia.Classes {
    public class cSimpleListItem {
        private string m_Description;
        private int m_Id;
        private string m_CodeKey;

        /// <summary>
        /// The code key is set to the empty string here rather than left null.
        /// </summary>
        public cSimpleListItem(string description, int id) {
            this.CodeKey = string.Empty;
            this.Description = description;
            this.Id = id;
        }

        public cSimpleListItem(string description, int id, string codeKey) {
            this.Description = description;
            this.Id = id;
            this.CodeKey = codeKey;
        }

        /// <summary>
        /// Gives neutral values to all three: empty description, id zero and empty code key.
        /// </summary>
        public cSimpleListItem() {
            this.Description = string.Empty;
            this.Id = 0;
            this.CodeKey = string.Empty;
        }

        public string Description {
            get => m_Description;
            set => m_Description = value;
        }

        public int Id {
            get => m_Id;
            set => m_Id = value;
        }

        public string CodeKey {
            get => m_CodeKey;
            set => m_CodeKey = value;
        }

        /// <summary>
        /// Anything that turns the item into text shows only the description, so two items with the
        /// same description look the same.
        /// </summary>
        public override string ToString() {
            return this.Description;
        }
    }
}
