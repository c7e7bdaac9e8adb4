/*
 * Holds the criteria of one saved search as strings and turns them into a path of token/value
 * pairs, plus rows in the saves table. getURL writes each criterion as QQ, the token, Z, then the
 * raw value, through addT. Optional criteria are skipped when null; a few are written on every
 * call. getStoresURL builds only the keyword and category head that getURL also starts with. The
 * save, update and delete helpers build a DBConnection for each statement and read the URL from
 * generatedUrl at call time.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Tadpole;

namespace BullFrog
{
    /// <summary>
    /// Set the criteria first and read generatedUrl afterwards; the URL is built from whatever the
    /// fields hold at that moment.
    /// </summary>
    class SearchConstructor
    {
        /// <summary>
        /// Backing fields for the criteria. In getURL a null optional field leaves its whole
        /// token/value pair out, while an empty string still writes the token with no value.
        /// </summary>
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
        /// <summary>
        /// Starts empty rather than null because both URL builders call Trim on it.
        /// </summary>
        private string m_keyword = "";
        /// <summary>
        /// Markers that frame every criterion token in addT. They are public static and not
        /// readonly, so a change by any code affects every URL built afterwards.
        /// </summary>
        public static string startToken = "QQ";
        public static string endToken = "Z";
        /// <summary>
        /// Each token name below appears in a built URL as startToken + token + endToken, followed
        /// directly by its value.
        /// </summary>
        public static string keywordToken = "satitle";
        public static string categoryToken = "sacat";
        public static string includeTitleToken = "fts";
        public static string includeCompleteListingToken = "fis";
        public static string allWordsToken = "fswc";
        public static string excludeWordsToken = "few";
        public static string maxPriceToken = "saprchi";
        public static string minPriceToken = "saprclo";
        public static string fromSellerToken = "fss";
        public static string sellerIncExcToken = "saslop";
        public static string sellerIdToken = "sasl";
        public static string locationToken = "fls";
        public static string preferedLocationToken = "sargn";
        public static string itemsLocatedInToken = "salic";
        public static string itemsAvailableAtToken = "saatc";
        public static string itemsNearMeToken = "fspt";
        public static string itemsNearMilesToken = "sadis";
        public static string zipToken = "fpos";
        public static string currencyToken = "sacur";
        public static string multipleItemsToken = "sacqyop";
        public static string multipleItemsNumberToken = "sacqy";
        public static string lotsToken = "salot";
        public static string buyingOptionsToken = "fbfmt";
        public static string buyingOptionsValueToken = "sabfmts";
        public static string moreBuyOptionsToken = "fobfmt";
        public static string moreBuyOptionsValueToken = "saobfmts";
        public static string listedPaypalToken = "sappl";
        public static string freeShipToken = "ffsh";
        public static string getFastToken = "sagttf";
        public static string giftItemToken = "sagft";
        public static string giveOutToken = "sacha";
        public static string bestOfferToken = "abst";
        public static string listingToken = "ft";
        public static string listingWithinToken = "ftrt";
        public static string listingWithinTimeToken = "ftrv";
        public static string minNumberBidsToken = "sabdlo";
        public static string maxNumberBidsToken = "sabdhi";
        public static string orderByToken = "fsop";

        /// <summary>
        /// Must not be null: both builders call Trim on it. Outer spaces are dropped and inner
        /// spaces become hyphens, so " red  shoes" becomes "red--shoes".
        /// </summary>
        public string Keyword
        {
            get
            {
                return m_keyword;
            }
            set
            {
                m_keyword = value;
            }
        }

        /// <summary>
        /// Rebuilt from the current fields on every read; nothing is cached, so a changed criterion
        /// shows up at the next read.
        /// </summary>
        public string generatedUrl
        {
            get
            {
                return getURL();
            }
        }

        /// <summary>
        /// Rebuilt on every read, like generatedUrl, but from the keyword and category only.
        /// </summary>
        public string generatedStoresUrl
        {
            get
            {
                return getStoresURL();
            }
        }

        private string m_URL;
        /// <summary>
        /// A plain stored value, set and read by callers, that neither builder reads or writes.
        /// </summary>
        public string URL
        {
            get
            {
                return m_URL;
            }
            set
            {
                m_URL = value;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Written right after the category token in both builders, even when null, which gives an
        /// empty value after "sacatZ".
        /// </summary>
        public string Category
        {
            get
            {
                return m_category;
            }
            set
            {
                m_category = value;
            }
        }

        /// <summary>
        /// Null leaves the fts pair out of getURL's output. Any other value, empty included, writes
        /// "QQftsZ" and then the value.
        /// </summary>
        public string TitleAndDescr
        {
            get
            {
                return m_titleAndDescr;
            }
            set
            {
                m_titleAndDescr = value;
            }
        }

        public string CompleteListing
        {
            get
            {
                return m_completeListing;
            }
            set
            {
                m_completeListing = value;
            }
        }

        public string ExcludeWords
        {
            get
            {
                return m_excludeWords;
            }
            set
            {
                m_excludeWords = value;
            }
        }

        /// <summary>
        /// Written by getURL on every call after the fswc token; a null value just gives "QQfswcZ"
        /// with nothing after it.
        /// </summary>
        public string AllTheseWords
        {
            get
            {
                return m_allTheseWords;
            }
            set
            {
                m_allTheseWords = value;
            }
        }

        public string MinPrice
        {
            get
            {
                return m_minPrice;
            }
            set
            {
                m_minPrice = value;
            }
        }

        public string MaxPrice
        {
            get
            {
                return m_maxPrice;
            }
            set
            {
                m_maxPrice = value;
            }
        }

        /// <summary>
        /// Written on every call after the fss token, even when null.
        /// </summary>
        public string AnySeller
        {
            get
            {
                return m_AnySeller;
            }
            set
            {
                m_AnySeller = value;
            }
        }

        public string SpecificSeller
        {
            get
            {
                return m_SpecificSeller;
            }
            set
            {
                m_SpecificSeller = value;
            }
        }

        public string IncludeExcludeSeller
        {
            get
            {
                return m_includeExcludeSeller;
            }
            set
            {
                m_includeExcludeSeller = value;
            }
        }

        public string SellerId
        {
            get
            {
                return m_sellerId;
            }
            set
            {
                m_sellerId = value;
            }
        }

        /// <summary>
        /// Written on every call after the fls token, while PreferedLocationSite is added only when
        /// non-null.
        /// </summary>
        public string PreferedLocation
        {
            get
            {
                return m_preferedLocation;
            }
            set
            {
                m_preferedLocation = value;
            }
        }

        public string PreferedLocationSite
        {
            get
            {
                return m_preferedLocationSite;
            }
            set
            {
                m_preferedLocationSite = value;
            }
        }

        public string ItemsLocatedIn
        {
            get
            {
                return m_itemsLocatedIn;
            }
            set
            {
                m_itemsLocatedIn = value;
            }
        }

        public string ItemsLocatedInCountry
        {
            get
            {
                return m_itemsLocatedInCountry;
            }
            set
            {
                m_itemsLocatedInCountry = value;
            }
        }

        public string ItemsAvailableTo
        {
            get
            {
                return m_itemsAvailableTo;
            }
            set
            {
                m_itemsAvailableTo = value;
            }
        }

        public string ItemsAvailableToCountry
        {
            get
            {
                return m_itemsAvailableToCountry;
            }
            set
            {
                m_itemsAvailableToCountry = value;
            }
        }

        /// <summary>
        /// Acts as a gate: only when this is non-null does getURL also write ItemsNearMiles and
        /// ZipCode, so set all three together.
        /// </summary>
        public string ItemsNearMe
        {
            get
            {
                return m_itemsNearMe;
            }
            set
            {
                m_itemsNearMe = value;
            }
        }

        public string ItemsNearMiles
        {
            get
            {
                return m_itemsNearMiles;
            }
            set
            {
                m_itemsNearMiles = value;
            }
        }

        public string ZipCode
        {
            get
            {
                return m_zipCode;
            }
            set
            {
                m_zipCode = value;
            }
        }

        /// <summary>
        /// Currency, MultipleCombo and MultipleNumberItems are written on every call, each after
        /// its own token, even when null.
        /// </summary>
        public string Currency
        {
            get
            {
                return m_currency;
            }
            set
            {
                m_currency = value;
            }
        }

        public string MultipleCombo
        {
            get
            {
                return m_MultipleCombo;
            }
            set
            {
                m_MultipleCombo = value;
            }
        }

        public string MultipleNumberItems
        {
            get
            {
                return m_MultipleNumberItems;
            }
            set
            {
                m_MultipleNumberItems = value;
            }
        }

        public string MultipleLots
        {
            get
            {
                return m_MultipleLots;
            }
            set
            {
                m_MultipleLots = value;
            }
        }

        /// <summary>
        /// Gates BuyOptionsValue: the value token is written only when this is non-null, and then
        /// even if the value itself is null.
        /// </summary>
        public string BuyOptions
        {
            get
            {
                return m_buyOptions;
            }
            set
            {
                m_buyOptions = value;
            }
        }

        public string BuyOptionsValue
        {
            get
            {
                return m_buyOptionsValue;
            }
            set
            {
                m_buyOptionsValue = value;
            }
        }

        /// <summary>
        /// Gates MoreBuyOptionsValue in the same way as BuyOptions gates BuyOptionsValue.
        /// </summary>
        public string MoreBuyOptions
        {
            get
            {
                return m_moreBuyOptions;
            }
            set
            {
                m_moreBuyOptions = value;
            }
        }

        public string MoreBuyOptionsValue
        {
            get
            {
                return m_moreBuyOptionsValue;
            }
            set
            {
                m_moreBuyOptionsValue = value;
            }
        }

        public string ListedPaypal
        {
            get
            {
                return m_ListedPaypal;
            }
            set
            {
                m_ListedPaypal = value;
            }
        }

        public string FreeShipping
        {
            get
            {
                return m_FreeShipping;
            }
            set
            {
                m_FreeShipping = value;
            }
        }

        public string GetFast
        {
            get
            {
                return m_GetFast;
            }
            set
            {
                m_GetFast = value;
            }
        }

        public string BestOffer
        {
            get
            {
                return m_BestOffer;
            }
            set
            {
                m_BestOffer = value;
            }
        }

        public string GiftItem
        {
            get
            {
                return m_GiftItem;
            }
            set
            {
                m_GiftItem = value;
            }
        }

        public string Giveout
        {
            get
            {
                return m_Giveout;
            }
            set
            {
                m_Giveout = value;
            }
        }

        /// <summary>
        /// Gates both ListingStartingWithin and ListingStartingWithinValue; neither is written
        /// while this is null.
        /// </summary>
        public string Listing
        {
            get
            {
                return m_Listing;
            }
            set
            {
                m_Listing = value;
            }
        }

        public string ListingStartingWithin
        {
            get
            {
                return m_ListingStartingWithin;
            }
            set
            {
                m_ListingStartingWithin = value;
            }
        }

        public string ListingStartingWithinValue
        {
            get
            {
                return m_ListingStartingWithinValue;
            }
            set
            {
                m_ListingStartingWithinValue = value;
            }
        }

        public string MinNumberBids
        {
            get
            {
                return m_MinNumberBids;
            }
            set
            {
                m_MinNumberBids = value;
            }
        }

        public string MaxNumberBids
        {
            get
            {
                return m_MaxNumberBids;
            }
            set
            {
                m_MaxNumberBids = value;
            }
        }

        /// <summary>
        /// Written on every call after the fsop token, just before the fixed pairs that end every
        /// URL.
        /// </summary>
        public string SortBy
        {
            get
            {
                return m_SortBy;
            }
            set
            {
                m_SortBy = value;
            }
        }

        /// <summary>
        /// Builds only the head that getURL also begins with: the hyphenated keyword, "_W0QQ", then
        /// "sacatZ" and the category. None of getURL's final replacements run, so an "=" in the
        /// keyword stays as typed. Example: keyword " red shoes ", category "57" gives
        /// "red-shoes_W0QQsacatZ57".
        /// </summary>
        private string getStoresURL()
        {
            StringBuilder mUrl = new StringBuilder();

            mUrl.Append(m_keyword.Trim().Replace(" ", "-"));
            // The literal already ends with the start marker, so the category token that follows
            // gets only endToken.
            mUrl.Append("_W0QQ");
            mUrl.Append(categoryToken);
            mUrl.Append(endToken);
            mUrl.Append(m_category);
            return mUrl.ToString();
        }

        /// <summary>
        /// Builds the full search path in a fixed order: the same head as getStoresURL, then each
        /// criterion, then fixed pairs, then marker replacements over the whole text. Example:
        /// keyword "lamp", category "5", AllTheseWords "1", every optional field null and the rest
        /// empty begins "lamp_W0QQsacatZ5QQfswcZ1QQfssZQQflsZ". The order of the appends below is
        /// the order in the URL, so reordering them changes every generated string.
        /// </summary>
        private string getURL()
        {
            StringBuilder mUrl = new StringBuilder();

            mUrl.Append(m_keyword.Trim().Replace(" ", "-"));
            mUrl.Append("_W0QQ");
            mUrl.Append(categoryToken);
            mUrl.Append(endToken);
            mUrl.Append(m_category);
            // Each optional block follows the same pattern: skipped when its field is null;
            // otherwise addT frames the token and the raw value follows unescaped.
            if (m_titleAndDescr != null)
            {
                mUrl.Append(addT(includeTitleToken));
                mUrl.Append(m_titleAndDescr);
            }
            if (m_completeListing != null)
            {
                mUrl.Append(addT(includeCompleteListingToken));
                mUrl.Append(m_completeListing);
            }
            // Written on every call, unlike the optional blocks around it.
            mUrl.Append(addT(allWordsToken));
            mUrl.Append(m_allTheseWords);
            if (m_excludeWords != null)
            {
                mUrl.Append(addT(excludeWordsToken));
                mUrl.Append(m_excludeWords);
            }
            if (m_minPrice != null)
            {
                mUrl.Append(addT(minPriceToken));
                mUrl.Append(m_minPrice);
            }
            if (m_maxPrice != null)
            {
                mUrl.Append(addT(maxPriceToken));
                mUrl.Append(m_maxPrice);
            }
            // Written on every call; a null AnySeller leaves an empty value after the token.
            mUrl.Append(addT(fromSellerToken));
            mUrl.Append(m_AnySeller);
            if (m_includeExcludeSeller != null)
            {
                mUrl.Append(addT(sellerIncExcToken));
                mUrl.Append(m_includeExcludeSeller);
            }
            if (m_sellerId != null)
            {
                mUrl.Append(addT(sellerIdToken));
                mUrl.Append(m_sellerId);
            }
            // Written on every call, while the site pair below needs a non-null
            // PreferedLocationSite.
            mUrl.Append(addT(locationToken));
            mUrl.Append(m_preferedLocation);
            if (m_preferedLocationSite != null)
            {
                mUrl.Append(addT(preferedLocationToken));
                mUrl.Append(m_preferedLocationSite);
            }
            if (m_itemsLocatedInCountry != null)
            {
                mUrl.Append(addT(itemsLocatedInToken));
                mUrl.Append(m_itemsLocatedInCountry);
            }
            if (m_itemsAvailableToCountry != null)
            {
                mUrl.Append(addT(itemsAvailableAtToken));
                mUrl.Append(m_itemsAvailableToCountry);
            }
            // Miles and zip code are written only inside this block, so they vanish from the URL
            // whenever ItemsNearMe is null.
            if (m_itemsNearMe != null)
            {
                mUrl.Append(addT(itemsNearMeToken));
                mUrl.Append(m_itemsNearMe);
                mUrl.Append(addT(itemsNearMilesToken));
                mUrl.Append(m_itemsNearMiles);
                mUrl.Append(addT(zipToken));
                mUrl.Append(m_zipCode);
            }
            // These three pairs are written on every call, each with an empty value when its field
            // is null.
            mUrl.Append(addT(currencyToken));
            mUrl.Append(m_currency);
            mUrl.Append(addT(multipleItemsToken));
            mUrl.Append(m_MultipleCombo);
            mUrl.Append(addT(multipleItemsNumberToken));
            mUrl.Append(m_MultipleNumberItems);
            if (m_MultipleLots != null)
            {
                mUrl.Append(addT(lotsToken));
                mUrl.Append(m_MultipleLots);
            }
            // The value pair is written whenever the gate is set, even if the value field is null.
            if (m_buyOptions != null)
            {
                mUrl.Append(addT(buyingOptionsToken));
                mUrl.Append(m_buyOptions);
                mUrl.Append(addT(buyingOptionsValueToken));
                mUrl.Append(m_buyOptionsValue);
            }
            if (m_moreBuyOptions != null)
            {
                mUrl.Append(addT(moreBuyOptionsToken));
                mUrl.Append(m_moreBuyOptions);
                mUrl.Append(addT(moreBuyOptionsValueToken));
                mUrl.Append(m_moreBuyOptionsValue);
            }
            if (m_ListedPaypal != null)
            {
                mUrl.Append(addT(listedPaypalToken));
                mUrl.Append(m_ListedPaypal);
            }
            if (m_FreeShipping != null)
            {
                mUrl.Append(addT(freeShipToken));
                mUrl.Append(m_FreeShipping);
            }
            if (m_GetFast != null)
            {
                mUrl.Append(addT(getFastToken));
                mUrl.Append(m_GetFast);
            }
            if (m_GiftItem != null)
            {
                mUrl.Append(addT(giftItemToken));
                mUrl.Append(m_GiftItem);
            }
            if (m_BestOffer != null)
            {
                mUrl.Append(addT(bestOfferToken));
                mUrl.Append(m_BestOffer);
            }
            if (m_Giveout != null)
            {
                mUrl.Append(addT(giveOutToken));
                mUrl.Append(m_Giveout);
            }
            // One gate covers all three pairs: Listing controls whether the start-within pair and
            // its value pair appear.
            if (m_Listing != null)
            {
                mUrl.Append(addT(listingToken));
                mUrl.Append(m_Listing);

                mUrl.Append(addT(listingWithinToken));
                mUrl.Append(m_ListingStartingWithin);
                mUrl.Append(addT(listingWithinTimeToken));
                mUrl.Append(m_ListingStartingWithinValue);
            }
            if (m_MinNumberBids != null)
            {
                mUrl.Append(addT(minNumberBidsToken));
                mUrl.Append(m_MinNumberBids);
            }
            if (m_MaxNumberBids != null)
            {
                mUrl.Append(addT(maxNumberBidsToken));
                mUrl.Append(m_MaxNumberBids);
            }
            // Sort order is written on every call, even when SortBy is null.
            mUrl.Append(addT(orderByToken));
            mUrl.Append(m_SortBy);
            // Fixed pairs that end every URL whatever the criteria are; their values are literals,
            // not fields.
            mUrl.Append(addT("fbd"));
            mUrl.Append("1");
            mUrl.Append(addT("catref"));
            mUrl.Append("C5");
            mUrl.Append(addT("sorefinesearch"));
            mUrl.Append("1");
            mUrl.Append(addT("nojspr"));
            mUrl.Append("y");
            mUrl.Append(addT("from"));
            mUrl.Append("R14");
            mUrl.Append(addT("pfid"));
            mUrl.Append("0");

            // These replacements run over the whole built string, field values included. An "="
            // typed into any criterion becomes "Z", and "&amp;" becomes "QQ". This keeps values in
            // the same token syntax.
            mUrl.Replace("&amp;", "QQ");
            mUrl.Replace("=", "Z");
            return mUrl.ToString();
        }

        /// <summary>
        /// Frames a token with the start and end markers: addT("fts") gives "QQftsZ", and the
        /// caller appends the value right after the Z.
        /// </summary>
        private string addT(string criteria)
        {
            StringBuilder mStr = new StringBuilder();
            mStr.Append(startToken);
            mStr.Append(criteria);
            mStr.Append(endToken);
            return mStr.ToString();
        }

        /// <summary>
        /// Stores the URL as built at call time; later changes to the criteria do not touch the
        /// saved row until updateUrl runs.
        /// </summary>
        public void saveUrl(string name)
        {
            string url = generatedUrl;
            DBConnection con = new DBConnection();
            // name and url bind to the two placeholders in that order.
            con.Modify("insert into saves (name, url) values (?, ?)", name, url);
        }

        /// <summary>
        /// Rebuilds the URL from the current criteria and writes it over the saves row with this
        /// id. The URL binds to the placeholder, and the id is written into the statement text.
        /// </summary>
        public void updateUrl(int id)
        {
            string url = generatedUrl;
            DBConnection con = new DBConnection();
            con.Modify("update saves set url = ? where id = " + id, url);
        }

        /// <summary>
        /// Static, so it needs no criteria; it writes the count text as given into the saves row
        /// with this id.
        /// </summary>
        public static void updateFoundItems(int id, string count)
        {
            DBConnection con = new DBConnection();
            con.Modify("update saves set foundItemsCount = ? where id = " + id, count);
        }

        /// <summary>
        /// Looks a saved search up by name and returns the first row the database gives back. With
        /// several rows of the same name, which one comes first is up to the database; with none,
        /// Rows[0] throws.
        /// </summary>
        public static ComboItem selectInsertedUrl(string name)
        {
            DBConnection con = new DBConnection();
            DataSet ds = con.Select("select id, name from saves where name = ?", name);
            DataTable dt = ds.Tables["Table"];
            DataRow firstRow = dt.Rows[0];
            // Both values are passed as text, name first and id second.
            ComboItem item = new ComboItem(firstRow["name"].ToString(), firstRow["id"].ToString());
            return item;
        }

        /// <summary>
        /// Deletes the saves row first, then rows in searchItems and search_images whose key column
        /// holds the id as quoted text. Each delete uses a fresh DBConnection, and since Modify
        /// rethrows, a failure stops the later deletes.
        /// </summary>
        public static void deleteSearch(int id) {
            DBConnection con = new DBConnection();
            con.Modify("delete from saves where id=" + id + "");
            con = new DBConnection();
            con.Modify("delete from searchItems where search_name ='" + id + "'");
            con = new DBConnection();
            con.Modify("delete from search_images where watches ='" + id + "'");
        }
    }
}
