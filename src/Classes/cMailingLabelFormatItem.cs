/*
 * Extends the simple list item with a Format string and fills the inherited description, id and
 * code key in the constructor.
 */
namespace EldeNia.Classes
{
	public class cMailingLabelFormatItem : cSimpleListItem
	{
		string _Format = string.Empty;

		public cMailingLabelFormatItem(string description,int id,string codeKey,string format)
		{
			this.Description = description;
			this.Id = id;
			this.CodeKey = codeKey;
			this._Format = format;
		}

		public string Format
		{
			get{ return _Format;}
			set{ _Format = value;}
		}
	}
}
