using System;
using System.Collections;
using System.Data;
using Tadpole;

namespace BullFrog
{
	/// <summary>
	/// eBay's categories, kept in comboValues: the top ones under the token of their select list,
	/// sacat, refreshed from the RefineSearch page, and those chosen deeper in the tree under
	/// othercat.
	/// </summary>
	class Categories
	{
		public static DataSet selectTopCategories(){
			DBConnection db = new DBConnection();
			return db.Select("select DisplayName, ValueName from comboValues where token = ?", "sacat");
		}

		/// <summary>
		/// Replaces the stored top categories with those the page lists. A page without the list
		/// throws from stripText and leaves the stored ones.
		/// </summary>
		public static void updateTopCategories(){
			URLFetcher fetcher = new URLFetcher();
			ArrayList categories = Combos.DisplayMatches(Combos.stripText(fetcher.fetch(Combos.categoryURL), "sacat"));
			DBConnection db = new DBConnection();
			db.Modify("delete from comboValues where token = ?", "sacat");
			foreach(ComboItem ci in categories){
				db.Modify("insert into comboValues (token, DisplayName, ValueName) values (?, ?, ?)", "sacat", ci.DisplayName, ci.ValueName);
			}
		}

		/// <summary>
		/// The stored row of a category chosen deeper in the tree, or null.
		/// </summary>
		public static DataRow selectOtherCaterogy(string value){
			DBConnection db = new DBConnection();
			DataTable dt = db.Select("select DisplayName, ValueName from comboValues where token = ? and ValueName = ?", "othercat", value).Tables["Table"];
			return dt.Rows.Count == 0 ? null : dt.Rows[0];
		}

		public static void saveOtherCaterogy(string name, string value){
			DBConnection db = new DBConnection();
			db.Modify("insert into comboValues (token, DisplayName, ValueName) values (?, ?, ?)", "othercat", name.Trim(), value);
		}
	}
}
