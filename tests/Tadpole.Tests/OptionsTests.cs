/*
 * Drives MainForm and its dialogs through Harness reflection helpers to check the options dialog,
 * the about box, the newer-version notice, the fixed links, notification popups, the tray icon and
 * the status box. Each test builds a Harness in a using block and makes a main form from it. Where
 * a click opens a modal dialog, an OnModal callback is registered before that click, because the
 * click does not return until the callback ends the dialog. Popup and NextOpened read state shared
 * across a test: the open notifier forms and the list of addresses the harness records as opened.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using BullFrog;
using GlacialComponents.Controls;
using Xunit;
using static Tadpole.Tests.Harness;

namespace Tadpole.Tests
{
    /// <summary>
    /// Options, about, version notice, links, popups, the tray and the status box.
    /// </summary>
    public class OptionsTests
    {
        /// <summary>
        /// Prefix every single-auction link is expected to carry; tests append the item number, so
        /// item 111111111 must open this prefix followed by exactly those nine digits.
        /// </summary>
        const string Item = "http://rover.ebay.com/rover/1/711-1751-2978-71/1?AID=YOUR_AID&PID=YOUR_PID&mpre=http%3A%2F%2Fcgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=";

        /// <summary>
        /// Searches the whole control tree (the true flag) and takes the first match; an unknown
        /// name fails with an index error on the empty array, and a wrong type fails the cast.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        /// <summary>
        /// LastOrDefault returns the most recently opened notifier form, or null when none is open,
        /// which the no-notice test depends on.
        /// </summary>
        static TaskbarNotifier Popup() { return Application.OpenForms.OfType<TaskbarNotifier>().LastOrDefault(); }

        /// <summary>A left click at a point of the popup, as the mouse would give it.</summary>
        static void ClickAt(TaskbarNotifier popup, Point p)
        {
            // Calls the popup's own mouse-up override by name with a single left click, zero wheel
            // delta and coordinates relative to the popup.
            Call(popup, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
        }

        /// <summary>
        /// Uses integer division, so a rectangle at (10,20) sized 7x5 gives (13,22), which is still
        /// inside the rectangle.
        /// </summary>
        static Point Centre(Rectangle r) { return new Point(r.X + r.Width / 2, r.Y + r.Height / 2); }

        /// <summary>Waits for the browser stand-in to record its next address and returns it.</summary>
        static string NextOpened(Harness h, Action action)
        {
            // Count is taken before the action so an address recorded earlier is not mistaken for
            // the new one.
            int before = h.Opened().Length;
            action();
            // Polls for up to 10000 ms, then returns the last recorded address, so each action is
            // expected to add one address at the end.
            Assert.True(WaitFor(() => h.Opened().Length > before, 10000), "nothing was opened");
            return h.Opened().Last();
        }

        [Fact]
        public void OptionsOkStoresWhatWasEnteredAndTheNextReloadSeesIt()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                // Read before the dialog so the assertion below can show that saving options
                // leaves this timestamp as it was.
                DateTime stamped = ApplicationProperties.getProperties().LastOpenRover;
                h.OnModal(f =>
                {
                    Find<TextBox>(f, "aiPath").Text = "/opt/ai/AuctionInquisitor.exe";
                    Find<NumericUpDown>(f, "searchInterval").Value = 5;
                    Find<ComboBox>(f, "showPopUp").SelectedIndex = 2;
                    Find<CheckBox>(f, "playSound").Checked = false;
                    Find<CheckBox>(f, "loadStartup").Checked = true;
                    // Surrounding spaces test that the stored site is trimmed to the bare host.
                    Find<TextBox>(f, "ebaySite").Text = " ebay.co.uk ";
                    Find<TextBox>(f, "shipCountry").Text = "Cote d'Ivoire";
                    Find<Button>(f, "ok").PerformClick();
                });
                // Opens the options dialog, which stays modal until the callback above clicks ok.
                Get<ToolStripButton>(form, "toolStripButton1").PerformClick();

                // Forces a reload through updateSearchList and then reads the form's private
                // properties field, so the asserts check what a reload sees, not the dialog's
                // controls.
                Call(form, "updateSearchList", null, EventArgs.Empty);
                var p = Get<ApplicationProperties>(form, "properties");
                Assert.Equal("/opt/ai/AuctionInquisitor.exe", p.AIPath);
                Assert.Equal(5, p.SavedSearchesInterval);
                Assert.Equal(2, p.ShowPopUp);
                // An unchecked sound box is stored as the integer 0.
                Assert.Equal(0, p.PlaySound);
                Assert.True(p.LoadStartup);
                Assert.Equal("ebay.co.uk", p.EbaySite);
                Assert.Equal("Cote d'Ivoire", p.ShipCountry);
                Assert.Equal(stamped, p.LastOpenRover);
                // The item link is rebuilt from the new site, so it now begins with the rover
                // prefix plus the cgi host under ebay.co.uk.
                Assert.StartsWith(Links.RoverLink + "cgi.ebay.co.uk/ws/", Links.OpenItem);
            }
        }

        [Fact]
        public void OptionsShowStoredValuesWithinRangeAndCancelLeavesThem()
        {
            using (var h = new Harness())
            {
                // Writes values straight into the table, bypassing the dialog: an interval of 30
                // and popup choice 7.
                new DBConnection().Modify("update appProperties set savedSearchInterval=30, showPopUp=7, playSound=1");
                MainForm form = h.NewMainForm();
                decimal interval = 0; int popup = -1; bool sound = false;
                h.OnModal(f =>
                {
                    interval = Find<NumericUpDown>(f, "searchInterval").Value;
                    popup = Find<ComboBox>(f, "showPopUp").SelectedIndex;
                    sound = Find<CheckBox>(f, "playSound").Checked;
                    Find<TextBox>(f, "ebaySite").Text = "ebay.de";
                    Find<Button>(f, "cancel").PerformClick();
                });
                Get<ToolStripButton>(form, "toolStripButton1").PerformClick();

                // The dialog shows 24 for the stored 30 and index 0 for the stored 7; cancel then
                // writes none of it back, so the table keeps 30 and 7 and the typed site is
                // dropped.
                Assert.Equal(24, interval);
                Assert.Equal(0, popup);
                Assert.True(sound);
                var p = ApplicationProperties.getProperties();
                Assert.Equal("ebay.com", p.EbaySite);
                Assert.Equal(30, p.SavedSearchesInterval);
                Assert.Equal(7, p.ShowPopUp);
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndAMatchingSiteVersionRaisesNoNotice()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                string shown = null;
                // The label is read inside the modal callback because the about box is gone once
                // ok is clicked.
                h.OnModal(f => { shown = Find<Label>(f, "version").Text; Find<Button>(f, "ok").PerformClick(); });
                Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();
                Assert.Equal("Version 1.0.10.0", shown);

                // Pumps for two seconds so any version check started with the form has time to
                // finish before asserting that no popup and no message appeared.
                Pump(2000);
                Assert.Null(Popup());
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void ANewerSiteVersionRaisesANoticeThatOpensTheDownloadPage()
        {
            using (var h = new Harness())
            {
                // Set before NewMainForm, since the notice must appear with no further action once
                // the form exists.
                h.SetData("version", new Dictionary<string, object> { { "version", "1.0.11.0" }, { "message", "Tadpole 1.0.11 is out." } });
                MainForm form = h.NewMainForm();
                Assert.True(WaitFor(() => Popup() != null, 10000), "no notice");
                TaskbarNotifier popup = Popup();
                Assert.Equal("Tadpole 1.0.11 is out.", Get<string>(popup, "contentText"));

                // A click at the middle of the popup's content area opens the download page.
                string opened = NextOpened(h, () => ClickAt(popup, Centre(popup.ContentRectangle)));
                Assert.Equal("http://www.app-home.example/download.htm", opened);
            }
        }

        [Fact]
        public void LinksOpenTheSelectedAuctionAndTheFixedPages()
        {
            using (var h = new Harness())
            {
                // Saves one watched item so the list has a row 0 to select.
                new item("111111111", "Old Lamp", "US $5.00", "US $1.00", "2", "1d 02h (Dec-20-26 14:00:00)", Picture()).saveItem();
                MainForm form = h.NewMainForm();
                var list = Get<GlacialList>(form, "glacialList1");
                list.Items[0].Selected = true;

                // The open button and a double click on the list open the same link; the open
                // button also writes a viewing line to the status box.
                Assert.Equal(Item + "111111111", NextOpened(h, () => Click(form, "bOpenAuction")));
                Assert.Contains("Viewing Auction 111111111", Get<RichTextBox>(form, "statusBox").Text);
                Assert.Equal(Item + "111111111", NextOpened(h, () => Call(list, "OnDoubleClick", EventArgs.Empty)));
                // The remaining buttons and menu items open fixed pages, each checked as the
                // newest recorded address.
                Assert.Equal(Links.RoverLink + "www.ebay.com", NextOpened(h, () => Click(form, "bGoEbay")));
                Assert.Equal("http://www.app-home.example/", NextOpened(h, () => Call(Get<PictureBox>(form, "pictureBox1"), "OnClick", EventArgs.Empty)));
                Assert.Equal("http://www.partner-three.example/", NextOpened(h, () => Get<ToolStripMenuItem>(form, "fraudPreventionToolStripMenuItem").PerformClick()));
                Assert.Equal("http://www.app-home.example/help.htm", NextOpened(h, () => Get<ToolStripMenuItem>(form, "helpToolStripMenuItem").PerformClick()));
                Assert.Equal("http://www.app-home.example/download.htm", NextOpened(h, () => Get<ToolStripMenuItem>(form, "toolStripMenuItem3").PerformClick()));
            }
        }

        [Fact]
        public void APopupPlaysTheSoundOpensItsAuctionAndStopsTheSoundWhenClosed()
        {
            using (var h = new Harness())
            {
                // Skin and close images are copied from the source tree into the harness
                // directory's Images folder before the form and popup are made.
                foreach (string bmp in new[] { "skin.bmp", "close.bmp" })
                    System.IO.File.Copy(System.IO.Path.Combine(Root, "src", "Tadpole", "Images", bmp), System.IO.Path.Combine(h.Dir, "Images", bmp));
                MainForm form = h.NewMainForm();
                var player = Get<AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer1");
                // The prefix is 26 characters, so the text is 86 long; the popup keeps only the
                // first 70.
                string text = "Bid Price has changed for " + new string('x', 60);
                // An empty sound path makes the form play its default mp3.
                form.showThreadNOtification(new NotificationProperties(text, "123456789", true, ""), EventArgs.Empty);
                TaskbarNotifier popup = Popup();
                Assert.NotNull(popup);
                Assert.Equal(text.Substring(0, 70), Get<string>(popup, "contentText"));
                Assert.True(player.Playing);
                Assert.Equal("frogpro2.mp3", player.PlayingURL);

                // Clicking the content opens the auction but leaves the sound playing; only the
                // close area stops it.
                Assert.Equal(Item + "123456789", NextOpened(h, () => ClickAt(popup, Centre(popup.ContentRectangle))));
                Assert.True(player.Playing);

                // closeRect is a private field of the popup, read by reflection.
                ClickAt(popup, Centre(Get<Rectangle>(popup, "closeRect")));
                Assert.False(player.Playing);
                // Either closing path is accepted: disposed or merely hidden.
                Assert.True(popup.IsDisposed || !popup.Visible);

                // A non-empty sound path replaces the default file.
                form.showThreadNOtification(new NotificationProperties("Auction has been closed: Lamp", "123456789", true, "/sounds/bell.wav"), EventArgs.Empty);
                Assert.Equal("/sounds/bell.wav", player.PlayingURL);
            }
        }

        [Fact]
        public void ClosingHidesToTheTrayTheTrayBringsItBackAndExitEnds()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                // Closing only hides the form to the tray; it is not disposed.
                form.Close();
                Pump(200);
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);

                // The tray double-click handler is called directly and must show the form again in
                // the Normal window state.
                Call(form, "notifyIcon1_DoubleClick", null, EventArgs.Empty);
                Pump(200);
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);

                // Exit, unlike Close, ends the form for good.
                Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
                Pump(200);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void StatusBoxKeepsItsLastFiveLinesAndClearEmptiesIt()
        {
            using (var h = new Harness())
            {
                MainForm form = h.NewMainForm();
                var box = Get<RichTextBox>(form, "statusBox");
                for (int i = 1; i <= 7; i++) Call(form, "updateStatusBox", "line " + i, EventArgs.Empty);
                Assert.Equal(new[] { "line 4", "line 5", "line 6", "line 7", "" }, box.Lines);

                Get<ToolStripMenuItem>(form, "clearToolStripMenuItem").PerformClick();
                Assert.Equal("", box.Text);
            }
        }
    }
}
