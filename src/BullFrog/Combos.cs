/*
 * Supplies choices for search combo boxes from two sources. Rows of the comboValues table are
 * loaded into a shared static DataTable and filtered by token through the select methods. The get
 * methods parse the <select> blocks of the RefineSearch page into ComboItem lists. Each update
 * method fetches the page, parses one token's options and inserts them into comboValues under that
 * token, and updateAll runs them in turn.
 */
using System;
using System.Data;
using System.Collections;
using System.Text.RegularExpressions;
using Tadpole;

namespace BullFrog
{
	/// <summary>
	/// Summary description for Combos.
	/// </summary>
	class Combos
	{
		string m_content ;
		internal static string categoryURL = "http://search.ebay.com/ws/search/RefineSearch";
		/// <summary>
		/// Static, so every constructor call reloads it and all instances share the most recent
		/// copy.
		/// </summary>
		static DataTable dt ;
		public Combos()
		{
			dt = GetTable();
		}

		/// <summary>
		/// With true, also fetches the RefineSearch page that the get methods read.
		/// </summary>
		public Combos(bool fetch) : this()
		{
			if(fetch){
				URLFetcher fetcher = new URLFetcher();
				m_content = fetcher.fetch(categoryURL);
			}
		}

		private DataTable GetTable(){
			DBConnection db = new DBConnection();
			DataSet ds = db.Select("select DisplayName, ValueName, token, id from comboValues");
			DataTable dt = ds.Tables["Table"];
			return dt;
		}
		/// <summary>
		/// Doubles each double quote so the value can sit inside the double-quoted SQL string
		/// literals below; null is returned unchanged.
		/// </summary>
		private static string escape(string value){
			return value == null ? value : value.Replace("\"", "\"\"");
		}
		/// <summary>
		/// Needs an instance built with fetch true; otherwise m_content is null and stripText
		/// throws.
		/// </summary>
		public ArrayList getCountries(){
			return DisplayMatches(stripText(m_content, "salic"));
		}

		public DataView selectCountries(){
			DataView dv = new DataView(dt);
			dv.RowFilter ="token='salic'";
			return dv;
		}
		public static void updateCountries(){
			Combos combos = new Combos(true);
			foreach(ComboItem ci in combos.getCountries()){
				DBConnection x = new DBConnection();
				// Each option becomes one new row; existing rows with the same token are neither
				// checked nor removed.
				x.Modify("insert into comboValues (token, DisplayName, ValueName) values (\"" +"salic" +"\", \"" + escape(ci.DisplayName)+"\", \""+escape(ci.ValueName)+"\")");
			}
		}

		public static void updatePopularCities(){
			Combos combos = new Combos(true);
			foreach(ComboItem ci in combos.getPopulatCities()){
				DBConnection x = new DBConnection();
				x.Modify("insert into comboValues (token, DisplayName, ValueName) values (\"" +"fsct" +"\", \"" + escape(ci.DisplayName)+"\", \""+escape(ci.ValueName)+"\")");
			}
		}

		public DataView selectPopularCities(){
			DataView dv = new DataView(dt);
			dv.RowFilter ="token='fsct'";
			return dv;
		}
		public ArrayList getPopulatCities(){
			return DisplayMatches(stripText(m_content, "fsct"));
		}
		public static void updateCurrency(){
			Combos combos = new Combos(true);
			foreach(ComboItem ci in combos.getCurency()){
				DBConnection x = new DBConnection();
				x.Modify("insert into comboValues (token, DisplayName, ValueName) values (\"" +"sacur" +"\", \"" + escape(ci.DisplayName)+"\", \""+escape(ci.ValueName)+"\")");
			}
		}

		public DataView selectCurency(){
			DataView dv = new DataView(dt);
			dv.RowFilter ="token='sacur'";
			return dv;
		}
		public ArrayList getCurency(){
			return DisplayMatches(stripText(m_content, "sacur"));
		}
		public static void updateMultipleItems(){
			Combos combos = new Combos(true);
			foreach(ComboItem ci in combos.getMultipleItems()){
				DBConnection x = new DBConnection();
				x.Modify("insert into comboValues (token, DisplayName, ValueName) values (\"" +"sacqyop" +"\", \"" + escape(ci.DisplayName)+"\", \""+escape(ci.ValueName)+"\")");
			}
		}

		public DataView selecttMultipleItems(){
			DataView dv = new DataView(dt);
			dv.RowFilter ="token='sacqyop'";
			return dv;
		}
		public ArrayList getMultipleItems(){
			return DisplayMatches(stripText(m_content, "sacqyop"));
		}

		public static void updateMoreBuyOptions(){
			Combos combos = new Combos(true);
			foreach(ComboItem ci in combos.getMoreBuyOptions()){
				DBConnection x = new DBConnection();
				x.Modify("insert into comboValues (token, DisplayName, ValueName) values (\"" +"saobfmts" +"\", \"" + escape(ci.DisplayName)+"\", \""+escape(ci.ValueName)+"\")");
			}
		}

		public DataView selectMoreBuyOptions(){
			DataView dv = new DataView(dt);
			dv.RowFilter ="token='saobfmts'";
			return dv;
		}
		public ArrayList getMoreBuyOptions(){
			return DisplayMatches(stripText(m_content, "saobfmts"));
		}
		public static void updateListingTime(){
			Combos combos = new Combos(true);
			foreach(ComboItem ci in combos.getListingTime()){
				DBConnection x = new DBConnection();
				x.Modify("insert into comboValues (token, DisplayName, ValueName) values (\"" +"ftrv" +"\", \"" + escape(ci.DisplayName)+"\", \""+escape(ci.ValueName)+"\")");
			}
		}

		public DataView selectListingTime(){
			DataView dv = new DataView(dt);
			dv.RowFilter ="token='ftrv'";
			return dv;
		}
		public ArrayList getListingTime(){
			return DisplayMatches(stripText(m_content, "ftrv"));
		}
		public static void updateSortBy(){
			Combos combos = new Combos(true);
			foreach(ComboItem ci in combos.getSortBy()){
				DBConnection x = new DBConnection();
				x.Modify("insert into comboValues (token, DisplayName, ValueName) values (\"" +"fsop" +"\", \"" + escape(ci.DisplayName)+"\", \""+escape(ci.ValueName)+"\")");
			}
		}
		public DataView selectSortBy(){
			DataView dv = new DataView(dt);
			dv.RowFilter ="token='fsop'";
			return dv;
		}
		public ArrayList getSortBy(){
			return DisplayMatches(stripText(m_content, "fsop"));
		}
		public static DataSet selectSavedSearches(){
			DBConnection x = new DBConnection();
			DataSet ds = x.Select("select * from saves");
			return ds;
		}
		/// <summary>
		/// Returns the text of the named select block. Remove(1, index) keeps the first character
		/// and drops the next index characters, the last of which is the '&lt;' of the tag. The
		/// substring then skips that kept character and runs up to and including the '&lt;' of the
		/// first "&lt;/select&gt;". For "ab&lt;select name=\"x\"&gt;...&lt;/select&gt;", index is
		/// 2, the stripped text is "aselect name=...", and the result starts at "select". A missing
		/// name gives index -1, and Remove throws ArgumentOutOfRangeException.
		/// </summary>
		internal static string stripText(string text, string selectName)
		{
			int index = text.IndexOf("<select name=\"" + selectName + "\"");
			string strippedText = text.Remove(1, index);
			int endIndex = strippedText.IndexOf("</select>");
			string newSr = strippedText.Substring(1, endIndex);
			return newSr;
		}

		internal static ArrayList DisplayMatches(string text)
		{
			GroupCollection groups;
			ArrayList options = new ArrayList();
			// Group 1 captures the option value (word characters, digits, &, ; or =), groups 3 to
			// 5 absorb optional selected and xmlns attributes, and group 6 captures the visible
			// text up to the next '<'.
			string mtch = "<option value=\"((\\d|\\w|[&;=])+)\"\\W?(selected(=\"selected\")?\\W?)?(xmlns=\"http://www.w3.org/1999/xhtml\"\\W?)?>([^<]+)</option>";
			MatchCollection results = Regex.Matches(text,mtch);
			foreach(Match s in results)
			{
				groups = s.Groups;
				// The display text has "&amp;" turned back into "&"; an option like <option
				// value="fr">France</option> yields display "France" and value "fr".
				options.Add(new ComboItem(groups[6].Value.Replace("&amp;","&").Trim(),groups[1].Value.Trim()));
			}
			return options;
		}
		/// <summary>
		/// Each update constructs its own Combos(true), so the page is fetched once per token,
		/// seven times, before the categories update.
		/// </summary>
		public static void updateAll(){
			Combos.updateCountries();
			Combos.updateCurrency();
			Combos.updateListingTime();
			Combos.updateMoreBuyOptions();
			Combos.updateMultipleItems();
			Combos.updatePopularCities();
			Combos.updateSortBy();
			Categories.updateTopCategories();
		}
	}
}
