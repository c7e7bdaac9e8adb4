/*
 * Tests the saved-search features through CreateSearch, SelectCategories and MainForm: saving,
 * renaming, loading and deleting searches, building search addresses, picking categories, parsing
 * result pages, and refreshing and hiding results. Dialogs are mostly made with Dialog and shown
 * modelessly; when MainForm opens one modally, an OnModal callback drives it instead. Assertions
 * read the tables (saves, comboExtracted, searchItems, search_images, hiddenItems, comboValues)
 * directly through Rows, or compare opened addresses against the Rover prefix. Saved searches get
 * the ids "1" and "2" in save order, and SeedResults and several asserts depend on that numbering.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BullFrog;
using GlacialComponents.Controls;
using Xunit;
using static Tadpole.Tests.Harness;

namespace Tadpole.Tests
{
    /// <summary>The saved searches, through CreateSearch, SelectCategories and MainForm.</summary>
    public class SearchTests
    {
        /// <summary>
        /// Common prefix of every opened search address; the host and path follow it.
        /// </summary>
        const string Rover = "http://rover.ebay.com/rover/1/711-1751-2978-71/1?AID=YOUR_AID&PID=YOUR_PID&mpre=http%3A%2F%2F";

        static CreateSearch Dialog(Harness h)
        {
            // The dialog is passed through the harness's Track, shown without blocking and pumped
            // for 100 ms before any field is set.
            CreateSearch cs = h.Track(new CreateSearch());
            cs.Show();
            Pump(100);
            return cs;
        }

        /// <summary>
        /// Only keyword and name are set here; any other field set beforehand is saved with them,
        /// since button1 saves the dialog's current state.
        /// </summary>
        static void Save(CreateSearch cs, string keyword, string name)
        {
            Get<TextBox>(cs, "keywordBox").Text = keyword;
            Get<TextBox>(cs, "saveAsSearchName").Text = name;
            Click(cs, "button1");
        }

        static void Choose(CreateSearch cs, string name)
        {
            ComboBox box = Get<ComboBox>(cs, "savedSearches");
            // FindStringExact gives -1 when no entry matches, which clears the selection instead
            // of throwing.
            box.SelectedIndex = box.FindStringExact(name);
        }

        static string[] OpenedAfter(Harness h, int count)
        {
            // The timeout result is ignored, so callers get whatever was recorded and their own
            // assertions catch a shortfall.
            WaitFor(() => h.Opened().Length >= count, 5000);
            return h.Opened();
        }

        static string[] Grid(MainForm form)
        {
            GlacialList list = Get<GlacialList>(form, "glacialList2");
            // A row whose first cell is a single space is an item and yields its title from cell
            // 1; any other row is a search header and yields "#" plus cell 0, so the Watches
            // header reads "#Watches".
            return Enumerable.Range(0, list.Items.Count).Select(i => list.Items[i].SubItems[0].Text == " " ? list.Items[i].SubItems[1].Text : "#" + list.Items[i].SubItems[0].Text).ToArray();
        }

        static void SelectRow(MainForm form, string text)
        {
            GlacialList list = Get<GlacialList>(form, "glacialList2");
            // Matches on either cell, so headers and items are picked the same way; First throws
            // when no row matches.
            Enumerable.Range(0, list.Items.Count).Select(i => list.Items[i]).First(r => r.SubItems[0].Text == text || r.SubItems[1].Text == text).Selected = true;
        }

        /// <summary>Two saved searches and their stored results, of which the stand-in still lists only the first.</summary>
        static void SeedResults()
        {
            var db = new DBConnection();
            // Both searches record two found items, yet Watches gets two stored results and Coins
            // only one.
            db.Modify("insert into saves (name, url, foundItemsCount) values (?, ?, ?)", "Watches", "pocket-watch_W0QQsacatZ0", "2");
            db.Modify("insert into saves (name, url, foundItemsCount) values (?, ?, ?)", "Coins", "silver-dollar_W0QQsacatZ0", "2");
            new item("110012345678", "Vintage Brass Pocket Watch", "US $12.50", null, null, null, Picture()).saveSearchItem("1");
            new item("660012121212", "Old Railroad Pocket Watch", "US $40.00", null, null, null, Picture()).saveSearchItem("1");
            new item("770000000001", "Peace Silver Dollar 1922", "US $28.00", null, null, null, Picture()).saveSearchItem("2");
        }

        [Fact]
        public void SaveSearchStoresItsAddressAndSettings()
        {
            using (var h = new Harness())
            {
                CreateSearch cs = Dialog(h);
                // Set before saving to show that fields besides keyword and name land in
                // comboExtracted.
                Get<TextBox>(cs, "minPrice").Text = "5";
                Save(cs, "pocket watch", "Watches");

                DataRow save = Rows("select * from saves").Rows.Cast<DataRow>().Single();
                Assert.Equal("Watches", save["name"]);
                Assert.StartsWith("pocket-watch_W0QQsacatZ0", save["url"].ToString());
                DataRow settings = Rows("select * from comboExtracted").Rows.Cast<DataRow>().Single();
                // The settings row points to its search by the search id stored as text.
                Assert.Equal(save["id"].ToString(), settings["searchName"]);
                Assert.Equal("pocket watch", settings["keywordBox"]);
                Assert.Equal("5", settings["minPrice"]);
                // Untouched options are saved too, with booleans stored as the text "True" or
                // "False".
                Assert.Equal("True", settings["checkListingTime"]);
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void SaveSearchWantsANameNoOtherSearchHas()
        {
            using (var h = new Harness())
            {
                CreateSearch cs = Dialog(h);
                // A blank name gives the first message and saves nothing; Watches and Coins then
                // save normally.
                Save(cs, "pocket watch", "");
                Save(cs, "pocket watch", "Watches");
                Save(cs, "silver dollar", "Coins");
                // Coins is the current search after its save, so saving under the name Watches
                // clashes with the other search and gives the second message.
                Save(cs, "silver dollar", "Watches");

                Assert.Equal(new[] { "Please specify a search name for this search then click the Save Search button",
                    "Saved search with this name already exists." }, h.Messages);
                // The refused save leaves the Watches address on its first keyword, and only two
                // settings rows exist.
                Assert.StartsWith("pocket-watch_W0", Rows("select url from saves where name = ?", "Watches").Rows[0][0].ToString());
                Assert.Equal(2, Rows("select * from comboExtracted").Rows.Count);
            }
        }

        [Fact]
        public void ChoosingASavedSearchLoadsItsSettings()
        {
            using (var h = new Harness())
            {
                // Coins is saved with defaults from a separate dialog, so its min price is empty
                // and free shipping is off.
                Save(Dialog(h), "silver dollar", "Coins");
                CreateSearch first = Dialog(h);
                Get<TextBox>(first, "minPrice").Text = "5";
                Get<CheckBox>(first, "checkFreeShip").Checked = true;
                Save(first, "pocket watch", "Watches");

                CreateSearch cs = Dialog(h);
                // Loading replaces every field: switching from Watches to Coins clears the min
                // price and the checkbox again, not just the keyword.
                Choose(cs, "Watches");
                Assert.Equal("pocket watch", Get<TextBox>(cs, "keywordBox").Text);
                Assert.Equal("5", Get<TextBox>(cs, "minPrice").Text);
                Assert.True(Get<CheckBox>(cs, "checkFreeShip").Checked);
                Choose(cs, "Coins");
                Assert.Equal("silver dollar", Get<TextBox>(cs, "keywordBox").Text);
                Assert.Equal("", Get<TextBox>(cs, "minPrice").Text);
                Assert.False(Get<CheckBox>(cs, "checkFreeShip").Checked);
            }
        }

        [Fact]
        public void SaveSearchUnderItsOwnNameUpdatesIt()
        {
            using (var h = new Harness())
            {
                CreateSearch cs = Dialog(h);
                Save(cs, "pocket watch", "Watches");
                // Saving again under the current search's own name updates that search in place:
                // one saves row, the new keyword and no message.
                Save(cs, "railroad pocket watch", "Watches");

                DataRow save = Rows("select * from saves").Rows.Cast<DataRow>().Single();
                Assert.StartsWith("railroad-pocket-watch_W0", save["url"].ToString());
                Assert.Equal("railroad pocket watch", Rows("select keywordBox from comboExtracted").Rows.Cast<DataRow>().Single()[0]);
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void DeleteSearchRemovesItsRowsOnly()
        {
            using (var h = new Harness())
            {
                CreateSearch cs = Dialog(h);
                Save(cs, "pocket watch", "Watches");
                Save(cs, "silver dollar", "Coins");
                new item("110012345678", "Vintage Brass Pocket Watch", "US $12.50", null, null, null, Picture()).saveSearchItem("1");
                new item("550099988877", "Morgan Silver Dollar 1889", "US $31.00", null, null, null, Picture()).saveSearchItem("2");
                // A hidden-item row for the Coins result, to show deleting a search also clears
                // what it hid.
                new DBConnection().Modify("insert into hiddenItems (itemId, savedSearch) values (?, ?)", "550099988877", "2");

                // Deletes the current search, Coins, which was saved last, together with its
                // settings, stored results, images and hidden rows.
                Click(cs, "bDeleteSelectedSearch");

                Assert.Equal("Watches", Rows("select name from saves").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("1", Rows("select searchName from comboExtracted").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("1", Rows("select search_name from searchItems").Rows.Cast<DataRow>().Single()[0]);
                // The watches column of search_images holds the search id of each image row.
                Assert.Equal("1", Rows("select watches from search_images").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal(0, Rows("select * from hiddenItems").Rows.Count);
                // Once Coins is gone the combo falls back to the remaining search.
                Assert.Equal("Watches", Get<ComboBox>(cs, "savedSearches").Text);
            }
        }

        [Fact]
        public void SearchNowOpensTheSearchTheStoresSearchAndTheInstructions()
        {
            using (var h = new Harness())
            {
                CreateSearch cs = Dialog(h);
                Save(cs, "pocket watch", "Watches");
                // Ticked after saving; it makes Search Now open a second search over stores as
                // well.
                Get<CheckBox>(cs, "checkSearchAlongStores").Checked = true;
                Click(cs, "button4");
                // The link handler is called directly with null arguments and opens the help page.
                Call(cs, "linkLabel1_LinkClicked", null, null);

                // Three addresses are expected, and Contains is used because their order is not
                // checked.
                string[] opened = OpenedAfter(h, 3);
                Assert.Contains(Rover + "search.ebay.com/" + Rows("select url from saves").Rows[0][0], opened);
                Assert.Contains(opened, a => a.StartsWith(Rover + "search.stores.ebay.com/pocket-watch_W0QQsacatZ0"));
                Assert.Contains("http://www.helpdesk.example/help.htm#search", opened);
            }
        }

        [Fact]
        public void SearchAddressCarriesThePriceRangeAndTheDestination()
        {
            using (var h = new Harness())
            {
                CreateSearch cs = Dialog(h);
                Get<TextBox>(cs, "keywordBox").Text = "pocket watch";
                Get<TextBox>(cs, "minPrice").Text = "5";
                Get<TextBox>(cs, "maxPrice").Text = "50";
                Get<RadioButton>(cs, "radioItemAvailableTo").Checked = true;
                // With the availability radio on, the chosen value 2 goes into the address.
                Get<ComboBox>(cs, "comboAvailableTo").SelectedValue = "2";
                Click(cs, "button4");

                // Single requires exactly one address so far; the price range and destination
                // appear as separate tokens in it.
                string url = OpenedAfter(h, 1).Single();
                Assert.Contains("QQsaprcloZ5QQ", url);
                Assert.Contains("QQsaprchiZ50QQ", url);
                Assert.Contains("QQflsZ2QQ", url);
                Assert.Contains("QQsaatcZ2QQ", url);

                // Switching to a preferred location and choosing North America puts a region token
                // into the second address.
                Get<RadioButton>(cs, "radioPreferedLocat").Checked = true;
                ComboBox sites = Get<ComboBox>(cs, "ebaySites");
                sites.SelectedIndex = sites.FindStringExact("North America");
                Click(cs, "button4");
                Assert.Contains("QQsargnZ3", OpenedAfter(h, 2)[1]);

                // SearchConstructor built by hand with the same values gives the same price and
                // destination tokens without any dialog.
                string other = new Tadpole.SearchConstructor { Keyword = "pocket watch", MinPrice = "5", MaxPrice = "50", ItemsAvailableToCountry = "2" }.generatedUrl;
                Assert.Contains("QQsaprcloZ5QQ", other);
                Assert.Contains("QQsaprchiZ50QQ", other);
                Assert.Contains("QQsaatcZ2", other);
            }
        }

        [Fact]
        public void SearchListsAreRefreshedFromTheRefineSearchPage()
        {
            using (var h = new Harness())
            {
                // Deletes the stored country rows under token salic so updateCountries must refill
                // them from the refine search page.
                new DBConnection().Modify("delete from comboValues where token = ?", "salic");
                Combos.updateCountries();

                // Ordering by id checks that the countries are stored in page order.
                Assert.Equal(new[] { "United States", "Canada", "United Kingdom", "Australia", "Germany" },
                    Rows("select DisplayName from comboValues where token = ? order by id", "salic").Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }

        [Fact]
        public void ResultsPagesWithACountEndingInZeroAreParsed()
        {
            using (var h = new Harness())
            {
                // A page whose count ends in zero, in the table layout with a ViewItem link, must
                // give one item.
                string page = "<p>10 items found for <b>pocket watch</b></p>\n<table class=\"li\"><tr><td><a href=\"http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=110012345678\">"
                    + "<img src=\"http://thumbs.ebaystatic.com/pict/110012345678.jpg\"></a></td><td><h3><a href=\"#\">Vintage Brass Pocket Watch</a></h3></td><td class=\"ebcPr\">US $12.50</td></tr></table>";
                Assert.Single(new SearchContentParser(page).parse());
                // The same count with the single-row layout and an item link in the path must also
                // give one item.
                string rows = "<p>10 items found for <b>pocket watch</b></p>\n<tr class=\"single\"><td><a href=\"http://cgi.ebay.com/Vintage-Watch_W0QQitemZ110012345678\">"
                    + "<img src=\"http://thumbs.ebaystatic.com/pict/110012345678.jpg\"></a></td><td><h3><a href=\"#\">Vintage Brass Pocket Watch</a></h3></td><td class=\"ebcPr\">US $12.50</td></tr>";
                Assert.Single(new BullFrog.SearchContentParser(rows).parse());
            }
        }

        [Fact]
        public void NewSearchResultsAreFetchedWhenTheDialogClosesWithTheFirstResultsAlert()
        {
            using (var h = new Harness())
            {
                MainForm main = h.NewMainForm();
                h.OnModal(f =>
                {
                    // The alert box is ticked, the search saved, and button2 closes the dialog;
                    // results are expected only after the close.
                    Get<CheckBox>(f, "checkShowAlert").Checked = true;
                    Save((CreateSearch)f, "pocket watch", "Watches");
                    Click(f, "button2");
                });
                // The handler is called directly and returns after the modal dialog ends; the
                // results arrive later, so each check waits.
                Call(main, "bEditCreateSearch_Click", null, EventArgs.Empty);

                Assert.True(WaitFor(() => Grid(main).Length == 3));
                Assert.Equal(new[] { "#Watches", "Vintage Brass Pocket Watch", "Silver Pocket Watch Chain" }, Grid(main));
                string text = "Search results are now available for saved Search: Watches";
                Assert.True(WaitFor(() => Get<RichTextBox>(main, "statusBox").Text.Contains(text)));
                // Exactly one popup must be open, and its text matches the status line.
                Assert.Equal(text, Get<string>(Application.OpenForms.OfType<TaskbarNotifier>().Single(), "contentText"));
                // The stored found count is updated to the two fetched results.
                Assert.Equal("2", Rows("select foundItemsCount from saves").Rows[0][0]);
            }
        }

        [Fact]
        public void RefreshSearchResultsRefetchesTheSelectedSearchOrAll()
        {
            using (var h = new Harness())
            {
                SeedResults();
                h.SetListing("330011122233", "picture", false);
                MainForm main = h.NewMainForm();
                // Makes any control access off the UI thread throw, so the refresh must hand its
                // updates to the form's thread.
                Control.CheckForIllegalCrossThreadCalls = true;
                SelectRow(main, "Watches");
                // Refreshes only the selected Watches search: it gains the chain and Coins keeps
                // its stored result.
                Call(main, "refreshThisSearToolStripMenuItem_Click", null, EventArgs.Empty);

                Assert.True(WaitFor(() => Grid(main).Contains("Silver Pocket Watch Chain")));
                Assert.Equal(new[] { "#Watches", "Vintage Brass Pocket Watch", "Silver Pocket Watch Chain", "#Coins", "Peace Silver Dollar 1922" }, Grid(main));

                // Refreshing all replaces the Coins result as well, so the Peace dollar gives way
                // to the Morgan dollar.
                Call(main, "button1_Click_3", null, EventArgs.Empty);
                Assert.True(WaitFor(() => Grid(main).Contains("Morgan Silver Dollar 1889")));
                Assert.Equal(new[] { "#Watches", "Vintage Brass Pocket Watch", "Silver Pocket Watch Chain", "#Coins", "Morgan Silver Dollar 1889" }, Grid(main));
            }
        }

        [Fact]
        public void ResultsCanBeHiddenOneAtATimeBySearchOrAll()
        {
            using (var h = new Harness())
            {
                SeedResults();
                // A second Coins result so hiding by search has two rows to remove.
                new item("550099988877", "Morgan Silver Dollar 1889", "US $31.00", null, null, null, Picture()).saveSearchItem("2");
                MainForm main = h.NewMainForm();

                SelectRow(main, "Old Railroad Pocket Watch");
                // Hides one item; its hiddenItems row records the Watches id.
                Call(main, "hideThisToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "#Watches", "Vintage Brass Pocket Watch", "#Coins", "Peace Silver Dollar 1922", "Morgan Silver Dollar 1889" }, Grid(main));
                Assert.Equal("1", Rows("select savedSearch from hiddenItems where itemId = ?", "660012121212").Rows[0][0]);

                SelectRow(main, "Coins");
                // Hiding from the Coins header removes both its items at once.
                Call(main, "doNotShowTheseAgainToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "#Watches", "Vintage Brass Pocket Watch", "#Coins" }, Grid(main));

                // Hiding all leaves only the headers; four hidden rows in total: one plus two plus
                // one.
                Call(main, "button4_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "#Watches", "#Coins" }, Grid(main));
                Assert.Equal(4, Rows("select * from hiddenItems").Rows.Count);
            }
        }

        [Fact]
        public void UnHideBringsBackTheItemsOfTheChosenSearchOnly()
        {
            using (var h = new Harness())
            {
                // Clicked once on an empty database, before anything is seeded, and the test
                // carries on from there.
                Click(Dialog(h), "button9");
                SeedResults();
                new DBConnection().Modify("insert into hiddenItems (itemId, savedSearch) values (?, ?)", "660012121212", "1");
                new DBConnection().Modify("insert into hiddenItems (itemId, savedSearch) values (?, ?)", "770000000001", "2");
                CreateSearch cs = Dialog(h);
                // With Watches chosen, unhiding removes only its hidden row and leaves the Coins
                // one.
                Choose(cs, "Watches");
                Click(cs, "button9");

                Assert.Equal("770000000001", Rows("select itemId from hiddenItems").Rows.Cast<DataRow>().Single()[0]);
            }
        }

        [Fact]
        public void SelectCategoryWalksTheTreeAndTheSearchKeepsThePick()
        {
            using (var h = new Harness())
            {
                CreateSearch cs = Dialog(h);
                string[] children = null, grandchildren = null;
                h.OnModal(f =>
                {
                    ListBox top = Get<ListBox>(f, "listBox1"), second = Get<ListBox>(f, "listBox2"), third = Get<ListBox>(f, "listBox3");
                    // Books is picked before Antiques, so the lists below must reflect only the
                    // last pick.
                    top.SelectedIndex = top.FindStringExact("Books");
                    top.SelectedIndex = top.FindStringExact("Antiques");
                    children = second.Items.Cast<object>().Select(second.GetItemText).ToArray();
                    // Index 1 is the entry ending in ">", which fills the third list; index 1
                    // there is Japan.
                    second.SelectedIndex = 1;
                    grandchildren = third.Items.Cast<object>().Select(third.GetItemText).ToArray();
                    third.SelectedIndex = 1;
                    Click(f, "button1");
                });
                Click(cs, "butSelectCateg");

                Assert.Equal(new[] { "Antiquities", "Asian Antiques >", "Architectural & Garden" }, children);
                Assert.Equal(new[] { "China", "Japan" }, grandchildren);
                // selectedCombo is static, so the pick stays visible after the category dialog has
                // closed.
                Assert.Equal("37926", CreateSearch.selectedCombo.ValueName);
                Assert.Equal("Japan", Get<ComboBox>(cs, "comboCats").Text);
                Save(cs, "vase", "Vases");
                // The category number goes into the saved address and is recorded under token
                // othercat with its display name.
                Assert.StartsWith("vase_W0QQsacatZ37926QQ", Rows("select url from saves").Rows[0][0].ToString());
                Assert.Equal("Japan", Rows("select DisplayName from comboValues where token = ? and ValueName = ?", "othercat", "37926").Rows[0][0]);
                Save(cs, "clock", "Clocks");
                CreateSearch again = Dialog(h);
                Choose(again, "Clocks");
                // The second search, saved while Japan was still picked, loads it again in a fresh
                // dialog.
                Assert.Equal("Japan", Get<ComboBox>(again, "comboCats").Text);
            }
        }

        [Fact]
        public void MotorsSellerAndBidderSearchesOpenTheirAddresses()
        {
            using (var h = new Harness())
            {
                CreateSearch cs = Dialog(h);
                TabControl tabs = Get<TabControl>(cs, "tabControl1");
                tabs.SelectedTab = Get<TabPage>(cs, "tabWatchCategory");
                Get<TextBox>(cs, "textBoxMobileKeyWord").Text = "mustang";
                // Choosing the Mustang model also puts the Ford make into the address.
                Get<ComboBox>(cs, "comboBoxVehiclemodel").SelectedValue = "Mustang";
                Get<TextBox>(cs, "textBoxYearFrom").Text = "1965";
                Get<TextBox>(cs, "textBoxYearTo").Text = "1970";
                Click(cs, "searchParticularCats");
                // Waiting after each click keeps the three recorded addresses in click order for
                // the final comparison.
                OpenedAfter(h, 1);
                tabs.SelectedTab = Get<TabPage>(cs, "tabSearchBySeller");
                Get<TextBox>(cs, "textSellerIdSearch").Text = "bob";
                Get<CheckBox>(cs, "checkBoxIncludeSearchId").Checked = true;
                Click(cs, "SearchBySeller");
                OpenedAfter(h, 2);
                tabs.SelectedTab = Get<TabPage>(cs, "tabSsearchByBidder");
                Get<TextBox>(cs, "textBoxBidderIdSearch").Text = "alice";
                Get<RadioButton>(cs, "radioAsHigherBidder").Checked = true;
                Click(cs, "button5");

                Assert.Equal(new[] {
                    Rover + "motors.search.ebay.com/mustang_W0QQa39ZFordQQa41ZMustangQQa38v1yZ1965QQa38v2yZ1970QQpfidZ2473QQa10239ZAny",
                    Rover + "search.ebay.com/_W0QQsassZbobQQcompletedZ1QQsinceZ30QQfsopZ1QQfsooZ1",
                    Rover + "cgi6.ebay.com/ws/eBayISAPI.dll?ViewBidItems&userid=alice&completed=0&all=0" }, OpenedAfter(h, 3));
            }
        }

        [Fact]
        public void PriceBoxWarnsOfANonNumber()
        {
            using (var h = new Harness())
            {
                TextBox min = Get<TextBox>(Dialog(h), "minPrice");
                // The non-number gives one warning; the valid decimal that follows adds none.
                min.Text = "abc";
                min.Text = "12.5";
                Assert.Equal(new[] { "The minimum price must be a valid number" }, h.Messages);
            }
        }
    }
}
