/*
 * Builds eBay addresses from a fixed prefix plus the configured site, and opens addresses or
 * programs with Process.Start. OpenItem and Search call getSite on every read, and getSite loads
 * the settings from the database each time.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;



namespace BullFrog
{
    class Links
    {
        private static string mRoverLink = "http://rover.ebay.com/rover/1/711-1751-2978-71/1?AID=YOUR_AID&PID=YOUR_PID&mpre=http%3A%2F%2F";

        private string mOpenItem;

        private string mSearch;

        public static string OpenItem
        {

            get
            {
                // With the site ebay.co.uk this gives the prefix, then
                // cgi.ebay.co.uk/ws/eBayISAPI.dll?ViewItem&item= with nothing after item=.
                string sReturn = mRoverLink + "cgi." + getSite() + "/ws/eBayISAPI.dll?ViewItem&item=";
                return sReturn;
            }
        }

        public static string Search
        {

            get
            {
                string sReturn = mRoverLink + "search." + getSite() + "/";
                return sReturn;
            }
        }

        public static string RoverLink
        {
            get
            {
                return mRoverLink;
            }
        }

        /// <summary>
        /// Opens the address in the user's browser. Off Windows, Process.Start(url) finds no
        /// browser, so the address is handed to xdg-open.
        /// </summary>
        public static void openLink(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The quotes keep the whole address as a single argument to xdg-open.
                openLink("xdg-open", "\"" + url + "\"");
            }
            else
            {
                Process.Start(url);
            }
        }

        /// <summary>
        /// Starts a program with its arguments.
        /// </summary>
        public static void openLink(string path, string args)
        {
            Process.Start(path, args);
        }

        private static string getSite()
        {
            string sReturn;
            ApplicationProperties ap = ApplicationProperties.getProperties();
            // Falls back to ebay.com when the setting is null or empty.
            if (ap != null && ap.EbaySite != null && !ap.EbaySite.Equals(""))
            {
                sReturn = ap.EbaySite;
            }
            else
            {
                sReturn = "ebay.com";
            }

            if (sReturn.EndsWith("/") )
            {
                sReturn = sReturn.Substring(0, sReturn.Length - 1);
            }

            if (sReturn.StartsWith("http://"))
            {
                sReturn = sReturn.Replace("http://", "");
            }
            return sReturn;
        }
    }
}
