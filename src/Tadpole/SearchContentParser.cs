/*
 * Scrapes one search-results page: the constructor stores the raw HTML in mContent, and saveItem
 * is the usual entry point. saveItem first reads the total-found count from the page and stores it
 * against the saved search, then calls parse and saves each returned item under that search id.
 * parse calls getItems to cut the page into one HTML fragment per listing, then uses the regex
 * fields to pull out the id, title, price and thumbnail of each fragment. Ids already in
 * searchItems are skipped, and each thumbnail is downloaded and redrawn on a fixed-size white
 * bitmap. getItems and parse both overwrite mContent, so saveItem must read the count before it
 * calls parse.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Windows.Forms;
using BullFrog;

namespace Tadpole
{
    class SearchContentParser
    {

        /// <summary>
        /// Raw page HTML; getItems strips CR, LF and tab from it in place, and parse may shorten
        /// it, so its text changes as parsing proceeds.
        /// </summary>
        public string mContent;
        /// <summary>
        /// Group 1 is the first run of five or more digits bounded by non-word characters, so the
        /// first such number in a fragment is taken as the item id.
        /// </summary>
        public string idRegex = "\\W(\\d{5,})\\W";
        /// <summary>
        /// Group 1 is the text of a link, with an optional closing bold tag before the closing
        /// anchor; getTitle walks every match and keeps the first usable one.
        /// </summary>
        public string titleRegex = ">([^<]+)(</b>)?</a>";
        /// <summary>
        /// The price text is group 13, counted by opening brackets: 1 whole alternation, 2 td tag,
        /// 3 class choice, 4 to 8 the class variants, 9 td-with-div, 10 span choice, 11 and 12 the
        /// two spans, 13 the captured text.
        /// </summary>
        public string priceRegex = "((<td class=\"((ebcPr)|(prices\\s(conprices\\s)?g-b)|((prc\\s)?g-b))\">)|(<td class=\"[^\"]+\"><div class=\"g-b\">))((<span class=\"bold\">)|(<span>))?([^<]+)";
        public string shippingRegex = "<td class=\"ViShipSecTdLeftBorder\">([^<]+)</td>";
        public string timeRegex = "<td class=\"ebcTim\">(<span class=\"error\">)?([^<]+)";
        /// <summary>
        /// Group 1 is the bid count, digits only, taken from the bid cell.
        /// </summary>
        public string bidsRegex = "<td class=\"ebcBid\">(\\d+)</td>";
        /// <summary>
        /// Group 0, the whole match, is used as the thumbnail address; the trailing group stops at
        /// the first quote character.
        /// </summary>
        public string imageRegex = "http://thumbs\\d?.ebaystatic.com/([^\"']+)";

        /// <param name="content">Data returned from Search Results as found on ebay.com. Note: Current code will fail at any other site. </param>
        public SearchContentParser(string content)
        {
            mContent = content;            
        }

        /// <summary>
        /// This will breakup the mContent given into an arraylist. Each index of the arraylist will contain an individual item as parsed from 
        /// search results.
        /// 
        /// Currently it assumes that each item has '<table class = "lview>', '<table class = "nol">', 'table class ="li">' or 'table class ="li lv-last">'
        /// </summary>
        /// <returns> Arraylist containing elements as parsed from overall SearchResults</returns>
        /// 
        private ArrayList getItems()
        {
            // Counts matched fragments so that at most 25 listings are handed to parse.
            int count = 0;
            string tabl = "<table";            
            // Matches a table whose class is nol, lview nol, or starts with li, through the last
            // closing table tag on the same line; the dot never crosses a newline.
            string breakPoint = "<table[^>]{0,}class=\"(((lview\\s)?nol)|(li[^>]{0,})|(li[^>]{0,}lv-last))\".*</table>";
            // Removes all line breaks and tabs so that each listing's markup lies on one line
            // before new breaks are inserted.
            mContent = mContent.Replace("\r", "").Replace("\n", "").Replace("\t", "");
            // Puts a newline before every opening table tag, so each greedy breakPoint match ends
            // inside the segment where its table begins instead of running to the end of the page.
            string contentReplaced = mContent.Replace(tabl, "\n"+tabl).Replace(tabl, "\n"+tabl);
            ArrayList c = new ArrayList();
            MatchCollection mc = Regex.Matches(contentReplaced, breakPoint);
            foreach(Match m in mc){
                count++;
                // The 26th match stops the loop, so the list holds at most 25 fragments.
                if (count > 25)
                    break;
                // Removes word-break tags so that titles and numbers split by them read as one run
                // of text.
                c.Add(m.ToString().Replace("<wbr>", "").Replace("<wbr/>", ""));
            }
            return c;
        }

        /// <summary>
        /// Given the passed in Search Results content, this will parse out from Ebay.com <b>Id, Title, Price and Image</b>
        /// of the items that are not yet stored
        /// </summary>
        /// <returns>Arraylist of Items.</returns>
        public ArrayList parse()
        {
            int end = mContent.IndexOf("items found in All Categories");
            if (end > 0)
                mContent = mContent.Substring(0, end);
            // If the no-results phrase appears once whitespace is ignored, an empty list is
            // returned and the database is never queried.
            if (Regex.IsMatch(mContent.Replace("\t","").Replace("\n","").Replace("\r",""), "\\b0 items found for"))
                return new ArrayList();
            string id;
            string title;
            string price;
            // These three stay null, so every item built here has no end time, bid count or
            // shipping.
            string shipping = null;
            string time = null;
            string bids = null;
            byte[] image;
            ArrayList items = new ArrayList();
            ArrayList titles = new ArrayList();
            ArrayList containingItems = getItems();
            foreach (string cont in containingItems) {
                id = getId(cont);
                DBConnection conn = new DBConnection();
                // Looks up the id in searchItems, opening a new connection for each fragment.
                DataTable existing = conn.Select("select * from searchItems where itemId ='" + id + "'").Tables["Table"];
                // Only ids that are not stored yet are parsed further and counted.
                if (existing.Rows.Count == 0) {
                    // Double quotes in the title become two single quotes before the title goes
                    // into the item.
                    title = getTitle(cont).Replace("\"", "''");
                    price = getPrice(cont);
                    image = getImage(cont);
                    item i = new item(id, title, price, shipping, time, bids, image);

                    // A second listing with the same title is dropped, even when its id differs.
                    if (!titles.Contains(title))
                        items.Add(i);
                    // Stops after 20 items; because of this check and the 25-fragment cap, at most
                    // 20 items come back.
                    if (items.Count == 20)
                        break;
                    // The title is recorded after the check, so the next fragment with this title
                    // is treated as a duplicate.
                    titles.Add(title);
                }
            }
            return items;
        }

        /// <summary>
        /// Appends one line to searchLog.txt in the current working directory and creates the file
        /// if it does not exist.
        /// </summary>
        private static void AppendToFile(string log)
        {
            StreamWriter sw = File.AppendText("searchLog.txt");
            sw.WriteLine(log);
            sw.Close();
        }

        /// <summary>
        /// Core logic to parse the relevant search terms
        /// </summary>
        private GroupCollection  DisplayMatches(string regex)
        {
            // Runs the pattern against the whole page held in mContent rather than against one
            // fragment.
            return DisplayMatches(mContent,regex);
        }

        private GroupCollection DisplayMatches(string text, string regex)
        {
            // Strips line breaks and tabs, then returns the groups of the first match only; later
            // matches are ignored.
            Match m = Regex.Match(text.Replace("\r", "").Replace("\n", "").Replace("\t", ""), regex);
            return m.Groups;
        }

        private MatchCollection DisplayAllMatches(string text, string regex)
        {
            // Returns every match after the same whitespace stripping, for callers that must
            // choose among several candidates.
            MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(text.Replace("\r", "").Replace("\n", "").Replace("\t", ""), regex);
            return mc;
        }

        /// <summary>
        /// Get Item ID from the given string
        /// </summary>
        /// <param name="cont">Data containing the items</param>
        /// <returns>Parsed Id of Item</returns>
        private string getId(string cont)
        {
            // Takes group 1 of the first match; a fragment with no five-digit number yields an
            // empty id.
            string id = DisplayMatches(cont, idRegex)[1].Value;
            return id;
        }

        /// <summary>
        /// Get Title from the given string
        /// </summary>
        /// <param name="cont">Data containing the items</param>
        /// <returns>Parsed Title of Item</returns>
        private string getTitle(string cont)
        {
            string title = "";
            MatchCollection mc = DisplayAllMatches(cont, titleRegex);
            GroupCollection gc = null;
            foreach (Match m in mc) {
                gc = m.Groups;
                // The comparisons ignore case, so link texts reading Quick Look or Enlarge, and
                // blank link texts, are skipped; if every match is skipped the title stays empty.
                if(!gc[1].Value.ToLower().Equals("Quick Look".ToLower()) 
                    && !gc[1].Value.Trim().Equals("")
                    && !gc[1].Value.ToLower().Equals("Enlarge".ToLower())) {
                    title = gc[1].Value;
                    break;
                }
            }
            return title;
        }

        /// <summary>
        /// Get Price from the given string
        /// </summary>
        /// <param name="cont">Data containing the items</param>
        /// <returns>Parsed Price of Item</returns>
        private string getPrice(string cont)
        {
            string price = "--";
            try{
                //[13]=Price of the form US $1.20, etc.
                price = DisplayMatches(cont, priceRegex)[13].Value;
                if (price == null || price.Equals(""))
                    price = "--";
            }catch(Exception e){Console.WriteLine(e);}
            return price;
        }
        ///End Time
        private string getTime(string cont)
        {
            string time = "--";
            try{
                // Group 2 skips the optional error span; the HTML entities for angle brackets are
                // removed, leaving the bare time text.
                time = DisplayMatches(cont, timeRegex)[2].Value.Replace("&gt;", "").Replace("&lt;", "");
                if (time == null || time.Equals(""))
                    time = "--";
            }catch(Exception e){Console.WriteLine(e);}
            return time;
        }

        /// <summary>
        /// Get Bid from the given string
        /// </summary>
        /// <param name="cont">Data containing the items</param>
        /// <returns>Parsed Bid of Item</returns>
        private string getBids(string cont)
        {
            string bids = "--";
            // A fragment that contains the phrase Buy It Now returns that phrase in place of a bid
            // count, without running the bid pattern.
            if (cont.Contains("Buy It Now"))
            {
                bids = "Buy It Now";
                return bids;
            }
            try{
                bids = DisplayMatches(cont, bidsRegex)[1].Value;
                if (bids == null || bids.Equals(""))
                    bids = "--";
            }catch(Exception e){Console.WriteLine(e);}
            return bids;
        }

        private string getShipping(string cont, string id)
        {
            try
            {
                URLFetcher URLF = new URLFetcher();
                // Fetches the shipping-cost page for this item id with one extra request; any
                // failure returns "--".
                string re = URLF.fetch("http://frame.ebay.com/ws/eBayISAPI.dll?GetItemShippingCost&item=" + id);
                string s = DisplayMatches(re, shippingRegex)[1].Value;
                if (s == null || s.Equals(""))
                    return "--";
                // Removes the last character of the matched shipping text; if that text is empty,
                // "--" has already been returned.
                return s.Substring(0, s.Length - 1);
            }
            catch (Exception) { return "--"; }
        }
        ///Returns the item's thumbnail, resized
        private byte[] getImage(string cont)
        {
            GroupCollection gc = DisplayMatches(cont, imageRegex);
            // Group 0 is the full thumbnail address; when there is no match a small fixed icon is
            // downloaded instead.
            string imageUrl = gc[0].Value;
            if (imageUrl == null || imageUrl.Equals(""))
                imageUrl = "http://pics.ebaystatic.com/aw/pics/icon/iconPic_20x20.gif";
            WebRequest webreq = WebRequest.Create(imageUrl);
            WebResponse resimg;
            try {
                resimg = webreq.GetResponse();
            } catch (WebException) {
                // A thumbnail that cannot be had gets the same icon as a listing without one.
                resimg = WebRequest.Create("http://pics.ebaystatic.com/aw/pics/icon/iconPic_20x20.gif").GetResponse();
            }
            Stream st = resimg.GetResponseStream();
            byte[] imageFromURL;
            using (BinaryReader br = new BinaryReader(st))
            {
                // Reads at most 500000 bytes, so a larger image is cut off at that size before it
                // is decoded.
                imageFromURL = br.ReadBytes(500000);
                br.Close();
            }
            resimg.Close();
            // The downloaded bytes pass through resizeImage, which returns them unchanged if they
            // cannot be decoded.
            byte[] image = resizeImage(imageFromURL);
            return image;
        }

        /// <summary>
        /// This will parse all the items and insert them into the db
        /// </summary>
        /// <param name="searchId"></param>
        public void saveItem(string searchId){
            // Group 4 holds the total-count digits, commas included, taken from either of the two
            // count markups; this must run before parse changes mContent.
            Match totalMatches = Regex.Match(mContent, "((<div class=\"count\">)|(<span class='countClass'>))([\\d\\,]+)");
            string itemsFoundCount = totalMatches.Groups[4].Value;
            // Only the exact text "0" stops the save; when no count element is found the value is
            // empty, and the search is still updated and parsed.
            if (itemsFoundCount.Trim().Equals("0")) {
                return;
            }
            int i = 0;
            try{
                // A search id that is not an integer ends the call before anything is written.
                i = Int32.Parse(searchId);
            }catch(Exception){return;}
            // Stores the count text as it appears on the page, so a count such as 1,234 keeps its
            // comma.
            SearchConstructor.updateFoundItems(i,itemsFoundCount);
            ArrayList items = new ArrayList();
            try {
                // A parse failure is printed to the console and leaves the list empty, so nothing
                // is saved, though the count update above has already happened.
                items = parse();
            } catch (Exception e) {
                Console.Write(e.StackTrace);
            }
            foreach(item Item in items){                
                // Each new item is saved under the search id in its original string form.
                Item.saveSearchItem(searchId);                
            }
        }

        /// <summary>
        /// Resizes the given byte array to small images
        /// </summary>
        /// <param name="myByteArray"> Byte representation of the image  </param>
        public byte[] resizeImage(byte[] myByteArray)
        {
            // Starts as the input bytes, so any decoding or drawing failure below returns the
            // original image unchanged.
            byte[] thumbnailArray = myByteArray;
            try {
                Image thumbnail;
                using (MemoryStream ms = new MemoryStream(myByteArray, 0, myByteArray.Length)) {
                    ms.Write(myByteArray, 0, myByteArray.Length);
                    // Decodes the downloaded bytes and places them on a 140-wide, 120-high canvas;
                    // the arguments are height first, then width.
                    Image returnImage = Image.FromStream(ms, true);
                    thumbnail = preserveAspectRatio(120, 140, returnImage);
                }

                using (MemoryStream thumbnailStream = new MemoryStream()) {
                    // The result is always re-encoded as BMP, whatever format was downloaded.
                    thumbnail.Save(thumbnailStream, System.Drawing.Imaging.ImageFormat.Bmp);
                    thumbnailArray = thumbnailStream.ToArray();
                }
            } catch (Exception) {
            }
            return thumbnailArray;
        }

        /// <summary>
        /// Preserves aspect ratio of images during resizing
        /// </summary>
        private Bitmap preserveAspectRatio(int imgHeight, int imgWidth, Image img)
        {            
            // The canvas is imgWidth by imgHeight and copies the source image's resolution.
            Bitmap bm = new Bitmap(imgWidth,imgHeight);
            bm.SetResolution(img.HorizontalResolution, img.VerticalResolution);
            int left = 0, shifty = 0;
            // Sets every pixel to white one by one, so any area the image does not cover stays
            // white.
            for (int i = 0; i < bm.Width; i++){
                for (int j = 0; j < bm.Height; j++){
                    bm.SetPixel(i, j, Color.White);
                }
            }
            // Centres a smaller image: a 100x80 source on the 140x120 canvas gets left =
            // (140-100)/2 = 20 and shifty = (120-80)/2 = 20.
            if (img.Width < imgWidth) {
                left = (imgWidth - img.Width) / 2;
            }
            if (img.Height < imgHeight) {
                shifty = (imgHeight - img.Height) / 2;            
            }
            using (Graphics g = Graphics.FromImage(bm)){
                // Draws the whole source at its own pixel size with no scaling, so a source wider
                // or taller than the canvas loses whatever falls past the right or bottom edge.
                g.DrawImage(img, left, shifty, new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
            }
            return bm;
        }
    }
}
