/*
 * Takes a fetched search-results page in mContent and turns its listing rows into item objects.
 * parse cuts the page at the other-categories marker, splits it into rows with getItems, and
 * checks each row's id against searchItems, stopping at the first id already stored. New rows get
 * a title, a price and a downloaded thumbnail. saveItem is the entry point for a saved search: it
 * writes the page's found-items count and then stores each item parse returns. parse overwrites
 * mContent with the shortened page, so later calls work on that text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.IO;
namespace BullFrog
{
    class SearchContentParser
    {
        public string mContent;
        public string idRegex = "W0QQitemZ(\\d+)";
        public string titleRegex = ">([^<]+)(</b>)?</a></h3>";
        public string priceRegex = "<td class=\"ebcPr\">((<span class=\"bold\">)|(<span>))?([^<]+)";
        public string shippingRegex = "<td class=\"ViShipSecTdLeftBorder\">([^<]+)</td>";
        public string timeRegex = "<td class=\"ebcTim\">(<span class=\"error\">)?([^<]+)";
        public string bidsRegex = "<td class=\"ebcBid\">(\\d+)</td>";
        public string imageRegex = "http://thumbs.ebaystatic.com/pict/([^\"']+)";

        
        public SearchContentParser(string content)
        {
            mContent = content;
        }
  

        /// <summary>
        /// Puts each "&lt;tr class=" at the start of a line and a newline after each "&lt;/tr&gt;".
        /// Since "." does not cross a newline, the greedy ".*" then stops at the end of one row.
        /// Only rows whose class attribute contains "single" are taken.
        /// </summary>
        private ArrayList getItems()
        {
            int count = 0;//no reason for user to wait for the whole page to get parsed, will discard 26th item and after
            string start = "<tr class=";
            string end = "</tr>";
            string itemRegex = "<tr class=\"([a-zA-Z0-9\\s])*single.*</tr>";
            ArrayList matches = new ArrayList();
            string content = mContent.Replace(start, "\n"+start).Replace(end,end+"\n");
            MatchCollection mc = Regex.Matches(content, itemRegex);
            foreach (Match m in mc)
            {
                count++;
                if(count > 25)
                    break;
                matches.Add(m.ToString().Replace("<wbr>", ""));
            }
            return matches;
        }

        public ArrayList parse()
        {
            int firstIndex = mContent.IndexOf("items found in All Categories");

            //get rid of listings from other categories
            if (firstIndex > 0) {
                mContent = mContent.Substring(0, firstIndex);
            }
            
            // Tabs and line breaks are removed before the test, so the zero-results phrase is
            // found even when the page splits it across lines; such a page gives an empty list.
            if (Regex.IsMatch(mContent.Replace("\t","").Replace("\n","").Replace("\r",""), "\\b0 items found for")) {
                return new ArrayList();
            }

            string id;
            string title;
            string price;
            string shipping = null;
            string time = null;
            string bids = null;

            ArrayList returnResults = new ArrayList();
            ArrayList searchTitles = new ArrayList();
            ArrayList items = getItems();

            foreach (string item in items)
            {
                id = getId(item);

                //check if already exists
                DBConnection db = new DBConnection();
                // One query per row; a row whose id is empty is looked up with an empty string.
                DataTable table = db.Select("select * from searchItems where itemId = ?", id).Tables["Table"];
                
                if(table.Rows.Count != 0) //if first is already in results, all other are in results aswell
                {
                    break;
                }

                // Double quotes in the title become two single quotes.
                title = getTitle(item).Replace("\"", "''");
                price = getPrice(item);
                byte[] image = getImage(item);
                item mItem = new item(id, title, price, shipping, time, bids, image);

                // A title already seen is skipped. It is still recorded below, and stops the loop
                // only when the count check is reached first.
                if (!searchTitles.Contains(title))
                {
                    returnResults.Add(mItem);
                }
                if (returnResults.Count == 20)//only return 20 items max
                {
                    break;
                }
                searchTitles.Add(title);
            }
          
            return returnResults;
        }

        private GroupCollection DisplayMatches(string regex)
        {
            return DisplayMatches(mContent, regex);
        }

        /// <summary>
        /// Strips CR, LF and tab, then returns the groups of the first match only. Without a match,
        /// the groups read as empty strings, so callers get "" rather than null.
        /// </summary>
        private GroupCollection DisplayMatches(string text, string regex)
        {
            Match m = Regex.Match(text.Replace("\r", "").Replace("\n", "").Replace("\t", ""), regex);
            return m.Groups;
        }

        private string getId(string cont)
        {
            // Group 1 is the digit run after "W0QQitemZ"; a row without one gives an empty id.
            string id = DisplayMatches(cont, idRegex)[1].Value;
            return id;
        }

        private string getTitle(string cont)
        {
            string title = DisplayMatches(cont, titleRegex)[1].Value;
            return title;
        }

        private string getPrice(string cont)
        {
            string price = "--";
            try
            {
                // Group 4 is the price text after the optional span opener; empty text becomes
                // "--".
                price = DisplayMatches(cont, priceRegex)[4].Value;
                if (price == null || price.Equals(""))
                    price = "--";
            }
            catch (Exception e)
            {
            }
            return price;
        }

        private string getTime(string cont)
        {
            string time = "--";
            try
            {
                time = DisplayMatches(cont, timeRegex)[2].Value.Replace("&gt;", "").Replace("&lt;", "");
                if (time == null || time.Equals(""))
                    time = "--";
            }
            catch (Exception e)
            {
            }
            return time;
        }

        private string getBids(string cont)
        {
            string bids = "--";
            if (cont.Contains("Buy It Now"))
            {
                bids = "Buy It Now";
                return bids;
            }
            try
            {
                bids = DisplayMatches(cont, bidsRegex)[1].Value;
                if (bids == null || bids.Equals(""))
                    bids = "--";
            }
            catch (Exception e)
            {
            }
            return bids;
        }

        private string getShipping(string cont, string id)
        {
            try
            {
                URLFetcher url = new URLFetcher();
                string shippingDetailsPage = url.fetch("http://frame.ebay.com/ws/eBayISAPI.dll?GetItemShippingCost&item=" + id);
            
                string shipping = DisplayMatches(shippingDetailsPage, shippingRegex)[1].Value;
                if (shipping == null || shipping.Equals(""))
                    return "--";
                // The last character of the matched cell text is cut off before returning.
                return shipping.Substring(0, shipping.Length - 1);
            }
            catch (Exception e)
            {
            }
            return "--";
        }

        private byte[] getImage(string cont)
        {
            GroupCollection gc = DisplayMatches(cont, imageRegex);
            // Group 0 is the whole match, that is the full thumbnail address; a row without one
            // uses the fixed icon address instead.
            string image = gc[0].Value;
            if (image == null || image.Equals(""))
                image = "http://pics.ebaystatic.com/aw/pics/icon/iconPic_20x20.gif";
            byte[] content;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(image);
            WebResponse response;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException)
            {
                // A thumbnail that cannot be had gets the same icon as a listing without one.
                response = WebRequest.Create("http://pics.ebaystatic.com/aw/pics/icon/iconPic_20x20.gif").GetResponse();
            }
            Stream stream = response.GetResponseStream();
            using (BinaryReader br = new BinaryReader(stream))
            {
                // Reads at most 500000 bytes, so a larger image is cut to that length.
                content = br.ReadBytes(500000);
                br.Close();
            }
            response.Close();
            return content;
        }

        /// <summary>
        /// Returns early when the page's count reads "0" or searchId is not an integer. Otherwise
        /// it writes the count before parsing. Without a count div the count is "", which is not
        /// "0", so the empty string is written and parsing goes on.
        /// </summary>
        public void saveItem(string searchId)
        {
            Match c = Regex.Match(mContent, "<div class=\"count\">(\\d+)");
            string count = c.Groups[1].Value;

            if (count.Trim().Equals("0"))
                return;
            int searchIdInt = 0;
            try
            {
                searchIdInt = Int32.Parse(searchId);
            }
            catch (Exception e)
            {
                return ;
            }
            SearchConstructor.updateFoundItems(searchIdInt, count);
            ArrayList items = parse();
            foreach(item i in items){
                i.saveSearchItem(searchId);
            }
        }
    }
}
