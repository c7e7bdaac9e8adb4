/*
 * Records search results as hidden, keyed by item id together with the saved search each came
 * from. Hiding one item looks up its search row to store the search name, and unhiding removes a
 * whole saved-search group at once. Cleanup drops rows whose item left searchItems, and marking
 * all hides every stored result not yet hidden. Each method opens its own DBConnection and builds
 * SQL text from values whose double quotes are escaped.
 */
using System;
using System.Data;
using System.Collections;

namespace BullFrog{
    class HiddenItems
    {

        public static void insertHiddenItem(string itemId)
        {
            DataTable searchItems = item.getSearchItemById(itemId);
            // Rows[0] throws when the id matches no search item, and only the first match's search
            // name is saved.
            DataRow searchItem = searchItems.Rows[0];
            DBConnection c = new DBConnection();

            c.Modify("insert into hiddenItems (itemId, savedSearch) values (\"" + escapeValue(itemId) + "\",\"" + escapeValue(searchItem["search_name"]) + "\") ");
        

        }
        public static ArrayList selectHiddenItems()
        {
            ArrayList al = new ArrayList();
            DBConnection c = new DBConnection();
            DataSet hiddenSet = c.Select("select * from hiddenItems");
            DataTable dataTable = hiddenSet.Tables["Table"];
            if (dataTable.Rows.Count != 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    al.Add(dataTable.Rows[i]["itemId"].ToString());

                }

            }
            return al;

        }
        public static void unHideItemGroup(string searchId)
        {
            DBConnection c = new DBConnection();
           // Deletes every hidden row whose stored search name equals searchId.
           c.Modify("delete from hiddenItems where savedSearch = \"" + escapeValue(searchId) + "\"");

        }
        /// <summary>
        /// Drops the hidden rows whose result no longer stands among the stored search results.
        /// </summary>
        public static void cleanUP()
        {
            DBConnection c = new DBConnection();
            c.Modify("delete from hiddenItems where itemId not in (select itemId from searchItems)");
        }
        public static void markAllItemsHidden()
        {

            DataSet itemData = item.getSearchItem();
            DataTable itemsTable = itemData.Tables["Table"];
            // This list is loaded once before the loop, and Contains scans it linearly for each
            // row.
            ArrayList hiddenitems = selectHiddenItems();
            for (int i = 0; i < itemsTable.Rows.Count; i++)
            {
                DataRow mrow = itemsTable.Rows[i];
                if (!hiddenitems.Contains(mrow["itemId"].ToString()))
                {
                    insertHiddenItem(mrow["itemId"].ToString());
                }

            }



        }

        private static string escapeValue(object value)
        {
            // Doubling each quote keeps the value inside the double-quoted SQL literal, so a"b
            // becomes a""b.
            return Convert.ToString(value).Replace("\"", "\"\"");
        }

    }
}
