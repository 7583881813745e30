/*
 * Keeps open forms in a dictionary keyed by their tag, so a form can be added, fetched, checked
 * for or removed by that tag. Every key is trimmed and upper-cased first, so lookups ignore case
 * and surrounding spaces.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using EldeNia.Forms;

namespace EldeNia.Classes {
    public class cFormsStack {
        private HybridDictionary _frms = new HybridDictionary();

        public void AddFormToStack(fBaseForm frm) {
            // Add rejects a key already present, so two forms whose tags normalize to the same
            // text cannot both be held.
            this._frms.Add(frm.Tag.ToString().Trim().ToUpper(), frm);
        }

        public fBaseForm GetFormFromStack(string tag) {
            return (fBaseForm)this._frms[tag.ToString().Trim().ToUpper()];
        }

        public bool IsFormOnStack(string tag) {
            return this._frms.Contains(tag.ToString().Trim().ToUpper());
        }

        public void RemoveFormFromStack(string tag) {
            this._frms.Remove(tag.ToString().Trim().ToUpper());
        }
    }
}
