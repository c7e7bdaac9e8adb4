/*
 * Pairs a display name with a value string for list and combo-box entries; the saved-search code
 * uses it to carry a search's name and id. An optional leaf flag can be set only through the
 * three-argument constructor and is false otherwise. ToString joins the display name and the
 * value.
 */
using System.Collections;

namespace Tadpole{
	public class ComboItem{

        /// <summary>
        /// Value text, for example a saved-search id or a word-mode code, exposed as ValueName.
        /// </summary>
        private string myShortName;
        private string myLongName;
        private bool myLeaf;

        /// <summary>
        /// Builds a new list each time it is called, with the two word-matching choices and their
        /// values "0" and "1"; it does not read or change this instance.
        /// </summary>
        public ArrayList allWordsCombo(){
            ArrayList all = new ArrayList();
            all.Add(new ComboItem("All Words", "0"));
            all.Add(new ComboItem("Some Words", "1"));
   
            return all;
        }

		public ComboItem(){}

		/// <summary>
		/// The long name comes first and becomes DisplayName; the short name becomes ValueName.
		/// </summary>
		public ComboItem(string strLongName, string strShortName){
		
			myShortName = strShortName;
			myLongName  = strLongName;
		}

		public ComboItem(string strLongName, string strShortName, bool leaf){
		
			myShortName = strShortName;
			myLongName  = strLongName;
            myLeaf = leaf;
		}

		#region Properties
		public string DisplayName
		{
			get {
				return myLongName;
			} set{
				myLongName=value;
			}

		}
        /// <summary>
        /// Read-only; there is no way to change it after construction.
        /// </summary>
        public bool isLeaf {
            get { return myLeaf; }
        }

		public string ValueName
		{
			get {
				return myShortName;
			}
		}
		/// <summary>
		/// Returns the display name, a hyphen, then the value, for example "Some Words - 1".
		/// </summary>
		public override string ToString()
		{
			return DisplayName + " - " + ValueName;
		}

		#endregion

	}
}
