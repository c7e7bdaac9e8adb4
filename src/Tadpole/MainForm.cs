/*
 * Drives the main window of the auction watcher: a watched-auction grid and a saved-search results
 * grid, both refilled from the local database by loadWatchAuctionList and loadSearchist. A
 * ten-second UI timer checks elapsed-time windows to decide when to start worker threads. Those
 * threads fetch item or search pages, parse them, write changes back to the database and raise
 * alerts through generateAction and showThreadNOtification. Worker threads send list reloads,
 * status lines and tray popups back to the UI thread through Control.Invoke. The constructor must
 * run in its set order: columns are copied before the first list load, and properties are read
 * before the timer's first tick can be handled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using GlacialComponents.Controls;
using BullFrog;
using Properties = BullFrog.Properties;

namespace Tadpole 
{ 
	/// <summary>
	/// Besides layout, the form owns the alert chain: updateItem finds changes, generateAction
	/// picks the message, and showThreadNOtification shows the popup and plays the sound.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button bSetOptions;
		private System.Windows.Forms.Button bGoEbay;
		private System.Windows.Forms.Button bDeleteAuction;
		private System.Windows.Forms.Button bOpenAuction;
		private System.Windows.Forms.Button bEditCreateSearch;
		private System.Windows.Forms.Button fraudCheck;
		private System.Windows.Forms.Label lidUrl;
		private System.Windows.Forms.Button addAuction;
		private System.Windows.Forms.TextBox idUrl;
		private System.Windows.Forms.Label label1;
		private GlacialComponents.Controls.GlacialList glacialList1;
		private System.Windows.Forms.CheckBox showImages;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem Exit;
		private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.Button button2;
		private GlacialComponents.Controls.GlacialList glacialList2;
		private System.Windows.Forms.ImageList watchesImages;
		private System.Windows.Forms.ImageList searchesImages;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
		private System.Windows.Forms.ToolStripMenuItem TadpoleAuctionWatcherToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem outrageousAuctionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem auctionBooksToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fraudPreventionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem auctionPortalToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem auctionInquisitorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hotEBayItemsToolStripMenuItem;
		private System.Windows.Forms.CheckBox showImagesSearchList;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton5;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton6;
		private System.Windows.Forms.ToolStripMenuItem categoriesToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem watchedAuctionsToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip clearStatusBox;
		private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ContextMenuStrip glacialList2Context;
		private System.Windows.Forms.ToolStripMenuItem addToWatchListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hideThisToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip GlacialList1ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		public System.Windows.Forms.RichTextBox statusBox;
		private System.Windows.Forms.ToolStripMenuItem setOptionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem doNotShowTheseAgainToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem refreshThisSearToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openAuctionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setWatchOptionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteThisAuctionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem refreshThisAuctionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
		private System.Windows.Forms.Button button4;
		private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;

		/// <summary>
		/// Win32 call used before playing the bundled sound; passing 1 (SEM_FAILCRITICALERRORS)
		/// asks Windows not to show critical-error dialogs for the process.
		/// </summary>
		[DllImport("kernel32.dll")]
		private static extern int SetErrorMode(int uMode);
		/// <summary>
		/// Set from Application.StartupPath before any component or data is loaded, so code outside
		/// this form can read it from then on.
		/// </summary>
		public static string startuppath;
		/// <summary>
		/// Stays false until an Exit menu item is chosen; mainForm_FormClosing reads it to decide
		/// between hiding to the tray and really closing.
		/// </summary>
		private bool exit;
		/// <summary>
		/// Detached list holding the watch grid's original six column objects, captured by
		/// loadTemList, so loadWatchAuctionList can put the image column back after it was removed.
		/// </summary>
		private GlacialList temp;
		/// <summary>
		/// The same kind of copy for the three search-result columns.
		/// </summary>
		private GlacialList temp2;
		/// <summary>
		/// Loaded once in initTimer; updateItems writes each entry's LastUpdated back when its
		/// interval fires, so the array carries state from one tick to the next.
		/// </summary>
		private TimeInterval[] intervals;
		/// <summary>
		/// Reassigned on every timer tick, so it refers only to the most recent update thread, and
		/// Dispose aborts just that one.
		/// </summary>
		private Thread updateWatchItemsThread;
		/// <summary>
		/// Shared by the startup refresh and the manual refresh handlers, each of which overwrites
		/// it with a new thread.
		/// </summary>
		private Thread initialUpdateItemsT;
		private Thread searchFormThread;
		/// <summary>
		/// Reloaded from storage in several places (webUpdateWatchList, updateSearchList,
		/// fraudCheck_Click), so settings changed in the option dialogs take effect without a
		/// restart.
		/// </summary>
		private ApplicationProperties properties;
		/// <summary>
		/// Start of the saved-search refresh period; timer1_Tick measures elapsed time from it and
		/// resets it after each scheduled search refresh.
		/// </summary>
		private DateTime searchListLastUpdate;
		/// <summary>
		/// Start of the two-hour full watch-list refresh period; it is reset when that refresh
		/// starts.
		/// </summary>
		private DateTime periodicUpdateTime;
		/// <summary>
		/// Compared with the downloaded version string by plain string equality, so any difference,
		/// higher or lower, triggers the notice.
		/// </summary>
		private static string currentVersion = "1.0.10.0";
		/// <summary>
		/// Counts watch-list reloads for the status line; the count runs from 1 to 10 and then
		/// wraps back to 1.
		/// </summary>
		private int countUpdates;
		/// <summary>
		/// Saved searches as they were before the search dialog opened; openSearchForm compares the
		/// current rows against it to find searches that are new or whose URL changed.
		/// </summary>
		private DataSet savesForCompare;

		/// <summary>
		/// Stops the background threads before releasing components, so workers halt before the
		/// controls they Invoke on are released. Each abort sits in its own try, so an exception
		/// from one, such as a thread field that was never assigned, is logged and the others are
		/// still attempted.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		    try
		    {
		        if (initialUpdateItemsT.IsAlive)
		        {
		            initialUpdateItemsT.Abort();
		        }
		    }
		    catch (Exception e)
		    {
		        sLog.writeString(e.Message);
		        sLog.writeString(e.StackTrace);
		    }

		    try
		    {
		        if (updateWatchItemsThread.IsAlive)
		        {
		            updateWatchItemsThread.Abort();
		        }
		    }
		    catch (Exception e)
		    {
		        sLog.writeString(e.Message);
		        sLog.writeString(e.StackTrace);
		    }

		    try
		    {
		        if (searchFormThread.IsAlive)
		        {
		            searchFormThread.Abort();
		        }
		    }
		    catch (Exception e)
		    {
		        sLog.writeString(e.Message);
		        sLog.writeString(e.StackTrace);
		    }
		    // Only the managed dispose path releases the designer's component container.
		    if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-built layout. Other methods index subitems by position, so the watch grid's
		/// column order (image, title, bid price, shipping, bids, time left) and the search grid's
		/// order (image, title, bid price) must stay as declared here. timer1 ticks every 10000 ms,
		/// and every elapsed-time window in timer1_Tick and updateItems is sized around that
		/// ten-second step. glacialList2 sends MouseDown to the MouseEventArgs overload of
		/// glacialList2_Click_1 and Click to the EventArgs overload.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			GlacialComponents.Controls.GLColumn imageColumn = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn titleColumn = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn bidPriceColumn = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn shippingColumn = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn bidsColumn = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn timeLeftColumn = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn searchImageColumn = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn searchTitleColumn = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn searchBidPriceColumn = new GlacialComponents.Controls.GLColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.button4 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
			this.glacialList1 = new GlacialComponents.Controls.GlacialList();
			this.GlacialList1ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.openAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setWatchOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteThisAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.refreshThisAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showImages = new System.Windows.Forms.CheckBox();
			this.button2 = new System.Windows.Forms.Button();
			this.bOpenAuction = new System.Windows.Forms.Button();
			this.bDeleteAuction = new System.Windows.Forms.Button();
			this.bSetOptions = new System.Windows.Forms.Button();
			this.bEditCreateSearch = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.statusBox = new System.Windows.Forms.RichTextBox();
			this.clearStatusBox = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.idUrl = new System.Windows.Forms.TextBox();
			this.addAuction = new System.Windows.Forms.Button();
			this.lidUrl = new System.Windows.Forms.Label();
			this.fraudCheck = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.bGoEbay = new System.Windows.Forms.Button();
			this.glacialList2 = new GlacialComponents.Controls.GlacialList();
			this.glacialList2Context = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addToWatchListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setOptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.doNotShowTheseAgainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.refreshThisSearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showImagesSearchList = new System.Windows.Forms.CheckBox();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
			this.TadpoleAuctionWatcherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.outrageousAuctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.auctionBooksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fraudPreventionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.auctionPortalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.auctionInquisitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hotEBayItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.watchesImages = new System.Windows.Forms.ImageList(this.components);
			this.searchesImages = new System.Windows.Forms.ImageList(this.components);
			this.toolStripDropDownButton5 = new System.Windows.Forms.ToolStripDropDownButton();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton6 = new System.Windows.Forms.ToolStripDropDownButton();
			this.categoriesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.watchedAuctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
			this.GlacialList1ContextMenu.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.clearStatusBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.glacialList2Context.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.splitContainer1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(834, 473);
			this.panel1.TabIndex = 14;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.button4);
			this.splitContainer1.Panel1.Controls.Add(this.button1);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
			this.splitContainer1.Panel1.Controls.Add(this.bEditCreateSearch);
			this.splitContainer1.Panel1.Controls.Add(this.button3);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2.Controls.Add(this.glacialList2);
			this.splitContainer1.Panel2.Controls.Add(this.showImagesSearchList);
			this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.splitContainer1.Size = new System.Drawing.Size(834, 473);
			this.splitContainer1.SplitterDistance = 289;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 40;
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.Gainsboro;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button4.Image = Properties.Resources.mark;
			this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button4.Location = new System.Drawing.Point(295, 261);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(126, 23);
			this.button4.TabIndex = 41;
			this.button4.Text = "Mark All As Viewed";
			this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Gainsboro;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Image = Properties.Resources.refresh;
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new System.Drawing.Point(427, 261);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(146, 23);
			this.button1.TabIndex = 40;
			this.button1.Text = "Refresh Search Results";
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_3);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.axWindowsMediaPlayer1);
			this.groupBox2.Controls.Add(this.glacialList1);
			this.groupBox2.Controls.Add(this.showImages);
			this.groupBox2.Controls.Add(this.button2);
			this.groupBox2.Controls.Add(this.bOpenAuction);
			this.groupBox2.Controls.Add(this.bDeleteAuction);
			this.groupBox2.Controls.Add(this.bSetOptions);
			this.groupBox2.Location = new System.Drawing.Point(9, 28);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(558, 223);
			this.groupBox2.TabIndex = 35;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Watched Auctions";
			// 
			// axWindowsMediaPlayer1
			// 
			this.axWindowsMediaPlayer1.Enabled = true;
			this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(133, 194);
			this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
			this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
			this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(75, 23);
			this.axWindowsMediaPlayer1.TabIndex = 43;
			this.axWindowsMediaPlayer1.Visible = false;
			// 
			// glacialList1
			// 
			this.glacialList1.AllowColumnResize = false;
			this.glacialList1.AllowDrop = true;
			this.glacialList1.AllowMultiselect = false;
			this.glacialList1.AlternateBackground = System.Drawing.Color.DarkGreen;
			this.glacialList1.AlternatingColors = false;
			this.glacialList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.glacialList1.AutoHeight = false;
			this.glacialList1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.glacialList1.BackgroundStretchToFit = true;
			imageColumn.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			imageColumn.CheckBoxes = false;
			imageColumn.ImageIndex = -1;
			imageColumn.Name = "image";
			imageColumn.NumericSort = false;
			imageColumn.Text = "Image";
			imageColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			imageColumn.Width = 50;
			titleColumn.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			titleColumn.CheckBoxes = false;
			titleColumn.ImageIndex = -1;
			titleColumn.Name = "Title";
			titleColumn.NumericSort = false;
			titleColumn.Text = "Title";
			titleColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			titleColumn.Width = 185;
			bidPriceColumn.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			bidPriceColumn.CheckBoxes = false;
			bidPriceColumn.ImageIndex = -1;
			bidPriceColumn.Name = "Bid Price";
			bidPriceColumn.NumericSort = false;
			bidPriceColumn.Text = "Bid Price";
			bidPriceColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			bidPriceColumn.Width = 65;
			shippingColumn.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			shippingColumn.CheckBoxes = false;
			shippingColumn.ImageIndex = -1;
			shippingColumn.Name = "Shipping";
			shippingColumn.NumericSort = false;
			shippingColumn.Text = "Shipping";
			shippingColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			shippingColumn.Width = 70;
			bidsColumn.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			bidsColumn.CheckBoxes = false;
			bidsColumn.ImageIndex = -1;
			bidsColumn.Name = "Bids";
			bidsColumn.NumericSort = false;
			bidsColumn.Text = "Bids";
			bidsColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			bidsColumn.Width = 55;
			timeLeftColumn.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			timeLeftColumn.CheckBoxes = false;
			timeLeftColumn.ImageIndex = -1;
			timeLeftColumn.Name = "Time Left";
			timeLeftColumn.NumericSort = false;
			timeLeftColumn.Text = "Time Left";
			timeLeftColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			timeLeftColumn.Width = 100;
			this.glacialList1.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
			imageColumn,
			titleColumn,
			bidPriceColumn,
			shippingColumn,
			bidsColumn,
			timeLeftColumn});
			this.glacialList1.ContextMenuStrip = this.GlacialList1ContextMenu;
			this.glacialList1.ControlStyle = GlacialComponents.Controls.GLControlStyles.SuperFlat;
			this.glacialList1.FullRowSelect = true;
			this.glacialList1.GridColor = System.Drawing.Color.Khaki;
			this.glacialList1.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
			this.glacialList1.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridDashed;
			this.glacialList1.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
			this.glacialList1.HeaderHeight = 15;
			this.glacialList1.HeaderVisible = true;
			this.glacialList1.HeaderWordWrap = false;
			this.glacialList1.HotColumnTracking = true;
			this.glacialList1.HotItemTracking = true;
			this.glacialList1.HotTrackingColor = System.Drawing.Color.LightGray;
			this.glacialList1.HoverEvents = true;
			this.glacialList1.HoverTime = 3;
			this.glacialList1.ImageList = null;
			this.glacialList1.ItemHeight = 45;
			this.glacialList1.ItemWordWrap = true;
			this.glacialList1.Location = new System.Drawing.Point(6, 19);
			this.glacialList1.Name = "glacialList1";
			this.glacialList1.Selectable = true;
			this.glacialList1.SelectedTextColor = System.Drawing.Color.White;
			this.glacialList1.SelectionColor = System.Drawing.Color.CornflowerBlue;
			this.glacialList1.ShowBorder = false;
			this.glacialList1.ShowFocusRect = false;
			this.glacialList1.Size = new System.Drawing.Size(544, 169);
			this.glacialList1.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
			this.glacialList1.SuperFlatHeaderColor = System.Drawing.Color.Black;
			this.glacialList1.TabIndex = 1;
			this.glacialList1.Text = "glacialList1";
			this.glacialList1.DoubleClick += new System.EventHandler(this.glacialList1_Click);
			this.glacialList1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialList1_Click_1);
			this.glacialList1.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
			this.glacialList1.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
			// 
			// GlacialList1ContextMenu
			// 
			this.GlacialList1ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openAuctionToolStripMenuItem,
			this.setWatchOptionsToolStripMenuItem,
			this.deleteThisAuctionToolStripMenuItem,
			this.refreshThisAuctionToolStripMenuItem,
			this.moveUpToolStripMenuItem,
			this.moveDownToolStripMenuItem});
			this.GlacialList1ContextMenu.Name = "formContextMenu";
			this.GlacialList1ContextMenu.Size = new System.Drawing.Size(184, 136);
			// 
			// openAuctionToolStripMenuItem
			// 
			this.openAuctionToolStripMenuItem.Image = Properties.Resources.home;
			this.openAuctionToolStripMenuItem.Name = "openAuctionToolStripMenuItem";
			this.openAuctionToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.openAuctionToolStripMenuItem.Text = "Open Auction";
			this.openAuctionToolStripMenuItem.Click += new System.EventHandler(this.bOpenAuction_Click);
			// 
			// setWatchOptionsToolStripMenuItem
			// 
			this.setWatchOptionsToolStripMenuItem.Image = Properties.Resources.options;
			this.setWatchOptionsToolStripMenuItem.Name = "setWatchOptionsToolStripMenuItem";
			this.setWatchOptionsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.setWatchOptionsToolStripMenuItem.Text = "Set Watch Options";
			this.setWatchOptionsToolStripMenuItem.Click += new System.EventHandler(this.bSetOptions_Click);
			// 
			// deleteThisAuctionToolStripMenuItem
			// 
			this.deleteThisAuctionToolStripMenuItem.Image = Properties.Resources.delete;
			this.deleteThisAuctionToolStripMenuItem.Name = "deleteThisAuctionToolStripMenuItem";
			this.deleteThisAuctionToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.deleteThisAuctionToolStripMenuItem.Text = "Delete This Auction";
			this.deleteThisAuctionToolStripMenuItem.Click += new System.EventHandler(this.bDeleteAuction_Click);
			// 
			// refreshThisAuctionToolStripMenuItem
			// 
			this.refreshThisAuctionToolStripMenuItem.Image = Properties.Resources.refresh;
			this.refreshThisAuctionToolStripMenuItem.Name = "refreshThisAuctionToolStripMenuItem";
			this.refreshThisAuctionToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.refreshThisAuctionToolStripMenuItem.Text = "Refresh This Auction";
			this.refreshThisAuctionToolStripMenuItem.Click += new System.EventHandler(this.refreshThisAuctionToolStripMenuItem_Click);
			// 
			// moveUpToolStripMenuItem
			// 
			this.moveUpToolStripMenuItem.Image = Properties.Resources.up;
			this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
			this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.moveUpToolStripMenuItem.Text = "Move Up";
			this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
			// 
			// moveDownToolStripMenuItem
			// 
			this.moveDownToolStripMenuItem.Image = Properties.Resources.down;
			this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
			this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.moveDownToolStripMenuItem.Text = "Move Down";
			this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
			// 
			// showImages
			// 
			this.showImages.AutoSize = true;
			this.showImages.Checked = true;
			this.showImages.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showImages.Location = new System.Drawing.Point(389, 0);
			this.showImages.Name = "showImages";
			this.showImages.Size = new System.Drawing.Size(125, 17);
			this.showImages.TabIndex = 32;
			this.showImages.Text = "Show Gallery Images";
			this.showImages.UseVisualStyleBackColor = true;
			this.showImages.Visible = false;
			this.showImages.CheckedChanged += new System.EventHandler(this.showImages_CheckedChanged);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Gainsboro;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Image = Properties.Resources.refresh;
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.Location = new System.Drawing.Point(435, 194);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(115, 23);
			this.button2.TabIndex = 37;
			this.button2.Text = "Refresh Auctions";
			this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click_1);
			// 
			// bOpenAuction
			// 
			this.bOpenAuction.BackColor = System.Drawing.Color.Gainsboro;
			this.bOpenAuction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bOpenAuction.Image = Properties.Resources.home;
			this.bOpenAuction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bOpenAuction.Location = new System.Drawing.Point(6, 194);
			this.bOpenAuction.Name = "bOpenAuction";
			this.bOpenAuction.Size = new System.Drawing.Size(147, 23);
			this.bOpenAuction.TabIndex = 25;
			this.bOpenAuction.Text = "Open Selected Auction";
			this.bOpenAuction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bOpenAuction.UseVisualStyleBackColor = true;
			this.bOpenAuction.Click += new System.EventHandler(this.bOpenAuction_Click);
			// 
			// bDeleteAuction
			// 
			this.bDeleteAuction.BackColor = System.Drawing.Color.Gainsboro;
			this.bDeleteAuction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bDeleteAuction.Image = Properties.Resources.delete;
			this.bDeleteAuction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bDeleteAuction.Location = new System.Drawing.Point(190, 194);
			this.bDeleteAuction.Name = "bDeleteAuction";
			this.bDeleteAuction.Size = new System.Drawing.Size(107, 23);
			this.bDeleteAuction.TabIndex = 26;
			this.bDeleteAuction.Text = "Delete Auction";
			this.bDeleteAuction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bDeleteAuction.UseVisualStyleBackColor = true;
			this.bDeleteAuction.Click += new System.EventHandler(this.bDeleteAuction_Click);
			// 
			// bSetOptions
			// 
			this.bSetOptions.BackColor = System.Drawing.Color.Gainsboro;
			this.bSetOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bSetOptions.Image = Properties.Resources.options;
			this.bSetOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bSetOptions.Location = new System.Drawing.Point(303, 194);
			this.bSetOptions.Name = "bSetOptions";
			this.bSetOptions.Size = new System.Drawing.Size(126, 23);
			this.bSetOptions.TabIndex = 28;
			this.bSetOptions.Text = "Set Watch Options";
			this.bSetOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bSetOptions.UseVisualStyleBackColor = true;
			this.bSetOptions.Click += new System.EventHandler(this.bSetOptions_Click);
			// 
			// bEditCreateSearch
			// 
			this.bEditCreateSearch.BackColor = System.Drawing.Color.Gainsboro;
			this.bEditCreateSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bEditCreateSearch.Image = Properties.Resources.search;
			this.bEditCreateSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bEditCreateSearch.Location = new System.Drawing.Point(3, 261);
			this.bEditCreateSearch.Name = "bEditCreateSearch";
			this.bEditCreateSearch.Size = new System.Drawing.Size(148, 23);
			this.bEditCreateSearch.TabIndex = 24;
			this.bEditCreateSearch.Text = "Edit or Create a Search";
			this.bEditCreateSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bEditCreateSearch.UseVisualStyleBackColor = true;
			this.bEditCreateSearch.Click += new System.EventHandler(this.bEditCreateSearch_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.Gainsboro;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Image = Properties.Resources.icon_shutterstock_1709280;
			this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button3.Location = new System.Drawing.Point(157, 261);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(132, 23);
			this.button3.TabIndex = 39;
			this.button3.Text = "Open Selected Item";
			this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click_1);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.statusBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.idUrl);
			this.groupBox1.Controls.Add(this.addAuction);
			this.groupBox1.Controls.Add(this.lidUrl);
			this.groupBox1.Controls.Add(this.fraudCheck);
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Controls.Add(this.bGoEbay);
			this.groupBox1.Location = new System.Drawing.Point(573, 28);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(262, 255);
			this.groupBox1.TabIndex = 34;
			this.groupBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 158);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 34;
			this.label2.Text = "Status:";
			// 
			// statusBox
			// 
			this.statusBox.BackColor = System.Drawing.SystemColors.Menu;
			this.statusBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.statusBox.ContextMenuStrip = this.clearStatusBox;
			this.statusBox.Location = new System.Drawing.Point(6, 174);
			this.statusBox.Name = "statusBox";
			this.statusBox.ReadOnly = true;
			this.statusBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.statusBox.Size = new System.Drawing.Size(243, 75);
			this.statusBox.TabIndex = 33;
			this.statusBox.Text = "";
			this.statusBox.TextChanged += new System.EventHandler(this.statusBox_TextChanged);
			// 
			// clearStatusBox
			// 
			this.clearStatusBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.clearStatusBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.clearToolStripMenuItem});
			this.clearStatusBox.Name = "clearStatusBox";
			this.clearStatusBox.Size = new System.Drawing.Size(104, 26);
			// 
			// clearToolStripMenuItem
			// 
			this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
			this.clearToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.clearToolStripMenuItem.Text = "Clear";
			this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(6, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(224, 24);
			this.label1.TabIndex = 16;
			this.label1.Text = "Tadpole Auction Watcher";
			// 
			// idUrl
			// 
			this.idUrl.Location = new System.Drawing.Point(6, 66);
			this.idUrl.Name = "idUrl";
			this.idUrl.Size = new System.Drawing.Size(120, 20);
			this.idUrl.TabIndex = 20;
			this.idUrl.TextChanged += new System.EventHandler(this.idUrl_TextChanged);
			// 
			// addAuction
			// 
			this.addAuction.AutoEllipsis = true;
			this.addAuction.BackColor = System.Drawing.Color.Gainsboro;
			this.addAuction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.addAuction.Image = Properties.Resources.add;
			this.addAuction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.addAuction.Location = new System.Drawing.Point(132, 66);
			this.addAuction.Name = "addAuction";
			this.addAuction.Size = new System.Drawing.Size(124, 23);
			this.addAuction.TabIndex = 21;
			this.addAuction.Text = "Add New Auction";
			this.addAuction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.addAuction.UseVisualStyleBackColor = true;
			this.addAuction.Click += new System.EventHandler(this.addAuction_Click);
			// 
			// lidUrl
			// 
			this.lidUrl.AutoSize = true;
			this.lidUrl.Location = new System.Drawing.Point(3, 50);
			this.lidUrl.Name = "lidUrl";
			this.lidUrl.Size = new System.Drawing.Size(118, 13);
			this.lidUrl.TabIndex = 22;
			this.lidUrl.Text = "Auction number or URL";
			this.lidUrl.Click += new System.EventHandler(this.lidUrl_Click);
			// 
			// fraudCheck
			// 
			this.fraudCheck.BackColor = System.Drawing.Color.Gainsboro;
			this.fraudCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fraudCheck.Image = Properties.Resources.check;
			this.fraudCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.fraudCheck.Location = new System.Drawing.Point(6, 103);
			this.fraudCheck.Name = "fraudCheck";
			this.fraudCheck.Size = new System.Drawing.Size(103, 23);
			this.fraudCheck.TabIndex = 23;
			this.fraudCheck.Text = "Fraud Check";
			this.fraudCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.fraudCheck.UseVisualStyleBackColor = true;
			this.fraudCheck.Click += new System.EventHandler(this.fraudCheck_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(175, 95);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(65, 66);
			this.pictureBox1.TabIndex = 29;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// bGoEbay
			// 
			this.bGoEbay.BackColor = System.Drawing.Color.Gainsboro;
			this.bGoEbay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bGoEbay.Image = Properties.Resources.earth2;
			this.bGoEbay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bGoEbay.Location = new System.Drawing.Point(6, 132);
			this.bGoEbay.Name = "bGoEbay";
			this.bGoEbay.Size = new System.Drawing.Size(127, 23);
			this.bGoEbay.TabIndex = 27;
			this.bGoEbay.Text = "Go To eBay Now";
			this.bGoEbay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bGoEbay.UseVisualStyleBackColor = true;
			this.bGoEbay.Click += new System.EventHandler(this.bGoEbay_Click);
			// 
			// glacialList2
			// 
			this.glacialList2.AllowColumnResize = false;
			this.glacialList2.AllowMultiselect = false;
			this.glacialList2.AlternateBackground = System.Drawing.Color.WhiteSmoke;
			this.glacialList2.AlternatingColors = true;
			this.glacialList2.AutoHeight = false;
			this.glacialList2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.glacialList2.BackgroundStretchToFit = true;
			searchImageColumn.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			searchImageColumn.CheckBoxes = false;
			searchImageColumn.ImageIndex = -1;
			searchImageColumn.Name = "Column1";
			searchImageColumn.NumericSort = false;
			searchImageColumn.Text = "Image";
			searchImageColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			searchImageColumn.Width = 85;
			searchTitleColumn.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			searchTitleColumn.CheckBoxes = false;
			searchTitleColumn.ImageIndex = -1;
			searchTitleColumn.Name = "Column1x";
			searchTitleColumn.NumericSort = false;
			searchTitleColumn.Text = "Title";
			searchTitleColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			searchTitleColumn.Width = 615;
			searchBidPriceColumn.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			searchBidPriceColumn.CheckBoxes = false;
			searchBidPriceColumn.ImageIndex = -1;
			searchBidPriceColumn.Name = "Column1xx";
			searchBidPriceColumn.NumericSort = false;
			searchBidPriceColumn.Text = "Bid Price";
			searchBidPriceColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			searchBidPriceColumn.Width = 105;
			this.glacialList2.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
			searchImageColumn,
			searchTitleColumn,
			searchBidPriceColumn});
			this.glacialList2.ContextMenuStrip = this.glacialList2Context;
			this.glacialList2.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
			this.glacialList2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.glacialList2.FullRowSelect = true;
			this.glacialList2.GridColor = System.Drawing.Color.LightGray;
			this.glacialList2.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
			this.glacialList2.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
			this.glacialList2.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
			this.glacialList2.HeaderHeight = 15;
			this.glacialList2.HeaderVisible = true;
			this.glacialList2.HeaderWordWrap = false;
			this.glacialList2.HotColumnTracking = false;
			this.glacialList2.HotItemTracking = true;
			this.glacialList2.HotTrackingColor = System.Drawing.Color.LightGray;
			this.glacialList2.HoverEvents = true;
			this.glacialList2.HoverTime = 1;
			this.glacialList2.ImageList = null;
			this.glacialList2.ItemHeight = 85;
			this.glacialList2.ItemWordWrap = true;
			this.glacialList2.Location = new System.Drawing.Point(0, 0);
			this.glacialList2.Name = "glacialList2";
			this.glacialList2.Padding = new System.Windows.Forms.Padding(3);
			this.glacialList2.Selectable = true;
			this.glacialList2.SelectedTextColor = System.Drawing.Color.White;
			this.glacialList2.SelectionColor = System.Drawing.Color.DarkBlue;
			this.glacialList2.ShowBorder = true;
			this.glacialList2.ShowFocusRect = false;
			this.glacialList2.Size = new System.Drawing.Size(834, 183);
			this.glacialList2.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
			this.glacialList2.SuperFlatHeaderColor = System.Drawing.Color.White;
			this.glacialList2.TabIndex = 38;
			this.glacialList2.Text = "glacialList2";
			this.glacialList2.DoubleClick += new System.EventHandler(this.glacialList2_Click);
			this.glacialList2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialList2_Click_1);
			this.glacialList2.Click += new System.EventHandler(this.glacialList2_Click_1);
			// 
			// glacialList2Context
			// 
			this.glacialList2Context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addToWatchListToolStripMenuItem,
			this.hideThisToolStripMenuItem,
			this.setOptionToolStripMenuItem,
			this.doNotShowTheseAgainToolStripMenuItem,
			this.refreshThisSearToolStripMenuItem});
			this.glacialList2Context.Name = "glacialList2Context";
			this.glacialList2Context.Size = new System.Drawing.Size(206, 114);
			// 
			// addToWatchListToolStripMenuItem
			// 
			this.addToWatchListToolStripMenuItem.Image = Properties.Resources.add;
			this.addToWatchListToolStripMenuItem.Name = "addToWatchListToolStripMenuItem";
			this.addToWatchListToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.addToWatchListToolStripMenuItem.Text = "Add to Watch List";
			this.addToWatchListToolStripMenuItem.Click += new System.EventHandler(this.addToWatchListToolStripMenuItem_Click);
			// 
			// hideThisToolStripMenuItem
			// 
			this.hideThisToolStripMenuItem.Image = Properties.Resources.mark;
			this.hideThisToolStripMenuItem.Name = "hideThisToolStripMenuItem";
			this.hideThisToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.hideThisToolStripMenuItem.Text = "Hide this auction";
			this.hideThisToolStripMenuItem.Click += new System.EventHandler(this.hideThisToolStripMenuItem_Click);
			// 
			// setOptionToolStripMenuItem
			// 
			this.setOptionToolStripMenuItem.Image = Properties.Resources.search;
			this.setOptionToolStripMenuItem.Name = "setOptionToolStripMenuItem";
			this.setOptionToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.setOptionToolStripMenuItem.Text = "Set Option";
			this.setOptionToolStripMenuItem.Click += new System.EventHandler(this.setOptionToolStripMenuItem_Click);
			// 
			// doNotShowTheseAgainToolStripMenuItem
			// 
			this.doNotShowTheseAgainToolStripMenuItem.Image = Properties.Resources.mark;
			this.doNotShowTheseAgainToolStripMenuItem.Name = "doNotShowTheseAgainToolStripMenuItem";
			this.doNotShowTheseAgainToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.doNotShowTheseAgainToolStripMenuItem.Text = "Do not Show these again";
			this.doNotShowTheseAgainToolStripMenuItem.Click += new System.EventHandler(this.doNotShowTheseAgainToolStripMenuItem_Click);
			// 
			// refreshThisSearToolStripMenuItem
			// 
			this.refreshThisSearToolStripMenuItem.Image = Properties.Resources.refresh;
			this.refreshThisSearToolStripMenuItem.Name = "refreshThisSearToolStripMenuItem";
			this.refreshThisSearToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.refreshThisSearToolStripMenuItem.Text = "Refresh This Search";
			this.refreshThisSearToolStripMenuItem.Click += new System.EventHandler(this.refreshThisSearToolStripMenuItem_Click);
			// 
			// showImagesSearchList
			// 
			this.showImagesSearchList.AutoSize = true;
			this.showImagesSearchList.Checked = true;
			this.showImagesSearchList.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showImagesSearchList.Location = new System.Drawing.Point(90, -20);
			this.showImagesSearchList.Name = "showImagesSearchList";
			this.showImagesSearchList.Size = new System.Drawing.Size(125, 17);
			this.showImagesSearchList.TabIndex = 35;
			this.showImagesSearchList.Text = "Show Gallery Images";
			this.showImagesSearchList.UseVisualStyleBackColor = true;
			this.showImagesSearchList.Visible = false;
			this.showImagesSearchList.CheckedChanged += new System.EventHandler(this.showImagesSearchList_CheckedChanged);
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.notifyIcon1.BalloonTipText = "Some text as a popup";
			this.notifyIcon1.BalloonTipTitle = "Tadpole Auction Watcher";
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
			this.notifyIcon1.Text = "Tadpole Auction Watcher";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.propertiesToolStripMenuItem,
			this.Exit});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(128, 48);
			// 
			// propertiesToolStripMenuItem
			// 
			this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
			this.propertiesToolStripMenuItem.Text = "Properties";
			this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
			// 
			// Exit
			// 
			this.Exit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Exit.Name = "Exit";
			this.Exit.Size = new System.Drawing.Size(127, 22);
			this.Exit.Text = "Exit";
			this.Exit.Click += new System.EventHandler(this.Exit_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 10000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripDropDownButton1,
			this.toolStripButton1,
			this.toolStripDropDownButton4,
			this.toolStripDropDownButton3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(834, 25);
			this.toolStrip1.TabIndex = 15;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.toolStripMenuItem2,
			this.toolStripMenuItem3,
			this.exitToolStripMenuItem});
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.ShowDropDownArrow = false;
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(57, 22);
			this.toolStripDropDownButton1.Text = "Program";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
			this.toolStripMenuItem1.Text = "Add Auction";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(147, 22);
			this.toolStripMenuItem2.Text = "Fraud Check";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(147, 22);
			this.toolStripMenuItem3.Text = "Latest Version";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.exitToolStripMenuItem.Text = "Exit ";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.Exit_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(53, 22);
			this.toolStripButton1.Text = "Options";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripDropDownButton4
			// 
			this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TadpoleAuctionWatcherToolStripMenuItem,
			this.outrageousAuctionsToolStripMenuItem,
			this.auctionBooksToolStripMenuItem,
			this.fraudPreventionToolStripMenuItem,
			this.auctionPortalToolStripMenuItem,
			this.auctionInquisitorToolStripMenuItem,
			this.hotEBayItemsToolStripMenuItem});
			this.toolStripDropDownButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton4.Image")));
			this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
			this.toolStripDropDownButton4.ShowDropDownArrow = false;
			this.toolStripDropDownButton4.Size = new System.Drawing.Size(57, 22);
			this.toolStripDropDownButton4.Text = "Jump To";
			// 
			// TadpoleAuctionWatcherToolStripMenuItem
			// 
			this.TadpoleAuctionWatcherToolStripMenuItem.Name = "TadpoleAuctionWatcherToolStripMenuItem";
			this.TadpoleAuctionWatcherToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.TadpoleAuctionWatcherToolStripMenuItem.Text = "Tadpole Auction Watcher ";
			this.TadpoleAuctionWatcherToolStripMenuItem.Click += new System.EventHandler(this.TadpoleAuctionWatcherToolStripMenuItem_Click);
			// 
			// outrageousAuctionsToolStripMenuItem
			// 
			this.outrageousAuctionsToolStripMenuItem.Name = "outrageousAuctionsToolStripMenuItem";
			this.outrageousAuctionsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.outrageousAuctionsToolStripMenuItem.Text = "Outrageous Auctions ";
			this.outrageousAuctionsToolStripMenuItem.Click += new System.EventHandler(this.outrageousAuctionsToolStripMenuItem_Click);
			// 
			// auctionBooksToolStripMenuItem
			// 
			this.auctionBooksToolStripMenuItem.Name = "auctionBooksToolStripMenuItem";
			this.auctionBooksToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.auctionBooksToolStripMenuItem.Text = "Auction Books";
			this.auctionBooksToolStripMenuItem.Click += new System.EventHandler(this.auctionBooksToolStripMenuItem_Click);
			// 
			// fraudPreventionToolStripMenuItem
			// 
			this.fraudPreventionToolStripMenuItem.Name = "fraudPreventionToolStripMenuItem";
			this.fraudPreventionToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.fraudPreventionToolStripMenuItem.Text = "Fraud Prevention ";
			this.fraudPreventionToolStripMenuItem.Click += new System.EventHandler(this.fraudPreventionToolStripMenuItem_Click);
			// 
			// auctionPortalToolStripMenuItem
			// 
			this.auctionPortalToolStripMenuItem.Name = "auctionPortalToolStripMenuItem";
			this.auctionPortalToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.auctionPortalToolStripMenuItem.Text = "Auction Portal ";
			this.auctionPortalToolStripMenuItem.Click += new System.EventHandler(this.auctionPortalToolStripMenuItem_Click);
			// 
			// auctionInquisitorToolStripMenuItem
			// 
			this.auctionInquisitorToolStripMenuItem.Name = "auctionInquisitorToolStripMenuItem";
			this.auctionInquisitorToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.auctionInquisitorToolStripMenuItem.Text = "Auction Inquisitor";
			this.auctionInquisitorToolStripMenuItem.Click += new System.EventHandler(this.auctionInquisitorToolStripMenuItem_Click);
			// 
			// hotEBayItemsToolStripMenuItem
			// 
			this.hotEBayItemsToolStripMenuItem.Name = "hotEBayItemsToolStripMenuItem";
			this.hotEBayItemsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.hotEBayItemsToolStripMenuItem.Text = "Hot eBay Items";
			this.hotEBayItemsToolStripMenuItem.Click += new System.EventHandler(this.hotEBayItemsToolStripMenuItem_Click);
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.helpToolStripMenuItem,
			this.aboutToolStripMenuItem});
			this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.ShowDropDownArrow = false;
			this.toolStripDropDownButton3.Size = new System.Drawing.Size(36, 22);
			this.toolStripDropDownButton3.Text = "Help";
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.helpToolStripMenuItem.Text = "Help";
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(51, 22);
			this.toolStripButton2.Text = "Jump To";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(32, 22);
			this.toolStripButton3.Text = "Help";
			// 
			// watchesImages
			// 
			this.watchesImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.watchesImages.ImageSize = new System.Drawing.Size(40, 40);
			this.watchesImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// searchesImages
			// 
			this.searchesImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.searchesImages.ImageSize = new System.Drawing.Size(80, 80);
			this.searchesImages.TransparentColor = System.Drawing.Color.White;
			// 
			// toolStripDropDownButton5
			// 
			this.toolStripDropDownButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.exitToolStripMenuItem1});
			this.toolStripDropDownButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton5.Image")));
			this.toolStripDropDownButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton5.Name = "toolStripDropDownButton5";
			this.toolStripDropDownButton5.ShowDropDownArrow = false;
			this.toolStripDropDownButton5.Size = new System.Drawing.Size(51, 22);
			this.toolStripDropDownButton5.Text = "Program";
			// 
			// exitToolStripMenuItem1
			// 
			this.exitToolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Size = new System.Drawing.Size(95, 22);
			this.exitToolStripMenuItem1.Text = "Exit";
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
			// 
			// toolStripDropDownButton6
			// 
			this.toolStripDropDownButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.categoriesToolStripMenuItem1,
			this.watchedAuctionsToolStripMenuItem});
			this.toolStripDropDownButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton6.Image")));
			this.toolStripDropDownButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton6.Name = "toolStripDropDownButton6";
			this.toolStripDropDownButton6.ShowDropDownArrow = false;
			this.toolStripDropDownButton6.Size = new System.Drawing.Size(39, 22);
			this.toolStripDropDownButton6.Text = "Alerts";
			// 
			// categoriesToolStripMenuItem1
			// 
			this.categoriesToolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.categoriesToolStripMenuItem1.Name = "categoriesToolStripMenuItem1";
			this.categoriesToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
			this.categoriesToolStripMenuItem1.Text = "Categories";
			this.categoriesToolStripMenuItem1.Click += new System.EventHandler(this.categoriesToolStripMenuItem1_Click);
			// 
			// watchedAuctionsToolStripMenuItem
			// 
			this.watchedAuctionsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.watchedAuctionsToolStripMenuItem.Name = "watchedAuctionsToolStripMenuItem";
			this.watchedAuctionsToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.watchedAuctionsToolStripMenuItem.Text = "Watched Auctions";
			this.watchedAuctionsToolStripMenuItem.Click += new System.EventHandler(this.watchedAuctionsToolStripMenuItem_Click);
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(834, 473);
			this.ContextMenuStrip = this.GlacialList1ContextMenu;
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(850, 750);
			this.MinimumSize = new System.Drawing.Size(850, 500);
			this.Name = "MainForm";
			this.Text = "Tadpole Auction Watcher";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
			this.GlacialList1ContextMenu.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.clearStatusBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.glacialList2Context.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        /// <summary>
        /// Field initializers run before the constructor body, so the logger is ready in every
        /// method, including Dispose.
        /// </summary>
        private Logger sLog = Logger.GetInstance();
		/// <summary>
		/// Order matters here. loadTemList needs the columns made by InitializeComponent and must
		/// run before loadWatchAuctionList, which reads temp. timer1 is a Windows Forms timer whose
		/// ticks come through the message loop, and that loop starts only after the constructor
		/// returns, so properties is set before the first tick is handled.
		/// </summary>
		public MainForm()
		{
		    startuppath = Application.StartupPath;
			InitializeComponent();
			loadTemList();
			initTimer();
			initProperties();
			loadWatchAuctionList();
			loadSearchist();
			// Starts the delayed background refresh; until it finishes, the lists loaded above
			// show the stored data.
			initLists();

		    // Runs on its own thread so that a slow page fetch does not hold up the window.
		    checkForNewVersion();

			performDBClean();
        }

	    private void performDBClean()
	    {
	        HiddenItems.cleanUP();
	    }

	    /// <summary>
	    /// Stamps LastOpenRover with the start time and saves it, so the seven-day check in
	    /// timer1_Tick counts from this launch.
	    /// </summary>
	    private void initProperties()
		{
			properties = ApplicationProperties.getProperties(); 
			// The saved-search period starts at launch, so the first scheduled search refresh
			// comes SavedSearchesInterval hours later.
			searchListLastUpdate = DateTime.Now;
			properties.LastOpenRover = DateTime.Now;
			properties.setProperties();
        }

	    /// <summary>
	    /// Only a failure to create or start the thread is logged here; errors inside the check are
	    /// handled in checkForVersion.
	    /// </summary>
	    private void checkForNewVersion()
	    {
	        try
	        {
	            Thread theNewThread = new Thread(checkForVersion); 
	            theNewThread.Name = "Version check";
	            theNewThread.Start();
	        }
	        catch (Exception es)
	        {
	            sLog.writeString(es.Message);
                sLog.writeString(es.StackTrace);
	        }
	    }

	    /// <summary>
	    /// Runs on a worker thread. Reads a version and a message from hidden input fields on the
	    /// downloaded page. When the version differs, it sends a tray notice to the UI thread; the
	    /// notice id is the download link, which ContentClick opens as a link because it starts
	    /// with http.
	    /// </summary>
	    private void checkForVersion()
        {
            try
            {
                EventHandler aC = (showThreadNOtification);
                URLFetcher uFetcher = new URLFetcher();
                string page = uFetcher.fetch("http://www.app-home.example/version.htm");
                // The version pattern accepts only digits and dots, so value="1.2.3" yields 1.2.3.
                Match regex = Regex.Match(page, "<input type=\"hidden\" name=\"version\" value=\"((\\d|\\.)+)\">");
                Match messageRegex = Regex.Match(page, "<input type=\"hidden\" name=\"message\" value=\"([^>]+)\">");
                string version = regex.Groups[1].ToString();
                // Drops the last character of the captured message. If the field is missing, the
                // group is empty and Substring gets a length of -1; that throws into the catch
                // below, so no notice is shown.
                string messageText = messageRegex.Groups[1].ToString().Substring(0, messageRegex.Groups[1].ToString().Length - 1);
                if (!version.Equals(currentVersion))
                {
                    NotificationProperties np = new NotificationProperties(messageText,
                          "http://www.app-home.example/download.htm", true, "");
                    // Invoke is needed because the popup and the media player are UI objects owned
                    // by the form's thread.
                    statusBox.Invoke(aC, new object[] { np, EventArgs.Empty });
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private void initLists()
		{
            try
            {
                // initialUpdateItems waits ten seconds before it fetches anything.
                initialUpdateItemsT = new Thread(new ThreadStart(initialUpdateItems)); 
                initialUpdateItemsT.Name = "Initial Update";
                initialUpdateItemsT.Start();
                statusBox.Text += "Loading....\n";
            }
            catch (Exception ex)
            {
                sLog.writeString(ex.Message);
                sLog.writeString(ex.StackTrace);
            }
		}
		/// <summary>
		/// Loads the interval definitions used by updateItems and starts the ten-second timer;
		/// periodicUpdateTime anchors the two-hour full refresh.
		/// </summary>
		private void initTimer()
		{
            intervals = TimeInterval.getIntervals();
			timer1.Start();		
			periodicUpdateTime = DateTime.Now;		
		}
		/// <summary>
		/// Copies the column objects of both grids into detached GlacialList instances. The arrays
		/// are sized 6 and 3 to match the designer's column counts, and SetValue throws if a grid
		/// has more columns than that.
		/// </summary>
		private void loadTemList()
		{
			temp = new GlacialList();
			new GLColumnCollection(temp);
			GLColumn[] n = new GLColumn[6];
			int i = 0;
			foreach(GLColumn n1 in glacialList1.Columns)
			{
				n.SetValue(n1, i);
				i = i + 1;
			}
			
			temp.Columns.Clear();
			temp.Columns.AddRange(n);

			temp2 = new GlacialList();
			new GLColumnCollection(temp2);
			GLColumn[] n2 = new GLColumn[3];
			int i2 = 0;
			foreach(GLColumn n21 in glacialList2.Columns)
			{
				n2.SetValue(n21, i2);
				i2 = i2 + 1;
			}
			
			temp2.Columns.Clear();
			temp2.Columns.AddRange(n2);
		}
		private void loadSearchForm()
		{
			new CreateSearch();
		}
		private void Form1_Load(object sender, System.EventArgs e)
		{
		}
		private void Form1_Resize(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Cancels a normal close and hides the window to the tray with a balloon, so the timer
		/// keeps running. Only the Exit items set exit first and let the close go through.
		/// </summary>
		private void mainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (!exit)
			{
				e.Cancel = true;
				Hide();
				notifyIcon1.ShowBalloonTip(300, "Tadpole Auction Watcher", "Still running in system tray", ToolTipIcon.Info);
			}
		}
		/// <summary>
		/// Brings the hidden window back from the tray in normal size.
		/// </summary>
		private void notifyIcon1_DoubleClick(object sender, System.EventArgs e)
		{
			Show();
			WindowState = FormWindowState.Normal;
		}
		/// <summary>
		/// Accepts only drops that carry text, such as a dragged link; anything else gets the
		/// no-drop effect.
		/// </summary>
		private void Form1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.Text))
				e.Effect = DragDropEffects.Link;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Imports a dragged item link. The text must contain both required substrings before it is
		/// fetched, parsed and saved. A link whose parsed id is already stored is rejected, and any
		/// exception, including a drop with no text, ends with the "Could not import Item" status
		/// line.
		/// </summary>
		private void Form1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
		    try
		    {
		        var droppedUrl = (string) e.Data.GetData(DataFormats.Text, true);
		        statusBox.Text += "Loading Auction Information\n";
		        if (droppedUrl.Contains("ebay") && droppedUrl.Contains("item"))
		        {
		            URLFetcher uFetcher = new URLFetcher();
		            string page = uFetcher.fetch(droppedUrl);
		            ItemContentParser icp = new ItemContentParser(page);
		            item itemW = icp.parse();
		            // Checks the item id for a duplicate before saving, so this path never stores
		            // one listing twice.
		            if (item.exists(itemW.id))
		            {
		                statusBox.Text += "Auction Already exists in the Database\n";
		                MessageBox.Show("Auction Already exists in the Database");
		                return;
		            }
		            itemW.saveItem();
		            loadWatchAuctionList();
		        }
		        else
		        {
		            statusBox.Text += "The Url does not contain Auction Information\n";
		            MessageBox.Show("The Url does not contain Auction Information");
		        }
		    }
		    catch (Exception es)
		    {
		        statusBox.Text += "Could not import Item\n";
		    }
		}

		private void toolStripDropDownButton1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Rebuilds the watch grid from the database on the UI thread. selectedColumnForValues
		/// shifts every value subitem: it is 1 when the image column is shown and 0 when it was
		/// removed. So the title lands in column 1 or 0, and the time left lands in column 5 or 4.
		/// </summary>
		private void loadWatchAuctionList()
		{
			glacialList1.Items.Clear();
			// The image list is cleared together with the grid because image indexes are
			// positional: the j-th row's image is added as the j-th image.
			watchesImages.Images.Clear();
            item itemR = new item();
		    DataSet set = itemR.getAllItem();
			DataTable dtFoundItems = set.Tables["Table"];

			DataTable images = item.getItemImages();
			// Rows.Find works only on a table with a primary key, so itemId is made the key before
			// the lookups below.
			images.PrimaryKey = new[] { images.Columns["itemId"] };

			glacialList1.ImageList = watchesImages;
			int selectedColumnForValues = 1;
			if (!showImages.Checked)
			{
				// With images hidden, the image column is removed and its 50 pixels go to the
				// title column, which is now column 0.
				glacialList1.Columns.Remove(0);
				glacialList1.Columns[0].Width = glacialList1.Columns[0].Width + 50;
				selectedColumnForValues = 0;
			}
			else
			{
				// Rebuilds the six columns from the copy in temp, which restores an image column
				// removed earlier; the live columns are used only when no copy exists.
				GLColumnCollection columns = (temp == null) ? glacialList1.Columns : temp.Columns;
				GLColumn[] cols = new GLColumn[6];
				int m = 0;
				foreach (GLColumn col in columns)
				{
					cols.SetValue(col, m);
					m++;
				}
				glacialList1.Columns.Clear();
				glacialList1.Columns.AddRange(cols);
				glacialList1.Columns[1].Width = 185;
				selectedColumnForValues = 1;
			}

			for (int j = 0; j < dtFoundItems.Rows.Count; j++)
			{
				DataRow dr = dtFoundItems.Rows[j];
				DataRow imagesRow = images.Rows.Find(dr["itemId"].ToString());
				// The image is added before the Deleted check, so the image index stays equal to j
				// for every row.
				var image = Image.FromStream(new MemoryStream((byte[]) imagesRow["item_image"]));
				watchesImages.Images.Add(image);
				if (dr.RowState != DataRowState.Deleted)
				{
					GLItem item = this.glacialList1.Items.Add("");
					if (showImages.Checked)
					{
						item.SubItems[0].ImageIndex = j;
					}
					// Decodes the few HTML entities stored in titles.
					var itemTitle = dr["title"].ToString().Replace("&lt;", "<").Replace("&gt;", ">").Replace("&nbsp;", " ").Replace("&quot;", "\"").Replace("&#39;", "'");
					// With images shown, a title over 60 characters is cut to 60 and gets "..."
					// appended, 63 characters in all.
					if (showImages.Checked && itemTitle.Length > 60)
					{
						item.SubItems[selectedColumnForValues].Text = itemTitle.Substring(0, 60).Insert(60, "...");
					}
					else
					{
						item.SubItems[selectedColumnForValues].Text = itemTitle;
					}
					item.SubItems[1 + selectedColumnForValues].Text = dr["bidPrice"].ToString();
					item.SubItems[2 + selectedColumnForValues].Text = dr["shipping"].ToString();
					item.SubItems[3 + selectedColumnForValues].Text = dr["bids"].ToString();
					string timeLeft = dr["timeRemain"].ToString().Trim();
					if (timeLeft.Contains("CLOSED"))
					{
						item.SubItems[4 + selectedColumnForValues].BackColor = Color.Red;
						item.SubItems[4 + selectedColumnForValues].ForeColor = Color.Black;
						item.SubItems[4 + selectedColumnForValues].Text = timeLeft;
					}
					else
					{
						try
						{
							// Shows one of the two parts of the stored text. If the part before
							// the parenthesis contains a colon, the bracketed part is shown;
							// otherwise the part before it is shown. For example, "12:30:00 (45m)"
							// shows 45m, and "3d 4h (Sat 12:30)" shows 3d 4h. Text without a
							// parenthesis makes IndexOf return -1, Substring throws, and the catch
							// shows the raw text.
							int startInd = timeLeft.IndexOf("(") + 1;
							int endInd = timeLeft.IndexOf(")");
							string fi = timeLeft.Substring(0, timeLeft.IndexOf("(")).Trim();
							if (fi.Contains(":"))
							{
								item.SubItems[4 + selectedColumnForValues].Text = timeLeft.Substring(startInd, endInd - startInd).Trim();
							}
							else
							{
								item.SubItems[4 + selectedColumnForValues].Text = fi.Trim();
							}
						}
						catch(Exception e)
						{
							item.SubItems[4 + selectedColumnForValues].Text = timeLeft;
						}
						
					}
					// The item id in Tag is how every handler finds the database row behind a grid
					// line.
					item.Tag = dr["itemId"].ToString();
				}
				// Selects the first row; because this sits inside the loop, it is repeated after
				// each added row.
				glacialList1.Items[0].Selected = true;
			}
			if (countUpdates == 10)
			{
				countUpdates = 0;
			}
			countUpdates++;
			statusBox.Text += "Auction Watch List Updated (" + countUpdates + ")\n";

		}
		
		private void button2_Click(object sender, EventArgs e)
		{
		}

		private void button3_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the external fraud-check program at AIPath with one auction id. The id comes from
		/// the text box or, if that is empty, from the last selected watch row. It must parse as a
		/// 64-bit integer, so a pasted URL is rejected with a message.
		/// </summary>
		private void fraudCheck_Click(object sender, EventArgs e)
		{
			string aiPath =properties.AIPath;
			string id = idUrl.Text;
			if (id == null || id.Equals(""))
			{
				ArrayList dtFoundItems = glacialList1.SelectedItems;
				if (dtFoundItems.Count == 0)
				{
					MessageBox.Show("Please insert a valid auction id or select item from the list");
					return;
				}
				foreach (GLItem dr in dtFoundItems)
				{
					if (dr.Tag.ToString() == null || dr.Tag.ToString().Equals(""))
					{
						return;
					}
					id = dr.Tag.ToString();
				}
			}
			try
			{
				Int64.Parse(id);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Please insert a valid auction id");
				return;
			}
			// When the program is missing, the AuctionInquisitor dialog is shown, properties is
			// reloaded to pick up any path saved there, and the launch is tried once more.
			if (File.Exists(aiPath))
			{
				Links.openLink(aiPath, id);
			}
			else
			{
				AuctionInquisitor auctionInquisitor = new AuctionInquisitor();
				auctionInquisitor.ShowDialog();
				properties = ApplicationProperties.getProperties();
				aiPath = properties.AIPath;
				if (File.Exists(aiPath))
				{
					Links.openLink(aiPath, id);
				}
				else
				{
					MessageBox.Show("Auction Inquisitor does not exists.");
				}
			}
		}

		private void addAuction_Click(object sender, EventArgs e)
		{
		    if (idUrl.Text.Equals(""))
		    {
		        MessageBox.Show("Please enter Auction Id or URL");
		        return;
		    }
		    try
		    {
		        statusBox.Text += "Loading Auction Information\n";
		        string url;
		        if (idUrl.Text.StartsWith("http://"))
		        {
		            url = idUrl.Text;
		        }
		        else
		        {
		            url = "http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=" + idUrl.Text;
		        }
		        URLFetcher uf = new URLFetcher();
		        string page = uf.fetch(url);
		        ItemContentParser icp = new ItemContentParser(page);
		        item i = icp.parse();
		        if (item.exists(i.id))
		        {
		            statusBox.Text += "Auction Already exists in the Database\n";
		            MessageBox.Show("Auction Already exists in the Database");
		            return;
		        }
		        i.saveItem();
		        idUrl.Text = "";
		        loadWatchAuctionList();
		    }
		    catch (Exception es)
		    {
		        statusBox.Text += "Could not find information about this Item\n";
		        MessageBox.Show("Could not find information about this Item");
		    }
		}

		private void bGoEbay_Click(object sender, System.EventArgs e)
		{			
			Links.openLink(Links.RoverLink + "www.ebay.com");
		}

		/// <summary>
		/// Opens every selected watch row in the browser; the grid disallows multiselect, so this
		/// is at most one row.
		/// </summary>
		private void bOpenAuction_Click(object sender, System.EventArgs e)
		{
			ArrayList dtFoundItems = glacialList1.SelectedItems;			
			foreach (GLItem dr in dtFoundItems)
			{
				Links.openLink(Links.OpenItem + dr.Tag);
				statusBox.Text += "Viewing Auction "+dr.Tag +"\n";
			}
		}

		/// <summary>
		/// Removes each selected row from the grid, then deletes its item record and its options. A
		/// row with an empty Tag ends the loop before anything is removed for it.
		/// </summary>
		private void bDeleteAuction_Click(object sender, System.EventArgs e)
		{
			ArrayList dtFoundItems = glacialList1.SelectedItems;
			
			foreach (GLItem dr in dtFoundItems)
			{
				if (dr.Tag.ToString() == null || dr.Tag.ToString().Equals(""))
				{
					return;
				}

				glacialList1.Items.Remove(dr);
				glacialList1.Refresh();
				item i = new item();
				i.deleteItem(dr.Tag.ToString());
				itemOptions.deleteOptions(dr.Tag.ToString());
			}
			
		}

		/// <summary>
		/// Builds the options dialog for the last selected row and shows it; the grid is not
		/// reloaded afterwards.
		/// </summary>
		private void bSetOptions_Click(object sender, System.EventArgs e)
		{
			ArrayList dtFoundItems = glacialList1.SelectedItems;
			if (dtFoundItems.Count == 0)
			{
				return;
			}
			WatchProperites prop = null;
			foreach (GLItem dr in dtFoundItems)
			{
				if (dr.Tag.ToString() == null || dr.Tag.ToString().Equals(""))
				{
					return;
				}

				prop = new WatchProperites(dr.Tag.ToString());
			}
			if(prop != null)
            prop.ShowDialog();
		}
		/// <summary>
		/// Copies the saved searches before opening the search dialog, so openSearchForm can tell
		/// which searches changed. The refresh thread starts only when the dialog returns Cancel,
		/// and any exception ends the handler without a message.
		/// </summary>
		private void bEditCreateSearch_Click(object sender, EventArgs e)
		{
			try
			{
				var cs = new CreateSearch();
				savesForCompare = Combos.selectSavedSearches();
				cs.ShowDialog();
				if(cs.DialogResult == System.Windows.Forms.DialogResult.Cancel)
				{
					searchFormThread = new Thread(new ThreadStart(openSearchForm));
					searchFormThread.Start();
				}
			}
			catch (Exception es)
			{
			}
		}

		/// <summary>
		/// Worker-thread body. Refetches searches that are new or whose URL changed compared with
		/// savesForCompare, then sends the search-grid reload to the UI thread.
		/// </summary>
		private void openSearchForm()
		{
			var bUpdate = new EventHandler(updateSearchList);
			DataSet savedSearches = Combos.selectSavedSearches();
			updateItemValues(savedSearches.Tables["Table"], savesForCompare.Tables["Table"]);
			glacialList2.Invoke(bUpdate, new object[] { "", EventArgs.Empty });
		}
		/// <summary>
		/// Runs on the UI thread through Invoke. Reloads properties first, so settings changed in
		/// the dialog apply to the rebuilt list.
		/// </summary>
		private void updateSearchList(Object o, EventArgs e)
		{
			properties = ApplicationProperties.getProperties();
			glacialList2.Items.Clear();
			loadSearchist();
		}
		/// <summary>
		/// Refreshes saved-search results on a worker thread. A row of saves is skipped only when
		/// compare holds the same id with the same url. A changed url or a missing id means its
		/// stored results are deleted and the search page is fetched and parsed again. Callers
		/// steer this through compare: an empty table refetches every search, the pre-dialog copy
		/// refetches edited ones, and an all-but-one table refetches only the one left out.
		/// </summary>
		private void updateItemValues(DataTable saves, DataTable compare)
		{
			var s = new EventHandler(updateStatusBox);
			var i = new EventHandler(showThreadNOtification);
			try
			{
				// All status writes go through Invoke because this method runs off the UI thread.
				statusBox.Invoke(s, new object[] { "Updating search results with the saved settings\n", EventArgs.Empty });
				// compare needs a primary key for Rows.Find by id.
				compare.PrimaryKey = new[] { compare.Columns["id"] };
				// Holds the per-search alert settings; the view below is filtered again for each
				// search.
				DataTable profiles = SearchProfiles.getProfilesDataSet();
				DataView dvCheck = new DataView(profiles);
				for (int j = 0; j < saves.Rows.Count; j++)
				{
					DataRow savedRow = saves.Rows[j];
					DataRow compareRow = compare.Rows.Find(savedRow["id"].ToString());
					if (compareRow != null)
					{
						if (!savedRow["url"].ToString().Equals(compareRow["url"].ToString()))
						{
							// The count taken before deletion shows whether this search had no
							// stored results so far; the alert fires only on the change from none
							// to some.
							int previousSearchedItemsCount = item.getSearchItemsBySearchId(savedRow["id"].ToString()).Rows.Count;
							item.deleteSearchItems(savedRow["id"].ToString());
							string link = "http://search.ebay.com/" + savedRow["url"] + "\"";
							URLFetcher uf = new URLFetcher(link);
							SearchContentParser sCp = new SearchContentParser(uf.getContent);
							sCp.saveItem(savedRow["id"].ToString());
							if (previousSearchedItemsCount == 0)
							{
								// Picks this search's profile row by its savedSearches column;
								// checkShowAlert decides whether the first results raise a notice.
								dvCheck.RowFilter = "savedSearches='" + savedRow["id"].ToString() + "'";
								DataTable matchingProfiles = DBConnection.CreateTable(dvCheck);
								DataRow checkRow = matchingProfiles.Rows[0];
								if (checkRow != null)
								{
									try
									{
										bool checkValue = bool.Parse(checkRow["checkShowAlert"].ToString());
										if (checkValue)
										{
											int currentSearchedItemsCount = item.getSearchItemsBySearchId(savedRow["id"].ToString()).Rows.Count;
											// Worked case: a search with 0 stored results,
											// checkShowAlert true, that now yields 12 results
											// writes a status line and shows a tray popup whose id
											// is the search id.
											if (currentSearchedItemsCount != 0)
											{

												string text = "Search results are now available for saved Search: " + savedRow["name"];
												var np = new NotificationProperties(text, savedRow["id"].ToString(), true, "");
												statusBox.Invoke(s, new object[] { text, EventArgs.Empty });
												statusBox.Invoke(i, new object[] { np, EventArgs.Empty });
											}
										}
									}
									catch (Exception e)
									{
									    sLog.writeString(e.Message);
									    sLog.writeString(e.StackTrace);
									}
								}
							}
						}
					}
					else
					{
						// A search id missing from compare gets the same refetch and first-results
						// alert as the changed-URL branch above.
						int previousSearchedItemsCount = item.getSearchItemsBySearchId(savedRow["id"].ToString()).Rows.Count;
						item.deleteSearchItems(savedRow["id"].ToString());
						string link = "http://search.ebay.com/" + savedRow["url"] + "\"";
						URLFetcher uf = new URLFetcher(link);
						SearchContentParser sCp = new SearchContentParser(uf.getContent);
						sCp.saveItem(savedRow["id"].ToString());
						if (previousSearchedItemsCount == 0)
						{
							dvCheck.RowFilter = "savedSearches='" + savedRow["id"].ToString() + "'";
							DataTable matchingProfiles = DBConnection.CreateTable(dvCheck);
							DataRow checkRow = matchingProfiles.Rows[0];
							if (checkRow != null)
							{
								try
								{
									bool checkValue = bool.Parse(checkRow["checkShowAlert"].ToString());
									if (checkValue)
									{
										int currentSearchedItemsCount = item.getSearchItemsBySearchId(savedRow["id"].ToString()).Rows.Count;
										if (currentSearchedItemsCount != 0)
										{

											string text = "Search results are now available for saved Search: " + savedRow["name"];
											var np = new NotificationProperties(text, savedRow["id"].ToString(), true, "");
											statusBox.Invoke(s, new object[] { text, EventArgs.Empty });
											statusBox.Invoke(i, new object[] { np, EventArgs.Empty });
										}
									}
								}
								catch (Exception e)
								{
								    sLog.writeString(e.Message);
								    sLog.writeString(e.StackTrace);
								}
							}
						}
					}
				}
			}
			catch (Exception es)
			{
				// An error outside the per-search alert handling stops the remaining searches and
				// shows only its message.
				statusBox.Invoke(s, new object[] { es.Message, EventArgs.Empty });
			}
		}
		/// <summary>
		/// Runs every ten seconds on the UI thread. TimeSpan's Hours, Minutes and Seconds are parts
		/// of the span, not totals, so each check below is a 15-second window within a given hour
		/// or minute. With ten-second ticks, at least one tick lands in each window.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			try
			{
				DateTime theTime = DateTime.Now;
				TimeSpan per = theTime - periodicUpdateTime;
				// Full refresh when 2 h 0 min and 0 to 14 s have passed since periodicUpdateTime;
				// with a start at 08:00:00, a tick at 10:00:07 matches. The early return skips the
				// per-item check on that tick.
				if (per.Hours == 2 && per.Minutes == 0 && per.Seconds < 15)
				{
					updateWatchItemsThread = new Thread(new ThreadStart(webUpdateWatchList)); 
					updateWatchItemsThread.Name = "Periodic Update";
					updateWatchItemsThread.Start();
					periodicUpdateTime = DateTime.Now;
					return;
				}
				TimeSpan ts = theTime - searchListLastUpdate;
				// Saved-search refresh when the Days part is zero, the Hours part equals
				// SavedSearchesInterval and the Seconds part is under 15. The call runs
				// synchronously on the UI thread, page fetches included.
				if (ts.Days == 0 && ts.Hours == properties.SavedSearchesInterval && ts.Seconds < 15)
				{
					this.webUpdateSearchList();
					searchListLastUpdate = DateTime.Now;
					statusBox.Text += "Periodic Update Search List\n";
				}
				// A new updateItems thread starts on every tick that did not take the full-refresh
				// path.
				updateWatchItemsThread = new Thread(new ThreadStart(updateItems)); 
				updateWatchItemsThread.Name = "Scheduled Update";
				updateWatchItemsThread.Start();
                // More than seven whole days since LastOpenRover opens RoverLink and restarts the
                // count.
                TimeSpan days = theTime - properties.LastOpenRover;
				if (days.Days > 7)
				{
				    Links.openLink(Links.RoverLink + "www.ebay.com");
					properties.LastOpenRover = DateTime.Now;
					properties.setProperties();
				}
			}
			catch(Exception ex)
			{
			}
		}

		/// <summary>
		/// Passes a compare table that has only an id column and no rows, so every saved search
		/// counts as new and is refetched. Any control of the form can carry the Invoke, so
		/// glacialList1 also serves for the search-grid reload.
		/// </summary>
		private void webUpdateSearchList()
		{
			var bCompletedItemInfo = new EventHandler(loadSearchListItems);
			var searched = new DataTable();
			searched.Columns.Add("id");
			DataSet savedSearches = Combos.selectSavedSearches();
			glacialList2.Invoke(new MethodInvoker(glacialList2.Items.Clear));
		    updateItemValues(savedSearches.Tables["Table"], searched);
			glacialList1.Invoke(bCompletedItemInfo, new object[] { "", EventArgs.Empty });
		}
		/// <summary>
		/// Refreshes every watched item in turn on a worker thread, then reloads the grid once on
		/// the UI thread.
		/// </summary>
		private void webUpdateWatchList()
		{
			properties = ApplicationProperties.getProperties();
			var bCompletedItemInfo = new EventHandler(loadWatchItems);
			var itemR = new item();
			DataTable items = itemR.getAllItem().Tables["Table"]; 
			for (var i = 0; i < items.Rows.Count; i++)
			{
				DataRow dr = items.Rows[i];
				updateItem(dr);
			}
			glacialList1.Invoke(bCompletedItemInfo, new object[] { "", EventArgs.Empty });
		}
		/// <summary>
		/// Startup refresh: waits ten seconds, then refreshes the watched items before the saved
		/// searches.
		/// </summary>
		private void initialUpdateItems()
		{
			Thread.Sleep(10000);
			webUpdateWatchList();
			webUpdateSearchList();
		}
		
		/// <summary>
		/// Checks each watched item's end time to decide whether this tick is one of its refresh
		/// moments, then runs the periodic alert intervals. itemsChekced collects ids already
		/// refreshed in this call, so the interval pass does not fetch them again.
		/// </summary>
		private void updateItems()
		{
			ArrayList itemsChekced = new ArrayList();
			var bCompletedItemInfo = new EventHandler(loadWatchItems);
			DataTable options = itemOptions.getAllOptions();
			var dv = new DataView(options);
			DateTime dNow = DateTime.Now;
			DateTime y;
			for (var i = 0; i < options.Rows.Count; i++)
			{
				DataRow dr = options.Rows[i];
				try
				{
					// An end date that cannot be parsed falls back to the current time.
					y = DateTime.Parse(dr["dateEnd"].ToString());
				}
				catch (Exception)
				{
					y = DateTime.Now;
				}
				TimeSpan ts = y - dNow;
				if (dNow < y)
				{
					// Refresh points before the end: 1 h 0 min or 30 min, each with a 15-second
					// window. For example, with the end at 20:00:00, a tick at 19:29:50 leaves
					// 0:30:10, so the 30-minute point matches.
					if (((ts.Days == 0 && ts.Hours == 1) && ts.Minutes == 0) || 
                        ((ts.Days == 0 && ts.Hours == 0) && ts.Minutes == 30))
					{
						if (ts.Seconds < 15)
						{
							updateItem(dr);
							itemsChekced.Add(dr["itemId"].ToString());
							glacialList1.Invoke(bCompletedItemInfo, new object[] { "", EventArgs.Empty });
						}
					}
					// When 5:00 to 5:14 remain, the item is refreshed and its page is also opened
					// in the browser.
					if (ts.Days == 0 && ts.Hours == 0 && ts.Minutes == 5 && ts.Seconds < 15)
					{
						updateItem(dr);
						itemsChekced.Add(dr["itemId"].ToString());
						glacialList1.Invoke(bCompletedItemInfo, new object[] { "", EventArgs.Empty });
						Links.openLink(Links.OpenItem + dr["itemId"].ToString());
					}
				}
				else if (ts.Days == 0 && ts.Hours == 0 && ts.Minutes == 0 && ts.Seconds < 15)
				{
					// After the end time the span is negative and so are its parts, so Seconds <
					// 15 always holds. This branch therefore refreshes on every tick during the
					// first minute after the end.
					updateItem(dr);
					itemsChekced.Add(dr["itemId"].ToString());
					glacialList1.Invoke(bCompletedItemInfo, new object[] { "", EventArgs.Empty });
				}
			}

            // Alert intervals. When the Minutes part of the time since an interval's LastUpdated
            // equals its Minutes, LastUpdated is reset and every option row whose alert equals
            // that number is refreshed. For example, with Minutes 15 and LastUpdated 10:00:00, a
            // tick at 10:15:05 gives 15 min 5 s, so rows with alert 15 refresh.
            for (var j = 0; j < intervals.Length; j++)
            {

                TimeSpan es = dNow - intervals[j].LastUpdated;
                if (es.Minutes == intervals[j].Minutes)
                {
                    // dvCheck is the shared view dv, so the RowFilter set next applies to dv for
                    // the rest of this call.
                    var dvCheck = dv;
                    intervals[j].LastUpdated = dNow;
                    dvCheck.RowFilter = "alert='" + es.Minutes + "'";
                    DataTable matchingOptions = DBConnection.CreateTable(dvCheck);
                    for (var i = 0; i < matchingOptions.Rows.Count; i++)
                    {
                        DataRow dr = matchingOptions.Rows[i];
                        if (!itemsChekced.Contains(dr["itemId"].ToString()))
                        {
                            updateItem(matchingOptions.Rows[i]);
                        }
                    }
                    glacialList1.Invoke(bCompletedItemInfo, new object[] { "", EventArgs.Empty });
                }
            }
		}		

		private void loadWatchItems(Object o, EventArgs e)
		{
			loadWatchAuctionList();
		}
		private void loadSearchListItems(Object o, EventArgs e)
		{
			loadSearchist();
		}

		/// <summary>
		/// Refreshes one watched item from its page and writes back only the changed fields. A bid
		/// change calls generateAction, and so does a switch of timeRemain to CLOSED. Every
		/// exception is written to the console, and an exception raised before the final write
		/// leaves the stored row unchanged.
		/// </summary>
		private void updateItem(DataRow row)
		{
            try
            {
                string url = "http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=" + row["itemID"];
                string page = null;

                try
                {
                    URLFetcher uf = new URLFetcher();
                    page = uf.fetch(url);
                }
                catch (FileNotFoundException e)
                {
                    // A FileNotFoundException whose message contains 404 counts as a listing that
                    // no longer exists: the item is marked CLOSED and its alert set to 0. Other
                    // fetch failures show the message and return without changes.
                    if (e.Message.Contains("404"))
                    {
                        //auctionClosed
                        var items = new item();
                        DataTable itemData = items.getItemById(row["itemID"].ToString());
                        DataRow dr = itemData.Rows[0];
                        dr["timeRemain"] = "CLOSED";
                        items.updateItem(itemData);

                        var dAlert = new itemOptions();
                        DataTable itOpts = dAlert.selectOptions(row["itemID"].ToString());
                        DataRow opts = itOpts.Rows[0];
                        opts["alert"] = 0;
                        dAlert.updateDb(itOpts);
                    }
                    else
                    {
                        MessageBox.Show(e.Message);
                    }
                    return;
                }

                ItemContentParser icp = new ItemContentParser(page);
                var itemR = icp.parse();

                var items1 = new item();
                DataTable itemTable = items1.getItemById(row["itemID"].ToString());
                // If the item row no longer exists, nothing is written.
                if (itemTable.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr1 = itemTable.Rows[0];

                if (!dr1["title"].Equals(itemR.title))
                {
                    dr1["title"] = itemR.title;
                }
                // The "--" placeholder is replaced by the fetched price without an alert, because
                // after this assignment the next comparison finds equal values. A real change,
                // e.g. "US $10.00" to "US $12.50", updates the row and calls generateAction.
                if (dr1["bidPrice"].ToString().Equals("--"))
                {
                    dr1["bidPrice"] = itemR.cost;
                }
                if (!dr1["bidPrice"].ToString().Trim().Equals(itemR.cost.Trim()) && !dr1["bidPrice"].ToString().Equals("--"))
                {
                    dr1["bidPrice"] = itemR.cost;
                    generateAction(row["itemID"].ToString(), dr1["bidPrice"].ToString(), dr1["title"].ToString(), false);
                }
                if (!dr1["shipping"].Equals(itemR.shipping))
                {
                    dr1["shipping"] = itemR.shipping;
                }
                if (!dr1["bids"].Equals(itemR.bids))
                {
                    dr1["bids"] = itemR.bids;
                }
                if (!dr1["timeRemain"].Equals(itemR.timeleft))
                {
                    dr1["timeRemain"] = itemR.timeleft;
                    // A closed auction raises the closing alert with the last stored price, and
                    // its alert option is reset to 0.
                    if (dr1["timeRemain"].ToString().Equals("CLOSED"))
                    {
                        generateAction(row["itemID"].ToString(), dr1["bidPrice"].ToString(), dr1["title"].ToString(), true);
                        var dAlert = new itemOptions();
                        DataTable itOpts = dAlert.selectOptions(dr1["itemID"].ToString());
                        DataRow opts = itOpts.Rows[0];
                        opts["alert"] = 0;
                        dAlert.updateDb(itOpts);
                    }
                }
                // One database write covers all field changes of this item.
                items1.updateItem(itemTable);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
            }
		}

		/// <summary>
		/// Has the EventHandler shape so worker threads can pass it to Invoke; the text travels in
		/// the sender argument.
		/// </summary>
		private void updateStatusBox(Object o, EventArgs e)
		{
			var text = (string)o;
			statusBox.Text += text + "\n";
		}

		/// <summary>
		/// Builds the status text and the optional tray popup for a price change or a closing. The
		/// price is reduced to its first number, so "US $12.50" gives 12.50; a price that cannot be
		/// parsed becomes 0, which suppresses the price-based popups. A priceLimit that cannot be
		/// parsed also becomes 0, which turns the limit check off.
		/// </summary>
		private void generateAction(string id, string price, string title, bool closed)
		{
			decimal nPrice;
			try
			{
				var r = new Regex("\\d+.?\\d*");
				Match m = r.Match(price);
				if (m.Success)
				{
					price = m.Value;
				}
				nPrice = decimal.Parse(price);
			}
			catch (Exception ex)
			{
			    sLog.writeString(ex.Message);
			    sLog.writeString(ex.StackTrace);
				nPrice = 0;
			}
			string text = "Bid Price has changed for " + title;

			var bAlert = new EventHandler(updateStatusBox);
			var cAlert = new EventHandler(showThreadNOtification);

			// Reads the first option row for the item; its popOnChange, playSound, soundPath and
			// showOnChange values steer what follows.
			DataTable si = itemOptions.selectSingleOption(id);
			DataRow dr = si.Rows[0];

			decimal price_limit;
			try
			{
				price_limit = decimal.Parse(dr["priceLimit"].ToString());
			}
			catch (Exception e)
			{
				price_limit = 0;
			}

			NotificationProperties np = null;
			// A ShowPopUp of 2 builds no popup at all, 1 builds popups regardless of popOnChange,
			// and any other value leaves it to popOnChange. The three blocks run in order, and
			// each later match overwrites np, so closing wins over the price messages. Example:
			// limit 40, price 50, not closed: the text becomes the limit message, the second block
			// rebuilds np with that same text, and the popup shows it.
			if (properties.ShowPopUp != 2)
			{
				if (bool.Parse(dr["popOnChange"].ToString()) || properties.ShowPopUp == 1)
				{
					if (price_limit != 0 && nPrice != 0 && price_limit <= nPrice)
					{
						text = "Price Limit has been reached for " + title;
						np = new NotificationProperties(text, dr["itemID"].ToString(), bool.Parse(dr["playSound"].ToString()),
							dr["soundPath"].ToString());
					}
				}
				if (bool.Parse(dr["popOnChange"].ToString()) || properties.ShowPopUp == 1)
				{
					if (nPrice != 0)
					{
						np = new NotificationProperties(text, dr["itemID"].ToString(), bool.Parse(dr["playSound"].ToString()),
							dr["soundPath"].ToString());
					}
				}
				if (bool.Parse(dr["popOnChange"].ToString()) || properties.ShowPopUp == 1)
				{
					if (closed)
					{
						text = "Auction has been closed: " + title;
						np = new NotificationProperties(text, dr["itemID"].ToString(), bool.Parse(dr["playSound"].ToString()),
							dr["soundPath"].ToString());
					}
				}
			}
			// showOnChange opens the listing page every time this method runs, whatever the popup
			// settings are.
			if (bool.Parse(dr["showOnChange"].ToString()))
			{
				Links.openLink(Links.OpenItem + id);
			}

			// The status line is written even when no popup is shown.
			statusBox.Invoke(bAlert, new object[] { text, EventArgs.Empty });
			if (np != null)
			{
				statusBox.Invoke(cAlert, new object[] { np, EventArgs.Empty });
			}
		}
		/// <summary>
		/// Runs on the UI thread via Invoke; the NotificationProperties arrive as the sender
		/// argument. Stopping before play makes a repeated alert restart the sound from the start.
		/// An empty SoundPath plays the bundled file by its relative name.
		/// </summary>
		public void showThreadNOtification(Object sender, EventArgs e)
		{
			var np = (NotificationProperties) sender;
			showTrayNotifier(np.Text, np.Id, np.Sound, np.SoundPath);
			if (np.Sound)
			{
				if (np.SoundPath.Equals("") || np.SoundPath == null)
				{
					SetErrorMode(1);
					string soundFrog = "frogpro2.mp3";
					axWindowsMediaPlayer1.URL = soundFrog;
					axWindowsMediaPlayer1.Ctlcontrols.stop();
					axWindowsMediaPlayer1.Ctlcontrols.play();
				}
				else
				{
					axWindowsMediaPlayer1.URL = np.SoundPath;
					axWindowsMediaPlayer1.Ctlcontrols.stop();
					axWindowsMediaPlayer1.Ctlcontrols.play();
				}
			}
		}
		/// <summary>
		/// Setting exit first lets mainForm_FormClosing allow the close instead of hiding to the
		/// tray.
		/// </summary>
		private void Exit_Click(object sender, System.EventArgs e)
		{
			exit = true;
			Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Builds a skinned popup from bitmaps under Images, with magenta as the transparent key.
		/// The id is stored on the popup so ContentClick can open it later, and the text is cut to
		/// 70 characters.
		/// </summary>
		private void showTrayNotifier(string text, string id, bool playSound, string soundPath)
		{
			var tbn = new TaskbarNotifier();
			tbn.itemId = id;
			tbn.SetBackgroundBitmap("Images/skin.bmp", Color.FromArgb(255, 0, 255));
			tbn.SetCloseBitmap("Images/close.bmp", Color.FromArgb(255, 0, 255), new Point(127, 8));
			tbn.TitleRectangle = new Rectangle(40, 9, 100, 25);
			tbn.ContentRectangle = new Rectangle(8, 41, 133, 68);
			tbn.ContentClick += ContentClick;
			tbn.CloseClick += CloseClick;
			if (text.Length > 70)
			{
				text = text.Substring(0, 70);
			}
			tbn.Show("Tadpole Alert", text, 2, 30000, 50);
		}

		/// <summary>
		/// Ids starting with http, such as the download link from the version check, open as they
		/// are; anything else is treated as an item id.
		/// </summary>
		private void ContentClick(object sender, EventArgs e)
		{
			var tbn = (TaskbarNotifier)sender;
			string theId = tbn.itemId;
			if (!theId.StartsWith("http"))
			{
				Links.openLink(Links.OpenItem + theId);
			}
			else
			{
				Links.openLink(theId);
			}
		}

		/// <summary>
		/// Closing a popup stops any alert sound that is still playing.
		/// </summary>
		private void CloseClick(object sender, EventArgs e)
		{
			axWindowsMediaPlayer1.Ctlcontrols.stop();
		}
		/// <summary>
		/// Rebuilds the search grid. Each saved search gets a shaded header row whose Tag is the
		/// search URL, followed by its stored results that are not hidden, ordered by id. Handlers
		/// tell the two kinds of row apart by whether Tag contains "QQ". Images are added under
		/// their item-id key, so ImageIndex is looked up by key rather than by position.
		/// </summary>
		public void loadSearchist()
		{
			searchesImages.Images.Clear();
			glacialList2.Items.Clear();
		    DataSet set = item.getSearchItem();
			DataTable dtFoundItems = set.Tables["Table"];
			DataSet savedItems = Combos.selectSavedSearches();
			DataTable savedSearches = savedItems.Tables["Table"];

			DataTable images = item.getSearchImages();
			images.PrimaryKey = new[] { images.Columns["itemId"] };

			glacialList2.ImageList = searchesImages;

			ArrayList hiddenItems = HiddenItems.selectHiddenItems();
			for (int i = 0; i < savedSearches.Rows.Count; i++)
			{
				DataRow savedRow = savedSearches.Rows[i];
				GLItem item = glacialList2.Items.Add(savedRow["name"].ToString());
				item.BackColor = Color.LightSteelBlue;
				item.Tag = savedRow["url"].ToString();
				// Results belong to a search when their search_name column equals the saved search
				// id.
				var dv = new DataView(dtFoundItems, "search_name = '" + savedRow["id"] + "'", "id asc", DataViewRowState.CurrentRows);
				// The header shows the stored foundItemsCount, which can differ from the number of
				// rows shown once hidden items are skipped.
				item.SubItems[1].Text = "Number of items in this saved search: " + savedRow["foundItemsCount"];
				for (int j = 0; j < dv.Count; j++)
				{
					DataRowView dr = dv[j];
					if (!hiddenItems.Contains(dr["itemId"].ToString()))
					{
						DataRow imagesRow = images.Rows.Find(dr["itemId"].ToString());
						var image = Image.FromStream(new MemoryStream((byte[])imagesRow["item_image"]));
						searchesImages.Images.Add(dr["itemId"].ToString(), image);
						var text = " ";
						item = glacialList2.Items.Add(text);
						if (showImagesSearchList.Checked)
						{
							item.SubItems[0].ImageIndex = searchesImages.Images.IndexOfKey(dr["itemId"].ToString());
						}
						string itemTitle = dr["title"].ToString().Replace("&lt;", "<").Replace("&gt;", ">").Replace("&nbsp;", " ").Replace("&quot;", "\"").Replace("&#39;", "'");
						item.SubItems[1].Text = itemTitle;
						item.SubItems[2].Text = dr["bidPrice"].ToString();
						item.Tag = dr["itemId"].ToString();
					}
				}
			}
			statusBox.Text += "Saved Searches Watch List Updated \n";

		}
		/// <summary>
		/// Manual refresh of all watched items on a worker thread; it reuses initialUpdateItemsT.
		/// </summary>
		private void button2_Click_1(object sender, EventArgs e)
		{
			try
			{
				initialUpdateItemsT = new Thread(new ThreadStart(webUpdateWatchList));
				initialUpdateItemsT.Name = "WebUpdate";
				initialUpdateItemsT.Start();
				statusBox.Text += "Manual Update of Watched Auctions...\n";
			}
			catch (Exception es)
			{
			}
		}
		/// <summary>
		/// Reloading rebuilds the columns for the new checkbox state.
		/// </summary>
		private void showImages_CheckedChanged(object sender, EventArgs e)
		{
			glacialList1.Items.Clear();
			loadWatchAuctionList();
		}

		/// <summary>
		/// Keeps only the last five lines. Assigning Text raises TextChanged again, which then
		/// finds five lines and stops.
		/// </summary>
		private void statusBox_TextChanged(object sender, EventArgs e)
		{
			if (statusBox.Lines.Length > 5)
			{
				var temp = new string[5];
				int start = statusBox.Lines.Length - 5;
				for (int i = 0; i < 5; i++)
				{
					temp[i] = statusBox.Lines[start + i];
				}
				statusBox.Text = string.Join("\n", temp);
			}
		}
		/// <summary>
		/// Double-clicking opens the selected watch row's listing.
		/// </summary>
		private void glacialList1_Click(object sender, EventArgs e)
		{
			ArrayList dtFoundItems = glacialList1.SelectedItems;
			foreach (GLItem dr in dtFoundItems)
			{
				Links.openLink(Links.OpenItem + dr.Tag);
			}
		}

		/// <summary>
		/// Header rows (Tag containing QQ) open the search results page; item rows open the
		/// listing.
		/// </summary>
		private void button3_Click_1(object sender, EventArgs e)
		{
			ArrayList dtFoundItems = glacialList2.SelectedItems;
			foreach (GLItem dr in dtFoundItems)
			{
				string link;
				string text;
				if(dr.Tag.ToString().Contains("QQ"))
				{
					link = Links.Search;
					text = "Search Results";
				}
				else
				{
					link = Links.OpenItem;
					text = "Search Auction " + dr.Tag;
				}
				Links.openLink(link + dr.Tag);
				statusBox.Text += "Viewing " + text + "\n";
			}
		}

		/// <summary>
		/// Double-clicking does the same as the Open Selected Item button, but writes no status
		/// line.
		/// </summary>
		private void glacialList2_Click(object sender, EventArgs e)
		{
			ArrayList dtFoundItems = glacialList2.SelectedItems;
			foreach (GLItem dr in dtFoundItems)
			{
				string link;
				if (dr.Tag.ToString().Contains("QQ"))
				{
					link = Links.Search;
				}
				else
				{
					link = Links.OpenItem;
				}
				Links.openLink(link + dr.Tag);
			}
		}

		private void helpToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Links.openLink("http://www.app-home.example/help.htm");			
		}

		private void TadpoleAuctionWatcherToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Links.openLink("http://www.app-home.example/");			
		}

		private void outrageousAuctionsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Links.openLink("http://www.partner-one.example/");			
		}

		private void auctionBooksToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Links.openLink("http://www.partner-two.example/");			
		}

		private void fraudPreventionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Links.openLink("http://www.partner-three.example/");			
		}

		private void auctionPortalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Links.openLink("http://www.portal.partner-two.example/");			
		}

		private void auctionInquisitorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Links.openLink("http://www.partner-four.example/");			
		}

		private void hotEBayItemsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Links.openLink("http://rover.ebay.com/rover/1/711-53200-19255-0/1?type=4&campid=YOUR_CAMPAIGN_ID&toolid=10001&customid=&mpre=http%3A%2F%2Fpulse.ebay.com/");			
		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			var st = new AboutBox();
			st.ShowDialog();
		}

		/// <summary>
		/// Settings saved by the dialog reach this form the next time properties is reloaded, for
		/// example in webUpdateWatchList.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			var go = new GeneralOptions();
			go.ShowDialog();
		}

		private void showImagesSearchList_CheckedChanged(object sender, System.EventArgs e)
		{
			glacialList2.Items.Clear();
			loadSearchist();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			Links.openLink("http://www.app-home.example/");
		}

		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var go = new GeneralOptions();
			go.ShowDialog();
		}

		/// <summary>
		/// Reruns openSearchForm against the last savesForCompare copy.
		/// </summary>
		private void categoriesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				searchFormThread = new Thread(new ThreadStart(openSearchForm));
				searchFormThread.Start();
			}
			catch (Exception es)
			{
			}
		}

		private void watToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ArrayList dtFoundItems = glacialList1.SelectedItems;
			WatchProperites prop = null;
			foreach (GLItem dr in dtFoundItems)
			{
				prop = new WatchProperites(dr.Tag.ToString());
			}
			prop.ShowDialog();
		}

		private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			exit = true;
			Close();	
		}

		private void categoriesToolStripMenuItem1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Opens the watch options for the last selected row.
		/// </summary>
		private void watchedAuctionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ArrayList dtFoundItems = glacialList1.SelectedItems;
			WatchProperites prop = null;
			foreach (GLItem dr in dtFoundItems)
			{
				prop = new WatchProperites(dr.Tag.ToString());
			}
			prop.ShowDialog();
		}

		private void clearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			statusBox.Text = "";
		}

		/// <summary>
		/// Manual refresh of all saved searches on a worker thread.
		/// </summary>
		private void button1_Click_3(object sender, EventArgs e)
		{
			try
			{
				initialUpdateItemsT = new Thread(new ThreadStart(webUpdateSearchList));
				initialUpdateItemsT.Name = "WebUpdate";
				initialUpdateItemsT.Start();
				statusBox.Text += "Manual Update of SearchList...\n";
			}
			catch (Exception es)
			{
			}
		}
		/// <summary>
		/// Header rows are skipped, and each hidden item triggers a full rebuild of the search
		/// grid.
		/// </summary>
		private void hideThisToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ArrayList dtFoundItems = glacialList2.SelectedItems;
			foreach (GLItem dr in dtFoundItems)
			{
				if (!dr.Tag.ToString().Contains("QQ"))
				{
					HiddenItems.insertHiddenItem(dr.Tag.ToString());
					loadSearchist();
					glacialList2.Refresh();
				}
			}
		}
		/// <summary>
		/// Does the same fetch, duplicate check and save as addAuction_Click, using the result
		/// row's item id; a duplicate ends the handler with a message.
		/// </summary>
		private void addToWatchListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ArrayList dtFoundItems = glacialList2.SelectedItems;
			foreach (GLItem dr in dtFoundItems)
			{
				if (!dr.Tag.ToString().Contains("QQ"))
				{
					try
					{
						statusBox.Text += "Loading Auction Information\n";
						string url = "http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=" + dr.Tag;
						URLFetcher uf = new URLFetcher();
						string page = uf.fetch(url);
						ItemContentParser icp = new ItemContentParser(page);
						item i = icp.parse();
						if (item.exists(i.id))
						{
							statusBox.Text += "Auction Already exists in the Database\n";
							MessageBox.Show("Auction Already exists in the Database");
							return;
						}
						i.saveItem();
						idUrl.Text = "";
						loadWatchAuctionList();
					}
					catch (ArgumentNullException es)
					{
						statusBox.Text += "Could not find information about this Item\n";
						MessageBox.Show("Could not find information about this Item");
					}
				}
			}
		}

		/// <summary>
		/// The watch grid is reloaded only when the dialog returns OK.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			AddItem st = new AddItem();
			st.ShowDialog();
			if (st.DialogResult == DialogResult.OK)
			{
				loadWatchAuctionList();
			}
		}

		private void lidUrl_Click(object sender, EventArgs e)
		{

		}

		private void idUrl_TextChanged(object sender, EventArgs e)
		{

		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			Fraud s = new Fraud();
			s.ShowDialog();
		}

		private void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
		    Links.openLink("http://www.app-home.example/download.htm");
		}

		/// <summary>
		/// On mouse down, selects the row under the pointer (HotItemIndex) before the context menu
		/// opens. On a right click it then shows the item entries for result rows or the search
		/// entries for header rows. The bounds check covers a click on empty space, where
		/// HotItemIndex lies outside the item range.
		/// </summary>
		private void glacialList2_Click_1(object sender, MouseEventArgs e)
		{
			if(glacialList2.HotItemIndex < glacialList2.Items.Count && glacialList2.HotItemIndex >= 0)
			{
				glacialList2.Items[glacialList2.HotItemIndex].Selected = true;
				bool showUrlOptions = false;
				ArrayList ar = glacialList2.SelectedItems;
				foreach (GLItem dr in ar)
				{
					if (dr.Tag.ToString().Contains("QQ"))
					{
						showUrlOptions = false;						
					}
					else
					{
						showUrlOptions = true;
					}
				}
				if (e.Button == MouseButtons.Right)
				{
					if (showUrlOptions)
					{
						addToWatchListToolStripMenuItem.Visible = true;
						hideThisToolStripMenuItem.Visible = true;
						setOptionToolStripMenuItem.Visible = false;
						doNotShowTheseAgainToolStripMenuItem.Visible = false;
						refreshThisSearToolStripMenuItem.Visible = false;
					}
					else
					{
						addToWatchListToolStripMenuItem.Visible = false;
						hideThisToolStripMenuItem.Visible = false;
						setOptionToolStripMenuItem.Visible = true;
						doNotShowTheseAgainToolStripMenuItem.Visible = true;
						refreshThisSearToolStripMenuItem.Visible = true;
					}
				}
			}
		}

		/// <summary>
		/// Selects the row under the pointer, so the context menu acts on that row.
		/// </summary>
		private void glacialList1_Click_1(object sender, MouseEventArgs e)
		{
			if (glacialList1.HotItemIndex < glacialList1.Items.Count && glacialList1.HotItemIndex >= 0)
			{
				glacialList1.Items[glacialList1.HotItemIndex].Selected = true;
			}
		}

		/// <summary>
		/// Does the same as bEditCreateSearch_Click: it copies the saved searches, opens the
		/// dialog, and refreshes in the background only on Cancel.
		/// </summary>
		private void setOptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var cs = new CreateSearch();
				savesForCompare = Combos.selectSavedSearches();
				cs.ShowDialog();
				if (cs.DialogResult == System.Windows.Forms.DialogResult.Cancel)
				{
					searchFormThread = new Thread(new ThreadStart(openSearchForm));
					searchFormThread.Start();
				}
			}
			catch (Exception es)
			{
			}
		}

		/// <summary>
		/// Refreshes only the saved search whose header row is selected, on a worker thread.
		/// </summary>
		private void refreshThisSearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				initialUpdateItemsT = new Thread(new ThreadStart(manualUpdateSearchListItem));
				initialUpdateItemsT.Name = "WebUpdate";
				initialUpdateItemsT.Start();
				statusBox.Text += "Manual Update of SearchList...\n";
			}
			catch (Exception es)
			{
			}
		}

		/// <summary>
		/// Builds compare from every saved search except the selected URL. Those rows match by id
		/// and URL and are skipped, while the selected search is missing from compare and is
		/// refetched. For example, with searches A, B and C and B selected, compare is {A, C}, so
		/// only B is fetched.
		/// </summary>
		private void manualUpdateSearchListItem()
		{
			string url = null;
			ArrayList dtFoundItems = (ArrayList)glacialList2.Invoke(new Func<ArrayList>(() => glacialList2.SelectedItems));
			foreach (GLItem dr in dtFoundItems)
			{
				if (dr.Tag.ToString().Contains("QQ"))
				{
					url = dr.Tag.ToString();
				}

			}
			{
				var bCompletedItemInfo = new EventHandler(loadSearchListItems);
				DataSet savedSearches = Combos.selectSavedSearches();
				var searchedSearchesView = new DataView(savedSearches.Tables["Table"]);
				searchedSearchesView.RowFilter = "url<>'" + url + "'";
				DataTable searched = DBConnection.CreateTable(searchedSearchesView);
				DataSet toReload = Combos.selectSavedSearches();
				glacialList2.Invoke(new MethodInvoker(glacialList2.Items.Clear));
				updateItemValues(toReload.Tables["Table"], searched);
				glacialList1.Invoke(bCompletedItemInfo, new object[] { "", EventArgs.Empty });
			}
		}

		/// <summary>
		/// Refreshes the selected item like updateItem but raises no alerts: it copies the changed
		/// fields back, saves them, and reloads the grid. A 404 marks the item CLOSED with alert 0,
		/// and any other exception adds a status line.
		/// </summary>
		private void refreshThisAuctionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string theId = null;
				foreach (GLItem dr in glacialList1.SelectedItems)
				{
					theId = dr.Tag.ToString();
				}
				if (theId == null || theId.Equals(""))
				{
					return;
				}
				else
				{
					string url = "http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=" + theId;
					string page;
					try
					{
						URLFetcher uf = new URLFetcher();
						page = uf.fetch(url);
					}
					catch (FileNotFoundException e1)
					{
						if (e1.Message.Contains("404"))
						{
							//auctionClosed
							var items = new item();
							DataTable itemData = items.getItemById(theId);
							DataRow dr = itemData.Rows[0];
							dr["timeRemain"] = "CLOSED";
							items.updateItem(itemData);

							var dAlert = new itemOptions();
							DataTable itOpts = dAlert.selectOptions(theId);
							DataRow opts = itOpts.Rows[0];
							opts["alert"] = 0;
							dAlert.updateDb(itOpts);
						}
						else
						{
							MessageBox.Show(e1.Message);
						}
						return;
					}
					ItemContentParser icp = new ItemContentParser(page);
					var itemR = icp.parse();
					var items1 = new item();
					DataTable itemTable = items1.getItemById(theId);
					DataRow dr1 = itemTable.Rows[0];

					if (!dr1["title"].Equals(itemR.title))
					{
						dr1["title"] = itemR.title;
					}
					if (!dr1["bidPrice"].Equals(itemR.cost))
					{
						dr1["bidPrice"] = itemR.cost;
					}
					if (!dr1["shipping"].Equals(itemR.shipping))
					{
						dr1["shipping"] = itemR.shipping;
					}
					if (!dr1["bids"].Equals(itemR.bids))
					{
						dr1["bids"] = itemR.bids;
					}
					if (!dr1["timeRemain"].Equals(itemR.timeleft))
					{
						dr1["timeRemain"] = itemR.timeleft;
					}
					items1.updateItem(itemTable);
					loadWatchAuctionList();
				}
			}
			catch (Exception es)
			{
				statusBox.Text += "Could not refresh Item\n";
			}
		}

		/// <summary>
		/// Reorders only the grid; loadWatchAuctionList refills it from the database and drops the
		/// new order. The first row, at index 0, cannot move up.
		/// </summary>
		private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (GLItem dr in glacialList1.SelectedItems)
				{
					int i = glacialList1.Items.FindItemIndex(dr);
					if (i > 0)
					{
						glacialList1.Items.Remove(dr);
						glacialList1.Items.Insert(i - 1, dr);
					}
					glacialList1.Refresh();
				}
			}
			catch (Exception es)
			{
			}

		}

		/// <summary>
		/// The last row cannot move down, and the new order is not stored.
		/// </summary>
		private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (GLItem dr in glacialList1.SelectedItems)
				{
					int i = glacialList1.Items.FindItemIndex(dr);
					if (i < glacialList1.Items.Count - 1)
					{
						glacialList1.Items.Remove(dr);
						glacialList1.Items.Insert(i + 1, dr);
					}
					glacialList1.Refresh();
				}
			}
			catch (Exception es)
			{
			}

		}

		/// <summary>
		/// Marks stored results hidden through HiddenItems, then rebuilds the search grid.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			HiddenItems.markAllItemsHidden();
			loadSearchist();
			glacialList2.Refresh();
		}

		/// <summary>
		/// Hides every result of the selected saved search, found by its URL, that is not hidden
		/// yet, then rebuilds the grid.
		/// </summary>
		private void doNotShowTheseAgainToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string url = null;
			ArrayList dtFoundItems = glacialList2.SelectedItems;
			foreach (GLItem dr in dtFoundItems)
			{
				if (dr.Tag.ToString().Contains("QQ"))
				{
					url = dr.Tag.ToString();
				}
			}
			{
				DataSet savedSearches = Combos.selectSavedSearches();
				var searchedSearchesView = new DataView(savedSearches.Tables["Table"]) {RowFilter = "url ='" + url + "'"};
				DataRowView dr1 = searchedSearchesView[0];
				DataSet set = item.getSearchItem();
				DataTable dtFoundItems1 = set.Tables["Table"];
				var dv = new DataView(dtFoundItems1, "search_name = '" + dr1["id"] + "'", "id asc", DataViewRowState.CurrentRows);
				ArrayList hiddenItems = HiddenItems.selectHiddenItems();
			    for (int j = 0; j < dv.Count; j++)
			    {
			        DataRowView dr2 = dv[j];
			        if (!hiddenItems.Contains(dr2["itemId"].ToString()))
			        {
			            HiddenItems.insertHiddenItem(dr2["itemId"].ToString());
			        }
			    }
			    loadSearchist();
			    glacialList2.Refresh();
			}
		}

		private void glacialList2_Click_1(object sender, EventArgs e)
		{
			
		}


	}


}
