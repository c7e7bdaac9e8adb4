/*
 * Drives the watched-auction features end to end through a real MainForm: each test builds a
 * Harness, opens the window, adds auctions by id or URL, and then presses buttons, menu items or
 * dialog controls before checking the grid, the status box and the database tables. Listing pages
 * come from the harness, and SetListing changes a listing between steps so that a refresh sees a
 * new price, an ended auction or a missing one. Dialogs are answered by a handler registered with
 * OnModal before the click that opens them. The small static helpers find controls by name, so
 * each test relies on those designer names staying as they are.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BullFrog;
using GlacialComponents.Controls;
using Xunit;
using static Tadpole.Tests.Harness;

namespace Tadpole.Tests
{
    /// <summary>The watched auctions, through the main window and its dialogs.</summary>
    public class WatchTests
    {
        /// <summary>
        /// Two auction ids that the harness serves as valid listings, and whose titles the tests
        /// expect.
        /// </summary>
        const string Watch = "110012345678", Vase = "220098765432";

        /// <summary>
        /// Typing into the id box and pressing the add button is how every test stores an auction,
        /// so a successful Add also clears the box.
        /// </summary>
        static void Add(MainForm form, string idOrUrl)
        {
            Get<TextBox>(form, "idUrl").Text = idOrUrl;
            Click(form, "addAuction");
        }

        static string Status(MainForm form) { return Get<RichTextBox>(form, "statusBox").Text; }

        static GlacialList Grid(MainForm form) { return Get<GlacialList>(form, "glacialList1"); }

        /// <summary>
        /// Column 1 of the watched grid holds the title; the array follows the grid's row order.
        /// </summary>
        static string[] Titles(MainForm form)
        {
            return Grid(form).Items.Cast<GLItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        /// <summary>
        /// Rows are matched by Tag, which holds the auction id; First throws if no row carries that
        /// id.
        /// </summary>
        static void Select(MainForm form, string id) { Grid(form).Items.Cast<GLItem>().First(i => (string)i.Tag == id).Selected = true; }

        /// <summary>
        /// Polls the status box after pressing the refresh button instead of checking once, and
        /// shows the current status text if the wait fails.
        /// </summary>
        static void Refresh(MainForm form, string expected)
        {
            Click(form, "button2");
            Assert.True(WaitFor(() => Status(form).Contains(expected)), Status(form));
        }

        [Fact]
        public void AddByNumberStoresTheAuctionAndShowsIt()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, Watch);

                // A single add is expected to write the auction, one options row and one image
                // row, and to empty the input box.
                Assert.Equal(new[] { "Vintage Brass Pocket Watch" }, Titles(form));
                Assert.Equal("US $12.50", Rows("select bidPrice from items where itemId = ?", Watch).Rows[0][0]);
                Assert.Equal(1, Rows("select * from itemOptions where itemId = ?", Watch).Rows.Count);
                Assert.Equal(1, Rows("select * from item_images where itemId = ?", Watch).Rows.Count);
                Assert.Equal("", Get<TextBox>(form, "idUrl").Text);
            }
        }

        [Fact]
        public void AddRefusesAnEmptyBoxAStoredAuctionAndAPageWithoutOne()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                // Of these five adds only the second succeeds, so four messages are expected: the
                // empty box, the URL naming the auction just stored, a page with no auction, and
                // an id with no listing.
                Add(form, "");
                Add(form, Watch);
                Add(form, "http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=" + Watch);
                Add(form, "http://www.app-home.example/help.htm");
                Add(form, "999999999999");

                Assert.Equal(new[] { "Please enter Auction Id or URL", "Auction Already exists in the Database",
                    "Could not find information about this Item", "Could not find information about this Item" }, h.Messages);
                Assert.Equal(1, Rows("select * from items").Rows.Count);
            }
        }

        [Fact]
        public void AddFromTheDialogADroppedLinkAndASearchResult()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                // The handler must be registered before the menu click, because that click opens
                // the add dialog as a modal window.
                h.OnModal(f =>
                {
                    f.Controls.Find("idUrl", true)[0].Text = Watch;
                    ((Button)f.Controls.Find("addAuction", true)[0]).PerformClick();
                });
                Get<ToolStripMenuItem>(form, "toolStripMenuItem1").PerformClick();

                var drop = new DataObject(DataFormats.Text, "http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=" + Vase);
                // The drop handler is private, so it is invoked directly with a text payload
                // holding a listing URL.
                Call(form, "Form1_DragDrop", form, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));

                new DBConnection().Modify("insert into saves (name, url) values (?, ?)", "Coins", "dollar_W0QQsacatZ0");
                new item("550099988877", "Morgan Silver Dollar 1889", "US $31.00", null, null, null, Picture()).saveSearchItem("1");
                form.loadSearchist();
                // Row 0 of the results grid is the "Coins" name row, so row 1 is the found coin.
                Get<GlacialList>(form, "glacialList2").Items[1].Selected = true;
                Get<ToolStripMenuItem>(form, "addToWatchListToolStripMenuItem").PerformClick();

                // Ordering by id gives insertion order: the dialog add, then the drop, then the
                // search result.
                Assert.Equal(new[] { Watch, Vase, "550099988877" }, Rows("select itemId from items order by id").Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal(3, Grid(form).Items.Count);
            }
        }

        [Fact]
        public void FetchesThatFailLeaveNoConnectionOpen()
        {
            using (var h = new Harness())
            {
                const string page = "http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=";
                // The removed-listing text makes both fetch methods throw, and the same fetcher
                // must still succeed afterwards, which is what shows no failed request kept its
                // connection.
                h.SetListing(Watch, "title", "This listing has been removed by the seller");
                var fetcher = new URLFetcher();
                Assert.Throws<FileNotFoundException>(() => fetcher.fetch(page + Watch));
                Assert.Throws<FileNotFoundException>(() => fetcher.fetchWithUserAndPassWord(page + Watch, "", ""));

                Assert.Contains("Item number:", fetcher.fetch(page + Vase));
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedAuction()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, Watch);
                Add(form, Vase);
                Select(form, Vase);
                Click(form, "bDeleteAuction");

                Assert.Equal(new[] { "Vintage Brass Pocket Watch" }, Titles(form));
                Assert.Equal(1, Rows("select * from items").Rows.Count);
                Assert.Equal(0, Rows("select * from itemOptions where itemId = ?", Vase).Rows.Count);
                Assert.Equal(0, Rows("select * from item_images where itemId = ?", Vase).Rows.Count);
            }
        }

        [Fact]
        public void WatchOptionsAreStoredForTheSelectedAuction()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, Watch);
                h.OnModal(f =>
                {
                    ((ComboBox)f.Controls.Find("alertInterval", true)[0]).SelectedIndex = 2;
                    ((CheckBox)f.Controls.Find("popOnChange", true)[0]).Checked = true;
                    ((CheckBox)f.Controls.Find("showOnChange", true)[0]).Checked = true;
                    f.Controls.Find("soundPath", true)[0].Text = "bell.wav";
                    f.Controls.Find("priceLimit", true)[0].Text = "20";
                    ((Button)f.Controls.Find("ok", true)[0]).PerformClick();
                });
                // Opens the options dialog for the auction just added; the handler above fills it
                // in and presses ok.
                Click(form, "bSetOptions");

                DataRow options = Rows("select * from itemOptions where itemId = ?", Watch).Rows[0];
                Assert.Equal(20L, options["alert"]);
                Assert.Equal(true, options["popOnChange"]);
                Assert.Equal(true, options["showOnChange"]);
                Assert.Equal("bell.wav", options["soundPath"]);
                Assert.Equal("20", options["priceLimit"]);
            }
        }

        [Fact]
        public void RefreshTellsOfAPriceChangeWithAPopupAndASound()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, Watch);
                // Raising the served price makes the next full refresh report a change.
                h.SetListing(Watch, "price", 14.0);
                Refresh(form, "Bid Price has changed for Vintage Brass Pocket Watch");

                // The grid is redrawn after the status text appears, so it is polled too.
                Assert.True(WaitFor(() => Titles(form).Length == 1 && Grid(form).Items[0].SubItems[2].Text == "US $14.00"));
                Assert.Equal("US $14.00", Rows("select bidPrice from items").Rows[0][0]);
                Assert.Single(Application.OpenForms.OfType<TaskbarNotifier>());
                // A price change is expected to open exactly one popup window and to play this
                // sound file.
                Assert.Equal("frogpro2.mp3", Get<AxWMPLib.AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer1").PlayingURL);
            }
        }

        [Fact]
        public void RefreshTellsWhenThePriceLimitIsReachedAndOpensTheListing()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, Watch);
                // A limit of 13 is below the new price of 14, and showOnChange is set, so the
                // refresh is expected to open the listing page.
                new DBConnection().Modify("update itemOptions set priceLimit = ?, showOnChange = 1", "13");
                h.SetListing(Watch, "price", 14.0);
                Refresh(form, "Price Limit has been reached for Vintage Brass Pocket Watch");

                Assert.Contains(Links.OpenItem + Watch, h.Opened());
            }
        }

        [Fact]
        public void NoPopupWhenPopupsAreTurnedOff()
        {
            using (var h = new Harness())
            {
                // Written before the window is built, so the form starts with popups off.
                new DBConnection().Modify("update appProperties set showPopUp = 2");
                MainForm form = h.NewMainForm();
                Add(form, Watch);
                h.SetListing(Watch, "price", 14.0);
                Refresh(form, "Bid Price has changed for Vintage Brass Pocket Watch");

                Assert.Empty(Application.OpenForms.OfType<TaskbarNotifier>());
            }
        }

        [Fact]
        public void RefreshMarksEndedAndVanishedAuctionsClosed()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, Watch);
                Add(form, Vase);
                // Both auctions get a nonzero alert so the test can check that closing resets it
                // to 0.
                new DBConnection().Modify("update itemOptions set alert = 10");
                h.SetListing(Watch, "ended", true);
                // Changing the served id makes the vase's page stop naming it, which is expected
                // to count as closed just like the ended watch.
                h.SetListing(Vase, "id", "999");
                Refresh(form, "Auction has been closed: Vintage Brass Pocket Watch");

                Assert.True(WaitFor(() => Rows("select * from items where timeRemain = ?", "CLOSED").Rows.Count == 2));
                Assert.Equal(0, Rows("select * from itemOptions where alert <> 0").Rows.Count);
                // The closing text may land in the popup or in the status box, so both are
                // searched together.
                Assert.Contains("Auction has been closed", Application.OpenForms.OfType<TaskbarNotifier>().Single().Text + Status(form));
            }
        }

        [Fact]
        public void RefreshThisAuctionStoresTheFieldsWithoutAlerts()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, Watch);
                h.SetListing(Watch, "price", 14.0);
                h.SetListing(Watch, "bids", 4);
                // The single-auction refresh is expected to store the new price and bid count with
                // no status message and no popup.
                Get<ToolStripMenuItem>(form, "refreshThisAuctionToolStripMenuItem").PerformClick();

                DataRow row = Rows("select * from items").Rows[0];
                Assert.Equal("US $14.00", row["bidPrice"]);
                Assert.Equal("4", row["bids"]);
                Assert.DoesNotContain("Bid Price has changed", Status(form));
                Assert.Empty(Application.OpenForms.OfType<TaskbarNotifier>());
            }
        }

        [Fact]
        public void AlertIntervalRefreshesTheAuctionsSetToIt()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, "330011122233");
                new DBConnection().Modify("update itemOptions set alert = 10");
                h.SetListing("330011122233", "price", 9.0);
                TimeInterval[] intervals = Get<TimeInterval[]>(form, "intervals");
                // Setting LastUpdated ten minutes and two seconds back makes the first interval
                // due, so the private updateItems refreshes the auctions whose alert is 10.
                intervals[0].LastUpdated = DateTime.Now.AddMinutes(-10).AddSeconds(-2);
                Call(form, "updateItems");

                Assert.Equal("US $9.00", Rows("select bidPrice from items").Rows[0][0]);
                Assert.Contains("Bid Price has changed for Silver Pocket Watch Chain", Status(form));
            }
        }

        [Fact]
        public void MoveUpAndDownReorderTheGrid()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, Watch);
                Add(form, Vase);
                string first = Titles(form)[0], second = Titles(form)[1];
                // Selects the second row, so moving it up swaps the two titles.
                Select(form, (string)Grid(form).Items[1].Tag);
                Get<ToolStripMenuItem>(form, "moveUpToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { second, first }, Titles(form));
                // The selected auction is now on top, so a second move up is expected to leave the
                // order unchanged.
                Get<ToolStripMenuItem>(form, "moveUpToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { second, first }, Titles(form));
                Get<ToolStripMenuItem>(form, "moveDownToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { first, second }, Titles(form));
            }
        }

        [Fact]
        public void FraudCheckStartsTheToolWithTheSelectedAuction()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                Add(form, Watch);
                // With no tool path set, the check is expected to show a not-found message, and
                // the dialog's Download button opens the download page.
                h.OnModal(f => { ((Button)f.Controls.Find("Download", true)[0]).PerformClick(); f.Close(); });
                Click(form, "fraudCheck");
                Assert.True(WaitFor(() => h.Opened().Contains("http://www.auctioninquisitor.com/download.htm")));
                Assert.Contains("Auction Inquisitor does not exists.", h.Messages);

                ApplicationProperties props = ApplicationProperties.getProperties();
                // Points the tool path at a stub program that writes the auction id it receives to
                // the file at AiRecord.
                props.AIPath = Path.Combine(Root, "stubs", "AuctionInquisitor.exe");
                props.setProperties();
                Click(form, "fraudCheck");
                // The box is empty after Add, so the tool is expected to receive the stored
                // auction's id.
                Assert.True(WaitFor(() => File.Exists(h.AiRecord) && File.ReadAllText(h.AiRecord).Trim() == Watch));

                // Text that is not a number in the box is refused before the tool runs.
                Get<TextBox>(form, "idUrl").Text = "not a number";
                Click(form, "fraudCheck");
                Assert.Contains("Please insert a valid auction id", h.Messages);
            }
        }

        [Fact]
        public void FraudDialogStartsTheToolWithTheTypedAuction()
        {
            using (var h = new Harness())
            {
                ApplicationProperties props = ApplicationProperties.getProperties();
                props.AIPath = Path.Combine(Root, "stubs", "AuctionInquisitor.exe");
                props.setProperties();
                MainForm form = h.NewMainForm();
                h.OnModal(f =>
                {
                    f.Controls.Find("idUrl", true)[0].Text = Vase;
                    ((Button)f.Controls.Find("fraudCheck", true)[0]).PerformClick();
                });
                // The fraud menu item opens a dialog, and the id typed into it is what the tool is
                // expected to receive.
                Get<ToolStripMenuItem>(form, "toolStripMenuItem2").PerformClick();

                Assert.True(WaitFor(() => File.Exists(h.AiRecord) && File.ReadAllText(h.AiRecord).Trim() == Vase));
            }
        }
    }
}
