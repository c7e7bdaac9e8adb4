/*
 * Holds one saved search's criteria as strings and turns them into the path-style query text of a
 * search address. Each parameter is written as the start token, the parameter name, the end token
 * and then the value, after a leading keyword segment and category. Fixed extra parameters at the
 * end set the result layout, and the generated text is computed again on every read of
 * generatedUrl. Static helpers read and write the saves table, and deleting a search also deletes
 * its stored items and images.
 */
using System;
using System.Text;
using System.Data;
using BullFrog;

namespace Tadpole
{
	/// <summary>
	/// Contains All Search Criteria
	/// </summary>
	internal class SearchConstructor
	{
        /// <summary>
        /// Both address builders call Trim on this value, so it starts as an empty string and must
        /// not be set to null.
        /// </summary>
        public string Keyword {
            get { return m_keyword; }
            set { m_keyword = value; }
        }
        private string m_keyword="";
        /// <summary>
        /// Computed on every read, so later changes to any criteria show up in the next address.
        /// </summary>
        public string generatedUrl {
            get {
                return getURL();
            }
        }
        /// <summary>
        /// The shorter form built from only the keyword and the category.
        /// </summary>
        public string generatedStoresUrl {
            get {
                return getStoresURL();
            }
        }

		#region SearchCriteria
        /// <summary>
        /// Held here only; neither builder reads it.
        /// </summary>
        public string URL { get { return m_URL; } set { m_URL = value; } }
		public string Name { get {return m_Name;} set { m_Name = value;} }
		public string Category { get {return m_category;} set{m_category = value;} }
		public string TitleAndDescr { get {return m_titleAndDescr;} set{m_titleAndDescr = value;} }
		public string CompleteListing { get {return m_completeListing;} set{m_completeListing = value;} }
		public string ExcludeWords { get {return m_excludeWords;} set{m_excludeWords = value;} }
		public string AllTheseWords { get {return m_allTheseWords;} set{m_allTheseWords = value;} }
		public string MinPrice { get {return m_minPrice;} set{m_minPrice = value;} }
		public string MaxPrice { get {return m_maxPrice;} set{m_maxPrice = value;} }
		public string AnySeller { get {return m_AnySeller;} set{m_AnySeller = value;} }
		public string SpecificSeller { get {return m_SpecificSeller;} set{m_SpecificSeller = value;} }
		public string IncludeExcludeSeller { get {return m_includeExcludeSeller;} set{m_includeExcludeSeller = value;} }
		public string SellerId { get {return m_sellerId;} set{m_sellerId=value;} }
		public string PreferedLocation { get {return m_preferedLocation;} set{m_preferedLocation = value;} }
		public string PreferedLocationSite { get {return m_preferedLocationSite;} set{m_preferedLocationSite=value;} }
		public string ItemsLocatedIn { get {return m_itemsLocatedIn;} set{m_itemsLocatedIn = value;} }
		public string ItemsLocatedInCountry { get {return m_itemsLocatedInCountry;} set{m_itemsLocatedInCountry = value;} }
		public string ItemsAvailableTo { get {return m_itemsAvailableTo;} set{m_itemsAvailableTo = value;} }
        public string ItemsAvailableToCountry { get { return m_itemsAvailableToCountry; } set { m_itemsAvailableToCountry = value; } }
        public string ItemsNearMe { get { return m_itemsNearMe; } set { m_itemsNearMe = value; } }
        public string ItemsNearMiles { get { return m_itemsNearMiles; } set { m_itemsNearMiles = value; } }
        public string ZipCode { get { return m_zipCode; } set { m_zipCode = value; } }
        public string Currency { get { return m_currency; } set { m_currency = value; } }
        public string MultipleCombo { get { return m_MultipleCombo; } set { m_MultipleCombo = value; } }
        public string MultipleNumberItems { get { return m_MultipleNumberItems; } set { m_MultipleNumberItems = value; } }
        public string MultipleLots { get { return m_MultipleLots; } set { m_MultipleLots = value; } }
        public string BuyOptions { get { return m_buyOptions; } set { m_buyOptions = value; } }
        public string BuyOptionsValue { get { return m_buyOptionsValue; } set { m_buyOptionsValue = value; } }
        public string MoreBuyOptions { get { return m_moreBuyOptions; } set { m_moreBuyOptions = value; } }
        public string MoreBuyOptionsValue { get { return m_moreBuyOptionsValue; } set { m_moreBuyOptionsValue = value; } }

        public string ListedPaypal { get { return m_ListedPaypal; }  set { m_ListedPaypal = value; }   }
        public string FreeShipping { get { return m_FreeShipping; } set { m_FreeShipping = value; } }
        public string GetFast { get { return m_GetFast; } set { m_GetFast = value; } }
        public string BestOffer { get { return m_BestOffer; } set { m_BestOffer = value; } }
        public string GiftItem { get { return m_GiftItem; } set { m_GiftItem = value; } }
        public string Giveout { get { return m_Giveout; } set { m_Giveout = value; } }
        public string Listing { get { return m_Listing; } set { m_Listing = value; } }
        public string ListingStartingWithin { get { return m_ListingStartingWithin; } set { m_ListingStartingWithin = value; } }
        public string ListingStartingWithinValue { get { return m_ListingStartingWithinValue; } set { m_ListingStartingWithinValue = value; } }
        public string MinNumberBids { get { return m_MinNumberBids; } set { m_MinNumberBids = value; } }
        public string MaxNumberBids { get { return m_MaxNumberBids; } set { m_MaxNumberBids = value; } }
        public string SortBy { get { return m_SortBy; } set { m_SortBy = value; } }     
        
		private string m_Name;
		private string m_category;
		private string m_titleAndDescr;	
		private string m_completeListing;
		private string m_excludeWords;
		private string m_allTheseWords;
		private string m_minPrice;
		private string m_maxPrice;
		private string m_AnySeller;
		private string m_SpecificSeller;
		private string m_includeExcludeSeller;
		private string m_sellerId;
		private string m_preferedLocation;
		private string m_preferedLocationSite;
		private string m_itemsLocatedIn;
		private string m_itemsLocatedInCountry;
		private string m_itemsAvailableTo;
		private string m_itemsAvailableToCountry;
        private string m_itemsNearMe;
        private string m_itemsNearMiles;
        private string m_zipCode;
        private string m_currency;
        private string m_MultipleCombo;
        private string m_MultipleNumberItems;
        private string m_MultipleLots;
        private string m_buyOptions;
        private string m_buyOptionsValue;
        private string m_moreBuyOptions;
        private string m_moreBuyOptionsValue;

        private string m_ListedPaypal;
        private string m_FreeShipping;
        private string m_GetFast;
        private string m_BestOffer;
        private string m_GiftItem;
        private string m_Giveout;
        private string m_Listing;
        private string m_ListingStartingWithin;
        private string m_ListingStartingWithinValue;
        private string m_MinNumberBids;
        private string m_MaxNumberBids;
        private string m_SortBy;
        private string m_URL;


		#endregion

		public SearchConstructor(){}

        /// <summary>
        /// Public and mutable; every parameter that addT writes uses these two tokens, so changing
        /// them changes every generated address.
        /// </summary>
        public static String startToken = "QQ";
        public static String endToken = "Z";
        public static String keywordToken = "satitle";
        public static String categoryToken = "sacat";
        
        public static String includeTitleToken = "fts";
        public static String includeCompleteListingToken = "fis";
        public static String allWordsToken = "fswc";
        public static String excludeWordsToken = "few";
        public static String maxPriceToken = "saprchi";
        public static String minPriceToken = "saprclo";

        public static String fromSellerToken = "fss";
        public static String sellerIncExcToken = "saslop";
        public static String sellerIdToken = "sasl";

        public static String locationToken = "fls";
        public static String preferedLocationToken = "sargn";
        public static String itemsLocatedInToken = "salic";
        public static String itemsAvailableAtToken = "saatc";
        public static String itemsNearMeToken = "fspt";
        public static String itemsNearMilesToken = "sadis";
        public static String zipToken = "fpos";

        public static String currencyToken = "sacur";
        public static String multipleItemsToken = "sacqyop";
        public static String multipleItemsNumberToken = "sacqy";
        public static String lotsToken = "salot";

        public static String buyingOptionsToken = "fbfmt";
        public static String buyingOptionsValueToken = "sabfmts";
        public static String moreBuyOptionsToken = "fobfmt";
        public static String moreBuyOptionsValueToken = "saobfmts";

        public static String listedPaypalToken = "sappl";
        public static String freeShipToken = "ffsh";
        public static String getFastToken = "sagttf";
        public static String giftItemToken = "sagft";
        public static String giveOutToken = "sacha";
        public static String bestOfferToken = "abst";
        public static String listingToken = "ft";
        public static String listingWithinToken = "ftrt";
        public static String listingWithinTimeToken = "ftrv";
        public static String minNumberBidsToken = "sabdlo";
        public static String maxNumberBidsToken = "sabdhi";
        public static String orderByToken = "fsop";



        private string getStoresURL() {
            StringBuilder buffer = new StringBuilder();
            // Spaces in the trimmed keyword become hyphens before the fixed separator and the
            // category parameter are added.
            buffer.Append(m_keyword.Trim().Replace(" ", "-"));
            buffer.Append("_W0QQ");
            buffer.Append(categoryToken);
            buffer.Append(endToken);
            buffer.Append(m_category);
            return buffer.ToString();
        }

        private string getURL()
        {
            StringBuilder buffer = new StringBuilder();

            // Will not be initializing the base url as it will cause problems when the parser tries to
            // retrieve the base URL later

            buffer.Append(m_keyword.Trim().Replace(" ","-"));
            buffer.Append("_W0QQ");
            buffer.Append(categoryToken);
            buffer.Append(endToken);
            buffer.Append(m_category);

            // Criteria that are still null are left out entirely, together with their parameter
            // names.
            if (m_titleAndDescr != null)
            {
                buffer.Append(addT(includeTitleToken));
                buffer.Append(m_titleAndDescr);
            }
            if (m_completeListing != null)
            {
                buffer.Append(addT(includeCompleteListingToken));
                buffer.Append(m_completeListing);
            }
            // Always written; when the value is null, StringBuilder appends nothing, so the
            // parameter appears with an empty value.
            buffer.Append(addT(allWordsToken));
            buffer.Append(m_allTheseWords);
            if (m_excludeWords != null)
            {
                buffer.Append(addT(excludeWordsToken));
                buffer.Append(m_excludeWords);
            }
            if (m_minPrice != null)
            {
                buffer.Append(addT(minPriceToken));
                buffer.Append(m_minPrice);
            }
            if (m_maxPrice != null)
            {
                buffer.Append(addT(maxPriceToken));
                buffer.Append(m_maxPrice);
            }
            // Always written, like the all-words parameter, even when no seller choice has been
            // set.
            buffer.Append(addT(fromSellerToken));
            buffer.Append(m_AnySeller);

            if (m_includeExcludeSeller != null)
            {
                buffer.Append(addT(sellerIncExcToken));
                buffer.Append(m_includeExcludeSeller);
            }
            if (m_sellerId != null)
            {
                buffer.Append(addT(sellerIdToken));
                buffer.Append(m_sellerId);
            }

            // Always written; the site and country parts that follow are added only when they are
            // set.
            buffer.Append(addT(locationToken));
            buffer.Append(m_preferedLocation);
            if (m_preferedLocationSite != null)
            {
                buffer.Append(addT(preferedLocationToken));
                buffer.Append(m_preferedLocationSite);
            }
            if (m_itemsLocatedInCountry != null)
            {
                buffer.Append(addT(itemsLocatedInToken));
                buffer.Append(m_itemsLocatedInCountry);
            }
            if (m_itemsAvailableToCountry != null)
            {
                buffer.Append(addT(itemsAvailableAtToken));
                buffer.Append(m_itemsAvailableToCountry);
            }
            // The near-me flag, distance and postal code go in together, but only when the near-me
            // criterion is set.
            if (m_itemsNearMe != null)
            {
                buffer.Append(addT(itemsNearMeToken));
                buffer.Append(m_itemsNearMe);
                buffer.Append(addT(itemsNearMilesToken));
                buffer.Append(m_itemsNearMiles);
                buffer.Append(addT(zipToken));
                buffer.Append(m_zipCode);
            }

            // Currency and both multiple-item parameters are always written, with empty values
            // when they are unset.
            buffer.Append(addT(currencyToken));
            buffer.Append(m_currency);
            buffer.Append(addT(multipleItemsToken));
            buffer.Append(m_MultipleCombo);
            buffer.Append(addT(multipleItemsNumberToken));
            buffer.Append(m_MultipleNumberItems);
            if (m_MultipleLots != null)
            {
                buffer.Append(addT(lotsToken));
                buffer.Append(m_MultipleLots);
            }
            // An option and its value go in as a pair, but only when the option itself is set.
            if (m_buyOptions != null)
            {
                buffer.Append(addT(buyingOptionsToken));
                buffer.Append(m_buyOptions);
                buffer.Append(addT(buyingOptionsValueToken));
                buffer.Append(m_buyOptionsValue);
            }
            if (m_moreBuyOptions != null)
            {
                buffer.Append(addT(moreBuyOptionsToken));
                buffer.Append(m_moreBuyOptions);
                buffer.Append(addT(moreBuyOptionsValueToken));
                buffer.Append(m_moreBuyOptionsValue);
            }

            if (m_ListedPaypal != null) { 
                buffer.Append(addT(listedPaypalToken)); 
                buffer.Append(m_ListedPaypal); 
            }
            if (m_FreeShipping != null)
            {
                buffer.Append(addT(freeShipToken)); 
                buffer.Append(m_FreeShipping); 
            }
            if (m_GetFast != null)
            {
                buffer.Append(addT(getFastToken)); 
                buffer.Append(m_GetFast); 
            }
            if (m_GiftItem != null)
            {
                buffer.Append(addT(giftItemToken)); 
                buffer.Append(m_GiftItem); 
            }
            if (m_BestOffer != null)
            {
                buffer.Append(addT(bestOfferToken)); 
                buffer.Append(m_BestOffer); 
            }
            if (m_Giveout != null)
            {
                buffer.Append(addT(giveOutToken)); 
                buffer.Append(m_Giveout); 
            }
            // The listing type brings its two timing parameters along only when a listing type has
            // been chosen.
            if (m_Listing != null)
            {
                buffer.Append(addT(listingToken)); 
                buffer.Append(m_Listing);
                buffer.Append(addT(listingWithinToken)); 
                buffer.Append(m_ListingStartingWithin);
                buffer.Append(addT(listingWithinTimeToken)); 
                buffer.Append(m_ListingStartingWithinValue);
            }
            if (m_MinNumberBids != null)
            {
                buffer.Append(addT(minNumberBidsToken)); 
                buffer.Append(m_MinNumberBids);
            }
            if (m_MaxNumberBids != null)
            {
                buffer.Append(addT(maxNumberBidsToken)); 
                buffer.Append(m_MaxNumberBids);
            }
            // Sort order is always written, with an empty value when it is unset.
            buffer.Append(addT(orderByToken)); 
            buffer.Append(m_SortBy);

            //Additional fields added to the Ebay URL to get the search results in a different format
            //It is important to have the key,value representation as is:
            buffer.Append(addT("fbd")); 
            // The fixed parameters from here to the end are appended on every call and do not
            // depend on any criteria.
            buffer.Append("1");


            //to specifically mention the categories of the items
            buffer.Append(addT("catref")); 
            buffer.Append("C5");

            //sorefinesearch is important as it will display the items from all categories and not just the specific ones
            buffer.Append(addT("sorefinesearch")); 
            buffer.Append("1");
            buffer.Append(addT("nojspr")); 
            buffer.Append("y");

            //The below two keys ensure correct display of the titles for the items
            buffer.Append(addT("from")); 
            buffer.Append("R14");
            buffer.Append(addT("pfid")); 
            buffer.Append("0");
            
            // Runs over the whole buffer, so an escaped ampersand or equals sign inside any value
            // becomes the token form too; for example a value a=b ends up as aZb.
            buffer.Replace("&amp;", "QQ").Replace("=", "Z");
            return buffer.ToString();
        }

        /// <summary>
        /// Wraps a parameter name in the start and end tokens, for example fts becomes QQftsZ.
        /// </summary>
        private string addT(string criteria) {
            StringBuilder buffer = new StringBuilder();
            buffer.Append(startToken);
            buffer.Append(criteria);
            buffer.Append(endToken);
            return buffer.ToString();
        }

        #region database stuff!
        /// <summary>
        /// Doubles every double quote so the value fits inside a double-quoted SQL literal; a null
        /// value stays null and adds nothing to the query text.
        /// </summary>
        private static string quote(string value) {
            return value == null ? null : value.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Inserts a new saves row with the given name and the address built from the current
        /// criteria.
        /// </summary>
        public void saveUrl(string name) {
            string url = generatedUrl;
            DBConnection conn = new DBConnection();
            conn.Modify("insert into saves (name, url) values (\"" + quote(name) + "\", \"" + quote(url) + "\")");
        }

        /// <summary>
        /// Overwrites the stored address of the row with this id using the current criteria.
        /// </summary>
        public void updateUrl(Int32 id) {
            string url = generatedUrl;
            DBConnection conn = new DBConnection();
            conn.Modify("update saves set url = \"" + quote(url) + "\" where id = " + id);
        }

        /// <summary>
        /// Stores the count text as given into foundItemsCount of the saves row with this id.
        /// </summary>
        public static void updateFoundItems(Int32 id, string count) {
            DBConnection conn = new DBConnection();
            conn.Modify("update saves set foundItemsCount = \"" + quote(count) + "\" where id = " + id);
        }

        /// <summary>
        /// Returns the first saves row with this name as a ComboItem, with the name as display text
        /// and the id as value; if no row matches, reading the first row throws.
        /// </summary>
        public static ComboItem selectInsertedUrl(string name) {
            DBConnection conn = new DBConnection();
            DataSet ds = conn.Select("select id, name from saves where name =\"" + quote(name) + "\"");
            DataTable dt = ds.Tables["Table"];
            DataRow row = dt.Rows[0];
            ComboItem c = new ComboItem(row["name"].ToString(), row["id"].ToString());
            return c;
        }

        /// <summary>
        /// Removes the saves row, then its searchItems rows, which keep the id as text in
        /// search_name, then its search_images rows keyed by watches, each through its own
        /// connection.
        /// </summary>
        public static void deleteSearch(Int32 id) {
            DBConnection conn = new DBConnection();
            conn.Modify("delete from saves where id=" + id);
            DBConnection conn2 = new DBConnection();            
            conn2.Modify("delete from searchItems where search_name ='" + id+"'");
            DBConnection conn3 = new DBConnection();
            conn3.Modify("delete from search_images where watches ='" + id + "'");
        }
        #endregion


    }
}
