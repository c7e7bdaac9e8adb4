/*
 * Holds the application's settings and moves them to and from the appProperties table.
 * getProperties reads the first row and builds an instance through the string constructor, which
 * parses each column. setProperties writes the current values back with one UPDATE. Text values
 * pass through Quote before going into the SQL string. Numbers, the flag and the date are added as
 * their ToString text, so the date written back is the text that DateTime.Parse reads on the next
 * load.
 */
using System;
using System.Data;

namespace BullFrog
{
    class ApplicationProperties
    {
        private string mInquisitorPath;

        private int mSearchUpdateInterval;
        private int mPlaySound;
        private int mShowPopUp;
        private bool mLoadStartup;
        string mShipCountry;
        string mEbaySite;

        public ApplicationProperties()
        {
        }

        /// <summary>
        /// Takes every column as text. Boolean.Parse runs outside the try, so a loadStartup value
        /// other than True or False (in any case) throws from here.
        /// </summary>
        public ApplicationProperties(string aiPath, string searchInterval, string ShowPop, string PlaySound,
            string loadStartup, string ebaySite, string shipCountry, string lastRoverOpen)
        {
            mInquisitorPath = aiPath;

            mLoadStartup = Boolean.Parse(loadStartup);

            mEbaySite = ebaySite;
            mShipCountry = shipCountry;

            // The four parses share one fallback: the first failure skips the rest and sets
            // interval 2, sound 1 and pop-up 1. For example, an empty lastRoverOpen fails at once,
            // so all three defaults apply and LastOpenRover keeps DateTime.MinValue. A bad ShowPop
            // also resets an interval that was already parsed.
            try
            {
                mLastOpenRover = DateTime.Parse(lastRoverOpen);
                mSearchUpdateInterval = Int32.Parse(searchInterval);
                mPlaySound = Int32.Parse(PlaySound);
                mShowPopUp = Int32.Parse(ShowPop);
            }
            catch (Exception)
            {
                mSearchUpdateInterval = 2;
                mPlaySound = 1;
                mShowPopUp = 1;
            }
        }

        public bool LoadStartup
        {
            set
            {
                mLoadStartup = value;
            }

            get
            {
                return mLoadStartup;
            }
        }

        public string ShipCountry
        {
            set
            {
                mShipCountry = value;
            }

            get
            {
                return mShipCountry;
            }
        }

        public string EbaySite
        {
            set
            {
                mEbaySite = value;
            }

            get
            {
                return mEbaySite;
            }
        }

        public int PlaySound
        {
            set
            {
                mPlaySound = value;
            }

            get
            {
                return mPlaySound;
            }
        }

        public int ShowPopUp
        {
            set
            {
                mShowPopUp = value;
            }

            get
            {
                return mShowPopUp;
            }
        }

        public string AIPath
        {
            set
            {
                mInquisitorPath = value;
            }

            get
            {
                return mInquisitorPath;
            }
        }

        public int SavedSearchesInterval
        {
            get
            {
                return mSearchUpdateInterval;
            }

            set
            {
                mSearchUpdateInterval = value;
            }
        }

        public static ApplicationProperties getProperties()
        {
            DBConnection conn = new DBConnection();
            System.Data.DataTable dt = conn.Select("select * from appProperties").Tables["Table"];
            // Only the first row is used, and an empty table makes Rows[0] throw.
            System.Data.DataRow row = dt.Rows[0];
            ApplicationProperties props = new ApplicationProperties(row["aiPath"].ToString(), row["savedSearchInterval"].ToString(), row["showPopUp"].ToString(),
                row["playSound"].ToString(), row["loadStartup"].ToString(), row["ebaySite"].ToString(), row["shipCountry"].ToString(), row["lastRoverOpen"].ToString());

            return props;
        }

        public void setProperties()
        {
            DBConnection conn = new DBConnection();
            // The UPDATE has no WHERE clause, so it writes every row of appProperties, which
            // matches getProperties reading a single row. LoadStartup is written as True or False,
            // and LastOpenRover is written in the current culture's date format.
            conn.Modify("update appProperties set aiPath ='" + Quote(this.AIPath) + "', savedSearchInterval=" + this.SavedSearchesInterval + ", showPopUp=" +
            ShowPopUp + ", playSound=" + PlaySound + ", shipCountry='" + Quote(ShipCountry) + "', ebaySite ='" + Quote(EbaySite) + "', loadStartup=" + LoadStartup +
            ", lastRoverOpen='" + LastOpenRover + "'");
        }

        private static string Quote(string value)
        {
            // Doubles each apostrophe so the value fits inside a single-quoted SQL literal, so
            // O'Neil becomes O''Neil. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private DateTime mLastOpenRover;

        public DateTime LastOpenRover
        {
            get
            {
                return mLastOpenRover;
            }

            set
            {
                mLastOpenRover = value;
            }
        }
    }
}
