/*
 * Holds one listing's fields as strings, plus an image and an end time, and moves them to and from
 * the items, itemOptions, item_images, searchItems and search_images tables through DBConnection.
 * Every query method opens its own DBConnection and builds its SQL by concatenation. Each text
 * value is wrapped in quotes after that same quote character is doubled by EscapeDouble or
 * EscapeSingle. Image bytes are the one value passed separately, through the ? placeholder of
 * saveImage. getItemById is the only method that keeps its connection in the db field, and
 * updateItem reuses it, so getItemById must run first on the same instance.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace BullFrog
{
    class item
    {
        private string mid;
        private string mtitle;
        private string mcost;
        private string mshipping;
        private string mbids;
        private string mtimeleft;
        /// <summary>
        /// Raw image bytes written through saveImage; stays null when the constructor without an
        /// image is used.
        /// </summary>
        private byte[] mImage;
        /// <summary>
        /// Left at DateTime.MinValue by the constructors without endTime, and that value is then
        /// what saveItem writes.
        /// </summary>
        private DateTime mDateEnd;
        /// <summary>
        /// Set only by getItemById and reused by updateItem.
        /// </summary>
        DBConnection db;
        public item() { }

        public item(string itemid, string itemtitle, string itemcost, string itemshipping, string itembids,
              string itemtimeleft, byte[] image)
        {
            mid = itemid;
            mtitle = itemtitle;
            mcost = itemcost;
            mshipping = itemshipping;
            mbids = itembids;
            mtimeleft = itemtimeleft;
            mImage = image;
        }
        public item(string itemid, string itemtitle, string itemcost, string itemshipping, string itembids,
                                       string itemtimeleft, byte[] image, DateTime endTime)
        {
            mid = itemid;
            mtitle = itemtitle;
            mcost = itemcost;
            mshipping = itemshipping;
            mbids = itembids;
            mtimeleft = itemtimeleft;
            mImage = image;
            mDateEnd = endTime;
        }

        public item(string itemid, string itemtitle, string itemcost, string itemshipping, string itembids,
                                       string itemtimeleft)
        {
            mid = itemid;
            mtitle = itemtitle;
            mcost = itemcost;
            mshipping = itemshipping;
            mbids = itembids;
            mtimeleft = itemtimeleft;
        }

        /// <summary>
        /// Doubles each double quote so a value can sit inside a "..." literal in the statements
        /// built below. Null stays null, and concatenation then puts nothing between the quotes.
        /// </summary>
        private static string EscapeDouble(string value)
        {
            return value == null ? null : value.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Same as EscapeDouble for single quotes, used where the SQL wraps the value in '...'; for
        /// example O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSingle(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// True when at least one items row has this itemId, so duplicates also give true.
        /// </summary>
        public static bool exists(string id)
        {
            DBConnection db = new DBConnection();
            DataTable exists = db.Select("select itemId from items where itemId = '" + EscapeSingle(id) + "'").Tables["Table"];
            if (exists.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Writes three rows, each on its own connection: the listing, an itemOptions row with the
        /// same id and end date, and the image row with watches fixed at 1. mDateEnd is inserted
        /// through DateTime's default string form, so its format follows the current culture.
        /// </summary>
        public void saveItem()
        {
            DBConnection db = new DBConnection();
            db.Modify("insert into items (itemId, title, bidPrice, shipping,bids, timeRemain, dateEnd) values (\"" + EscapeDouble(mid) + "\" ,\"" + EscapeDouble(mtitle) + "\" ,\"" + EscapeDouble(mcost) + "\" ,\"" + EscapeDouble(mshipping) + "\" ,\"" + EscapeDouble(mbids) + "\" ,\"" + EscapeDouble(mtimeleft) + "\" ,\"" + mDateEnd +
            "\")");
            DBConnection db3 = new DBConnection();
            db3.Modify("insert into itemOptions (itemId, dateEnd) values (\"" + EscapeDouble(mid) + "\" ,\"" + mDateEnd + "\")");
            //save image
            DBConnection db2 = new DBConnection();
            db2.saveImage("insert into item_images (itemId, item_image, watches) values ('" + EscapeSingle(mid) + "', ?, 1)", mImage);
        }

        public static DataTable getItemImages()
        {
            DBConnection db = new DBConnection();
            DataTable images = db.Select("select * from item_images").Tables["Table"];
            return images;
        }
        public static DataTable getSearchImages()
        {
            DBConnection db = new DBConnection();
            DataTable images = db.Select("select * from search_images").Tables["Table"];
            return images;
        }

        /// <summary>
        /// Saves the listing as a result of the search called name. The same name goes into the
        /// watches column of search_images, which is the column deleteSearchItems matches on.
        /// </summary>
        public void saveSearchItem(string name)
        {
            DBConnection db = new DBConnection();
            db.Modify("insert into searchItems (search_name, itemId, title, bidPrice, shipping,bids, timeRemain) values (\"" + EscapeDouble(name) + "\" ,\"" + EscapeDouble(mid) + "\" ,\"" + EscapeDouble(mtitle) + "\" ,\"" + EscapeDouble(mcost) + "\" ,\"" + EscapeDouble(mshipping) + "\" ,\"" + EscapeDouble(mbids) + "\" ,\"" + EscapeDouble(mtimeleft) +
           "\")");

            //save image
            DBConnection db2 = new DBConnection();
            db2.saveImage("insert into search_images (itemId, item_image, watches) values ('" + EscapeSingle(mid) + "', ?, '" + EscapeSingle(name) + "')", mImage);

        }

        /// <summary>
        /// Returns the whole set, ordered with the earliest dateEnd first.
        /// </summary>
        public DataSet getAllItem()
        {
            DBConnection db = new DBConnection();
            DataSet item = db.Select("select itemId, title, bidPrice, shipping, bids, timeRemain, dateEnd from items order by dateEnd asc ");

            return item;
        }

        public static DataSet getSearchItem()
        {
            DBConnection db = new DBConnection();
            DataSet item = db.Select("select id ,search_name, itemId, title, bidPrice, shipping, bids, timeRemain from searchItems");

            return item;
        }
        /// <summary>
        /// Filters on search_name, not itemId, so it returns every row saved under one search.
        /// </summary>
        public static DataTable getSearchItemsBySearchId(string itemId)
        {
            DBConnection db = new DBConnection();
            DataTable item = db.Select("select search_name, itemId, title, bidPrice, shipping, bids, timeRemain from searchItems where search_name = \"" + EscapeDouble(itemId) + "\"").Tables["Table"];

            return item;
        }
        public static DataTable getSearchItemById(string id)
        {
            DBConnection db = new DBConnection();
            DataTable item = db.Select("select search_name, itemId, title, bidPrice, shipping, bids, timeRemain from searchItems where itemId = \"" + EscapeDouble(id) + "\"").Tables["Table"];

            return item;
        }
        /// <summary>
        /// Removes a search's results and images together, matching search_name in searchItems and
        /// watches in search_images against the same argument.
        /// </summary>
        public static void deleteSearchItems(string itemId)
        {
            DBConnection db = new DBConnection();
            db.Modify("delete from searchItems where search_name = \"" + EscapeDouble(itemId) + "\"");

            DBConnection db2 = new DBConnection();
            db2.Modify("delete from search_images where watches = \"" + EscapeDouble(itemId) + "\"");
        }

        /// <summary>
        /// Deletes from items, item_images and itemOptions in that order, each on its own
        /// connection; an unknown id simply deletes nothing.
        /// </summary>
        public void deleteItem(string itemId)
        {
            DBConnection db = new DBConnection();
            db.Modify("delete from items where itemId = \"" + EscapeDouble(itemId) + "\"");

            DBConnection db2 = new DBConnection();
            db2.Modify("delete from item_images where itemId = \"" + EscapeDouble(itemId) + "\"");

            DBConnection db3 = new DBConnection();
            db3.Modify("delete from itemOptions where itemID = \"" + EscapeDouble(itemId) + "\"");
        }

        /// <summary>
        /// Uses createConn rather than Select and keeps the connection in db, so updateItem can
        /// later push edits of the returned table back through it.
        /// </summary>
        public DataTable getItemById(string id)
        {
            db = new DBConnection();
            DataTable result = db.createConn("select id, itemId, title, bidPrice, shipping, bids, timeRemain from items where itemId ='" + EscapeSingle(id) + "'");

            return result;
        }

        /// <summary>
        /// Requires an earlier getItemById on this instance; until then db is null.
        /// </summary>
        public void updateItem(DataTable table)
        {
            db.updateTable(table);
        }

        /// <summary>
        /// Returns the five display values in a fixed order: title, cost, shipping, bids, time
        /// left. Id and image are left out, so callers index positions 0 to 4.
        /// </summary>
        public string[] forList()
        {
            string[] data = new string[5];

            data[0] = this.title;
            data[1] = this.cost;
            data[2] = this.shipping;
            data[3] = this.bids;
            data[4] = this.timeleft;

            return data;
        }

        public byte[] Image
        {
            get { return mImage; }
            set { mImage = value; }
        }
        public DateTime DateEnd
        {
            get { return mDateEnd; }
            set { mDateEnd = value; }
        }

        public string id
        {
            get { return mid; }
            set { mid = value; }
        }
        public string title
        {
            get { return mtitle; }
            set { mtitle = value; }
        }
        public string cost
        {
            get { return mcost; }
            set { mcost = value; }
        }
        public string shipping
        {
            get { return mshipping; }
            set { mshipping = value; }
        }
        public string bids
        {
            get { return mbids; }
            set { mbids = value; }
        }
        public string timeleft
        {
            get { return mtimeleft; }
            set { mtimeleft = value; }
        }
    }
}
