/*
 * Downloads a web page over HTTP into a string, and can also read a local search.html file. Both
 * fetch methods read the response in 8 KB chunks, decode each chunk as code page 1252, and reject
 * pages that contain a password input or a removal notice. Failures are rethrown as
 * FileNotFoundException with a prefixed message. The exception is a failure whose message mentions
 * "Thread": it is swallowed, and the text read so far is returned.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

namespace BullFrog {
    ////
    /// used to fetch a url
    /// 
    class URLFetcher {
        private String m_content;
        public static String mUsername;
        public static String mPassword;

        public URLFetcher() { }


        /// <summary>
        /// Fetches at once; any FileNotFoundException from fetch escapes the constructor, so the
        /// caller gets no instance.
        /// </summary>
        public URLFetcher(String url) {

            m_content = fetch(url);
        }

        /// <summary>
        /// Uses the same request and read loop as fetch; only the message for the login-form marker
        /// differs.
        /// </summary>
        public String fetchWithUserAndPassWord(string url, string user, string password)
        {
            StringBuilder sb = new StringBuilder();
            byte[] buf = new byte[8192];
            HttpWebResponse response = null;

            try
            {     
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.UserAgent = "Firefox"; 
                request.AllowAutoRedirect = true;
                response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();
                string tempString = null;
                int count = 0;
                do
                {
                    count = resStream.Read(buf, 0, buf.Length);
                    if (count != 0) {
                        // Code page 1252 is single-byte, so decoding each chunk on its own never
                        // splits a character across reads.
                        tempString = System.Text.Encoding.GetEncoding(1252).GetString(buf, 0, count);

                        if (tempString.Contains("<input type=\"password\" name=\"pass\""))
                        {
                            // Thrown inside the try, so the catch below wraps it again and the
                            // caller sees "Auction can not be opened! Enter username and
                            // password".
                            throw new FileNotFoundException("Enter username and password");
                        }

                        if (tempString.Contains("has been removed "))
                        {
                            throw new FileNotFoundException("Auction has been removed");
                        }

                        sb.Append(tempString);
                    }
                }
                while (count > 0);
            }
            catch (System.Exception ex)
            {
                // A message containing "Thread" is swallowed, so the method returns whatever was
                // appended before the failure, possibly an empty string.
                if (!ex.Message.Contains("Thread"))
                {
                    throw new FileNotFoundException("Auction can not be opened! " + ex.Message);
                }
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
            return sb.ToString();
        }

        public String fetch(String url) {


            StringBuilder sb = new StringBuilder();
            byte[] buf = new byte[8192];
            HttpWebResponse response = null;
            
            try
            {         
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);       
                request.UserAgent = "Firefox";
                // Redirects are followed automatically, so the body read is that of the final
                // page.
                request.AllowAutoRedirect = true;
                response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();
                string tempString = null;
                int count = 0;
                do
                {
                    count = resStream.Read(buf, 0, buf.Length);
                    if (count != 0)
                    {
                        tempString = System.Text.Encoding.GetEncoding(1252).GetString(buf, 0, count);
                        if (tempString.Contains("<input type=\"password\" name=\"pass\""))
                        {
                            throw new FileNotFoundException("Requires Authorization! ");   
                        }
                        if (tempString.Contains("has been removed "))
                        {
                            throw new FileNotFoundException("Auction has been removed");
                        }
                        sb.Append(tempString);
                    }
                }
                while (count > 0);
            }
            catch (System.Exception ex){
                // For example, a removed auction reaches the caller as "Auction can not be opened!
                // Auction has been removed".
                if (!ex.Message.Contains("Thread"))
                {
                    throw new FileNotFoundException("Auction can not be opened! " + ex.Message);    
                }
            }
            finally
            {
                // Closing the response in finally releases the connection both on success and on
                // every thrown path.
                if (response != null)
                    response.Close();
            }
            return sb.ToString();
        }


        /// <summary>
        /// Opens search.html relative to the current working directory; if the file is missing,
        /// File.OpenText throws.
        /// </summary>
        public static String fetchLocal() {
            
            StreamReader sr;
            StringBuilder html = new StringBuilder();
            sr = File.OpenText("search.html");
            string input = sr.ReadLine();
            html.Append(input);

            // Lines are joined without separators, so line breaks are lost; the final ReadLine
            // returns null, which Append adds as nothing.
            while(input != null) {
                input = sr.ReadLine();
                html.Append(input);
            }

            sr.Close();
            return html.ToString();
        }

        /// <summary>
        /// Null unless the url constructor was used.
        /// </summary>
        public String getContent {
            get {
                return m_content;
            }
        }
    }
}
