using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace BullFrog
{
    /// <summary>
    /// Reads one listing's page (the item page served for ViewItem&amp;item=ID) into an item: id,
    /// title, price, shipping, bids, time left, end time and the picture's bytes. Tabs and line
    /// breaks are stripped before matching, so a field may be split across lines.
    /// </summary>
    class ItemContentParser
    {
        public string mContent;
        public string idRegex = "<td id=\"itemId\">\\s*(\\d+)\\s*</td>";
        public string titleRegex = "<h1 id=\"itemTitle\">([^<]+)</h1>";
        public string priceRegex = "<td id=\"price\">([^<]+)</td>";
        public string shippingRegex = "<td id=\"shipping\">([^<]+)</td>";
        public string bidsRegex = "<td id=\"bids\">([^<]+)</td>";
        public string timeRegex = "<td id=\"timeLeft\">([^<]+)</td>";
        public string endRegex = "<td id=\"endTime\">([^<]+)</td>";
        public string imageRegex = "<img id=\"picture\" src=\"(http://[^\"']+)\"";
        public string noImageUrl = "http://pics.ebaystatic.com/aw/pics/icon/iconPic_20x20.gif";

        public ItemContentParser(string page)
        {
            mContent = page;
        }

        /// <summary>
        /// Throws ArgumentNullException when the page holds no item id, i.e. no auction. An ended
        /// listing gets the time left "CLOSED".
        /// </summary>
        public item parse()
        {
            string id = DisplayMatches(idRegex)[1].Value;
            if (id.Equals(""))
                throw new ArgumentNullException("id", "The page holds no auction");

            string title = field(titleRegex);
            string cost = field(priceRegex);
            string shipping = field(shippingRegex);
            string bids = field(bidsRegex);
            string timeleft = field(timeRegex);
            if (timeleft.StartsWith("Ended", StringComparison.OrdinalIgnoreCase) || mContent.Contains("This listing has ended"))
                timeleft = "CLOSED";

            DateTime endTime;
            if (!DateTime.TryParseExact(field(endRegex), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture,
                    DateTimeStyles.None, out endTime))
                endTime = DateTime.Now;

            return new item(id, title, cost, shipping, bids, timeleft, getImage(), endTime);
        }

        /// <summary>
        /// Group 1 of the pattern, trimmed; "--" when the page does not have it.
        /// </summary>
        private string field(string regex)
        {
            string value = DisplayMatches(regex)[1].Value.Trim();
            return value.Equals("") ? "--" : value;
        }

        private GroupCollection DisplayMatches(string regex)
        {
            return DisplayMatches(mContent, regex);
        }

        private GroupCollection DisplayMatches(string text, string regex)
        {
            Match m = Regex.Match(text.Replace("\r", "").Replace("\n", "").Replace("\t", ""), regex);
            return m.Groups;
        }

        /// <summary>
        /// Downloads the listing's picture, or the small placeholder icon when the page names none
        /// or the picture cannot be fetched. At most 500000 bytes are read.
        /// </summary>
        private byte[] getImage()
        {
            string image = DisplayMatches(imageRegex)[1].Value;
            if (!image.Equals(""))
            {
                try
                {
                    return download(image);
                }
                catch (WebException)
                {
                }
            }
            return download(noImageUrl);
        }

        private static byte[] download(string url)
        {
            WebRequest request = WebRequest.Create(url);
            byte[] content;
            using (WebResponse response = request.GetResponse())
            using (BinaryReader br = new BinaryReader(response.GetResponseStream()))
            {
                content = br.ReadBytes(500000);
            }
            return content;
        }
    }
}
