/*
 * Seeds the database with two watched auctions, one saved search with two found items and a
 * hidden-item row, then opens the main window and checks what it shows at start. All seeding must
 * come before NewMainForm, since the grids, status box, hiddenItems table and last-open date are
 * read only after the form exists.
 */
using System.Linq;
using System.Windows.Forms;
using BullFrog;
using GlacialComponents.Controls;
using Xunit;
using static Tadpole.Tests.Harness;

namespace Tadpole.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsWatchedAuctionsAndSearchResults()
        {
            using (var h = new Harness())
            {
                new item("111111111", "Old Lamp", "US $5.00", "US $1.00", "2", "1d 02h (Dec-20-26 14:00:00)", Picture()).saveItem();
                new item("222222222", "Brass Clock", "US $7.00", "Free", "0", "CLOSED", Picture()).saveItem();
                new DBConnection().Modify("insert into saves (name, url, foundItemsCount) values (?, ?, ?)", "Lamps", "lamp_W0QQsacatZ0", "2");
                new item("333333333", "Red Lamp", "US $3.00", null, null, null, Picture()).saveSearchItem("1");
                new item("444444444", "Blue Lamp", "US $4.00", null, null, null, Picture()).saveSearchItem("1");
                new DBConnection().Modify("insert into hiddenItems (itemId, savedSearch) values (?, ?)", "999999999", "1");

                MainForm form = h.NewMainForm();

                var watched = Get<GlacialList>(form, "glacialList1");
                Assert.Equal(new[] { "Old Lamp", "Brass Clock" }, Enumerable.Range(0, watched.Items.Count).Select(i => watched.Items[i].SubItems[1].Text));
                // Only "1d 02h" is expected, so the grid drops the bracketed end time stored with
                // the auction.
                Assert.Equal("1d 02h", watched.Items[0].SubItems[5].Text);
                Assert.Equal("CLOSED", watched.Items[1].SubItems[5].Text);
                var results = Get<GlacialList>(form, "glacialList2");
                // The saved search's name row comes first and each found item follows with a blank
                // first column in saved order, which puts "Blue Lamp" at index 2.
                Assert.Equal(new[] { "Lamps", " ", " " }, Enumerable.Range(0, results.Items.Count).Select(i => results.Items[i].SubItems[0].Text));
                Assert.Equal("Blue Lamp", results.Items[2].SubItems[1].Text);
                string status = Get<RichTextBox>(form, "statusBox").Text;
                Assert.Contains("Auction Watch List Updated (1)", status);
                Assert.Contains("Saved Searches Watch List Updated", status);
                // The hidden-item row seeded above is expected to be gone once the window has
                // opened.
                Assert.Equal(0, Rows("select * from hiddenItems").Rows.Count);
                Assert.Equal(System.DateTime.Now.Date, ApplicationProperties.getProperties().LastOpenRover.Date);
            }
        }
    }
}
