using System;
using System.Data;
using Tadpole;

namespace BullFrog
{
	/// <summary>
	/// The lists of the search dialog's motors tab, stored in comboValues under one token each as
	/// Combos stores its lists; a make's models stand under "model:" and the make's value.
	/// </summary>
	class MotorsCategories
	{
		static string motorsURL = "http://motors.search.ebay.com/ws/search/RefineSearch";
		string m_content;

		public MotorsCategories()
		{
		}

		/// <summary>
		/// With true, also fetches the eBay Motors page that updateOthers reads.
		/// </summary>
		public MotorsCategories(bool fetch)
		{
			if(fetch){
				URLFetcher fetcher = new URLFetcher();
				m_content = fetcher.fetch(motorsURL);
			}
		}

		private static DataTable select(string token){
			DBConnection db = new DBConnection();
			return db.Select("select DisplayName, ValueName from comboValues where token = ?", token).Tables["Table"];
		}

		public DataTable selectCars(){ return select("mcars"); }
		public DataTable selectBykes(){ return select("mbykes"); }
		public DataTable selectEngines(){ return select("mengines"); }
		public DataTable selectParts(){ return select("mparts"); }
		public DataTable selectPower(){ return select("mpower"); }
		public DataTable selectBoats(){ return select("mboats"); }
		public DataTable selectTrucksType(){ return select("mtruckstype"); }
		public DataTable selectTrucksClass(){ return select("mtrucksclass"); }
		public DataTable selectRVs(){ return select("mrvs"); }
		public DataTable selectRVsClass(){ return select("mrvsclass"); }
		public DataTable selectROthers(){ return select("mothers"); }

		public static DataTable getTransmissions(){ return select("mtrans"); }

		public static DataTable getModels(string make){ return select("model:" + make); }

		/// <summary>
		/// Appends the page's other vehicle types, as Combos' update methods append theirs.
		/// </summary>
		public void updateOthers(){
			foreach(ComboItem ci in Combos.DisplayMatches(Combos.stripText(m_content, "fmt"))){
				DBConnection db = new DBConnection();
				db.Modify("insert into comboValues (token, DisplayName, ValueName) values (?, ?, ?)", "mothers", ci.DisplayName, ci.ValueName);
			}
		}
	}
}
