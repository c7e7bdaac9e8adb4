/*
 * Drives a four-tab form that builds marketplace search URLs and opens them through
 * Links.openLink. The tabs cover a general auction search, a vehicle-category search, a search by
 * seller and a search by bidder. On the general tab, setCriteria reads the controls into a
 * SearchConstructor, which also feeds saving. button1_Click stores the URL, then mirrors every
 * Search Setup control into a profile row whose columns are the controls' Names, keyed by the
 * saved-search id. Picking a saved search runs populateValues, which copies that row back onto the
 * controls by Name. The shouldUpdate flag keeps rebinding of the saved-search list from reloading
 * a profile.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Tadpole;

namespace BullFrog
{
	public partial class CreateSearch : Form
	{
		/// <summary>
		/// Gate for savedSearches_SelectedIndexChanged. It starts false, so the event raised when
		/// loadComboValues binds the list does not load a profile. The handler sets it true after
		/// every event, and updateSearchCombo and updateDbSearchvalues clear it, so the next
		/// selection change after a clear only re-arms it.
		/// </summary>
		private bool shouldUpdate;
		/// <summary>
		/// Base of the general search; button4_Click appends SearchConstructor.generatedUrl to it.
		/// </summary>
		private string searchUrl = Links.Search;
		/// <summary>
		/// Base for the stores search; the same criteria suffix is appended when the stores box is
		/// ticked.
		/// </summary>
		private string searchStoresUrl = Links.RoverLink + "search.stores.ebay.com/";
		private ApplicationProperties properties;
		/// <summary>
		/// Read after the SelectCategories dialog closes. When non-null it becomes the only shown
		/// category, plus an "All Categories" entry. This class never assigns it, and being static
		/// it keeps its value across dialogs and form instances.
		/// </summary>
		public static ComboItem selectedCombo;
		/// <summary>
		/// Fallback used when selectedCombo is null; a value of 0 leaves comboCats as it is.
		/// </summary>
		public static int selectedComboIndex;
		/// <summary>
		/// Comma-terminated list of control Names built by generateTempStrings, used as the column
		/// list of the profile insert.
		/// </summary>
		private string tempColumnString;
		/// <summary>
		/// Matching values, each followed by quote-comma-quote, so the insert's own opening and
		/// closing quotes complete the value list.
		/// </summary>
		private string tempValues;
		private TabControl tabControl1;
		private TabPage SearchSetup;
		private RadioButton radioSpecificSeller;
		private RadioButton radioAnySeller;
		private TextBox maxPrice;
		private TextBox minPrice;
		private TextBox ExcludeTheseWords;
		private ComboBox dropdallWords;
		private CheckBox checkCompleteListing;
		private CheckBox checkSearchTitle;
		private ComboBox comboCats;
		private TextBox keywordBox;
		private ComboBox savedSearches;
		private Label label1;
		private TabPage tabWatchCategory;
		private CheckBox checkLots;
		private TextBox textMultipleItems;
		private ComboBox comboMultiple;
		private CheckBox checkShowAlert;
		private CheckBox checkSearchAlongStores;
		private ComboBox comboCurrency;
		private TextBox textZipCode;
		private ComboBox comboMiles;
		private ComboBox comboAvailableTo;
		private ComboBox dropLocatedIn;
		private ComboBox ebaySites;
		private CheckBox checkItemWithin;
		private RadioButton radioItemAvailableTo;
		private RadioButton radioItemLocatedIn;
		private RadioButton radioPreferedLocat;
		private ComboBox dropIncludeExclSellers;
		private CheckBox checkFreeShip;
		private CheckBox checkBuyMoreOption;
		private CheckBox checkItemsListedPaypal;
		private CheckBox checkBuyOptions;
		private Button button2;
		private Button button1;
		private TextBox saveAsSearchName;
		private ComboBox comboSortBy;
		private TextBox textMaxBids;
		private TextBox textMinBids;
		private ComboBox comboStartingTime;
		private ComboBox comboStartingWithin;
		private CheckBox checkListingTime;
		private CheckBox checkBestOffer;
		private CheckBox checkGivingOut;
		private ComboBox comboMoreBuyOptions;
		private ComboBox comboByingOptionsTypes;
		private CheckBox checkGiftItem;
		private CheckBox checkGetItFast;
		private Button butSelectCateg;
		private Button bDeleteSelectedSearch;
		private Button button4;
		private TabPage tabSearchBySeller;
		private TabPage tabSsearchByBidder;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label7;
		private Label label6;
		private TextBox sellerId;
		private Label label9;
		private Label label8;
		private Label label10;
		private Label label13;
		private Label label18;
		private Label label17;
		private Label label16;
		private Label label15;
		private PictureBox pictureBox1;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		private LinkLabel linkLabel1;
		private ComboBox comboBoxSortBySeller;
		private CheckBox checkBoxExactMatchesSearch;
		private ComboBox comboBoxTimeBySeller;
		private CheckBox checkBoxIncludeSearchId;
		private Label label19;
		private Label label14;
		private Label label11;
		private TextBox textSellerIdSearch;
		private Button SearchBySeller;
		private RadioButton radioAsHigherBidder;
		private RadioButton radioEbenNotTheHigher;
		private Button button5;
		private CheckBox checkBoxBidderSearchComplete;
		private Label label20;
		private Label label21;
		private TextBox textBoxBidderIdSearch;
		private CheckBox checkBoxMomtoComplete;
		private CheckBox checkBoxMotoTitleDescription;
		private TextBox textBoxMobileKeyWord;
		private CheckBox checkBoxMotoItemWithin;
		private ComboBox comboBoxMilesWithin;
		private TextBox textBoxZipMotors;
		private Label label22;
		private Button searchParticularCats;
		private Label label23;
		private ComboBox comboBoxMotoSortBy;
		private Label label29;
		private Label label28;
		private Label label27;
		private Label label26;
		private Label label25;
		private Label vMake;
		private ComboBox comboBoxTransmission;
		private TextBox textBoxYearTo;
		private TextBox textBoxYearFrom;
		private ComboBox comboBoxVehiclemodel;
		private ComboBox comboBoxCarMakes;
		private Label label31;
		private Label label30;
		private PictureBox pictureBox4;
		private PictureBox pictureBox2;
		private PictureBox pictureBox3;
		private ComboBox comboBoxBykeMake;
		private ComboBox comboBoxBykeModel;
		private TextBox textBox2;
		private TextBox textBox3;
		private Label label24;
		private ComboBox comboBoxBykeEngine;
		private Label label32;
		private Label label33;
		private Label label34;
		private Label label35;
		private Label label36;
		private TextBox textBoxPartVMake;
		private TextBox textBoxPartVModel;
		private ComboBox comboBoxPartTypes;
		private TextBox textBoxPartYearFrom;
		private TextBox textBoxPartyearTo;
		private Label label37;
		private Label label38;
		private Label label39;
		private Label label40;
		private Label label41;
		private Label label42;
		private ComboBox comboBoxBoatType;
		private Label label43;
		private ComboBox comboBoxRVSLenght;
		private Label label47;
		private ComboBox comboBoxRVSType;
		private Label label48;
		private TabControl tabControlCars;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private ComboBox comboBoxPowersportype;
		private Label label44;
		private TabPage tabPage5;
		private TabPage tabPage6;
		private TabPage tabPage7;
		private TabPage tabPage8;
		private Button button6;
		private ComboBox comboBoxComtruckClass;
		private Label label45;
		private ComboBox comboBoxComTruckType;
		private Label label46;
		private ComboBox comboBoxMobOthers;
		private Button button7;
		private Button button8;
		private Button button9;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Order matters: InitializeComponent must create the controls before the two loaders bind
		/// data to them. The top-category refresh runs last, after comboCats has already been bound
		/// to the stored list.
		/// </summary>
		public CreateSearch()
		{
			properties = ApplicationProperties.getProperties();
			InitializeComponent();
			this.loadComboValues();
			this.loadMotorValues();
			this.updateCategories();
		}

		/// <summary>
		/// Refreshes the stored top categories; a failure only shows a message, so the form still
		/// opens. The refreshed list reaches comboCats only when it is next rebound, for example
		/// after All Categories is picked.
		/// </summary>
		private void updateCategories()
		{
			try
			{
				Categories.updateTopCategories();
			}
			catch(Exception)
			{
				MessageBox.Show("Can not update Top Categories.");
			}
		}

		/// <summary>
		/// Binds the drop-downs of the search and seller tabs: fixed ArrayLists of ComboItem pairs
		/// for short choices, Combos and Categories queries for the rest. Each combo shows
		/// DisplayName and yields ValueName, which setCriteria and the profile code read through
		/// SelectedValue.
		/// </summary>
		private void loadComboValues()
		{
			// Rows come from the table named "Table" in the returned DataSet.
			this.comboCats.DataSource = Categories.selectTopCategories().Tables["Table"];
			this.comboCats.DisplayMember = "DisplayName";
			this.comboCats.ValueMember = "ValueName";

			ArrayList al = new ArrayList();
			// setCriteria sends SelectedIndex, not these values, so "All of these words" gives 0
			// and "Exact Match Only" gives 3.
			al.Add(new ComboItem("All of these words", "1"));
			al.Add(new ComboItem("Any of these words", "2"));
			al.Add(new ComboItem("Exact Phrase", "3"));
			al.Add(new ComboItem("Exact Match Only", "4"));
			this.dropdallWords.DataSource = al;
			this.dropdallWords.DisplayMember = "DisplayName";
			this.dropdallWords.ValueMember = "ValueName";

			ArrayList al2 = new ArrayList();
			// Also read by index: Include is 0, Exclude is 1.
			al2.Add(new ComboItem("Include", "1"));
			al2.Add(new ComboItem("Exclude", "2"));
			this.dropIncludeExclSellers.DataSource = al2;
			this.dropIncludeExclSellers.DisplayMember = "DisplayName";
			this.dropIncludeExclSellers.ValueMember = "ValueName";
			
			// Read only when Preferred Location is chosen; the chosen ValueName is passed on as
			// the site.
			ArrayList al3 = new ArrayList();
			al3.Add(new ComboItem("on eBay.com","0"));
			al3.Add(new ComboItem("US Only", "1"));
			al3.Add(new ComboItem("North America", "3"));
			al3.Add(new ComboItem("Worldwide", "2"));
			
			this.ebaySites.DataSource = al3;
			this.ebaySites.DisplayMember = "DisplayName";
			this.ebaySites.ValueMember = "ValueName";

			Combos co = new Combos();
			this.dropLocatedIn.DataSource = co.selectCountries();
			this.dropLocatedIn.DisplayMember = "DisplayName";
			this.dropLocatedIn.ValueMember = "ValueName";

			this.comboAvailableTo.DataSource = co.selectCountries();
			this.comboAvailableTo.DisplayMember = "DisplayName";
			this.comboAvailableTo.ValueMember = "ValueName";
							
			// Display text equals the value, so a chosen radius such as 25 goes into the criteria
			// unchanged.
			ArrayList miles = new ArrayList();
			miles.Add(new ComboItem("10", "10"));
			miles.Add(new ComboItem("25", "25"));
			miles.Add(new ComboItem("50", "50"));
			miles.Add(new ComboItem("75", "75"));
			miles.Add(new ComboItem("100", "100"));		
			miles.Add(new ComboItem("150", "150"));
			miles.Add(new ComboItem("250", "250"));
			miles.Add(new ComboItem("500", "500"));
			miles.Add(new ComboItem("750", "750"));
			miles.Add(new ComboItem("1000", "1000"));
			miles.Add(new ComboItem("1500", "1500"));
			miles.Add(new ComboItem("2000", "2000"));
			
			this.comboMiles.DataSource = miles;
			this.comboMiles.DisplayMember = "DisplayName";
			this.comboMiles.ValueMember = "ValueName";
			// Pins the default at the first radius, 10.
			this.comboMiles.SelectedIndex = 0;

			this.comboCurrency.DataSource = co.selectCurency();
			this.comboCurrency.DisplayMember = "DisplayName";
			this.comboCurrency.ValueMember = "ValueName";

			this.comboMultiple.DataSource = co.selecttMultipleItems();
			this.comboMultiple.DisplayMember = "DisplayName";
			this.comboMultiple.ValueMember = "ValueName";
			
			ArrayList al4 = new ArrayList();
			// Buying-option values: 0 all, 1 auctions, 2 buy now; sent only while Buying Options
			// is ticked.
			al4.Add(new ComboItem("All", "0"));
			al4.Add(new ComboItem("Auctions", "1"));
			al4.Add(new ComboItem("Buy Now", "2"));
						
			this.comboByingOptionsTypes.DataSource = al4;
			this.comboByingOptionsTypes.DisplayMember = "DisplayName";
			this.comboByingOptionsTypes.ValueMember = "ValueName";
			
			this.comboMoreBuyOptions.DataSource = co.selectMoreBuyOptions();
			this.comboMoreBuyOptions.DisplayMember = "DisplayName";
			this.comboMoreBuyOptions.ValueMember = "ValueName";
			
			ArrayList al5 = new ArrayList();
			al5.Add(new ComboItem("Ending Within", "1"));
			al5.Add(new ComboItem("Ending in More Than", "2"));
			al5.Add(new ComboItem("Started Within", "3"));
			
			this.comboStartingWithin.DataSource = al5;
			this.comboStartingWithin.DisplayMember = "DisplayName";
			this.comboStartingWithin.ValueMember = "ValueName";	
			// Selects by value: "3" picks Started Within, matching the Listings box that
			// InitializeComponent ticks by default.
			this.comboStartingWithin.SelectedValue = "3";

			this.comboStartingTime.DataSource = co.selectListingTime();
			// Selects the seventh entry of the listing-time list; the list needs at least seven
			// rows or this setter throws.
			this.comboStartingTime.SelectedIndex = 6;
			this.comboStartingTime.DisplayMember = "DisplayName";
			this.comboStartingTime.ValueMember = "ValueName";	

			this.comboSortBy.DataSource = co.selectSortBy();
			this.comboSortBy.DisplayMember = "DisplayName";
			this.comboSortBy.ValueMember = "ValueName";	
			// The second sort option is the default here, and also for the seller and motors sort
			// lists.
			this.comboSortBy.SelectedIndex = 1;
			
			ArrayList al6 = new ArrayList();
			al6.Add(new ComboItem("30 minutes", "30"));
			al6.Add(new ComboItem("1 hr", "60"));
			al6.Add(new ComboItem("2 hrs", "120"));
			al6.Add(new ComboItem("4 hrs", "240"));
			al6.Add(new ComboItem("8 hrs", "480"));
			al6.Add(new ComboItem("12 hrs", "720"));
			al6.Add(new ComboItem("16 hrs", "960"));
			al6.Add(new ComboItem("24 hrs", "1440"));
			
			// Saved searches show their name and yield their id; that id keys both the stored URL
			// and the profile row.
			this.savedSearches.DataSource = Combos.selectSavedSearches().Tables["Table"];
			this.savedSearches.DisplayMember = "name";
			this.savedSearches.ValueMember = "id";

			this.comboBoxSortBySeller.DataSource = co.selectSortBy();
			this.comboBoxSortBySeller.DisplayMember = "DisplayName";
			this.comboBoxSortBySeller.ValueMember = "ValueName";	
			this.comboBoxSortBySeller.SelectedIndex = 1;

			// Values are day counts, appended to the seller URL when completed listings are
			// included.
			ArrayList al7 = new ArrayList();
			al7.Add(new ComboItem("Last 30 Days", "30"));
			al7.Add(new ComboItem("Last 2 Weeks", "14"));
			al7.Add(new ComboItem("Last Week", "7"));
			al7.Add(new ComboItem("Last day", "1"));
			
			this.comboBoxTimeBySeller.DataSource = al7;
			this.comboBoxTimeBySeller.DisplayMember = "DisplayName";
			this.comboBoxTimeBySeller.ValueMember = "ValueName";	
			
		}

		private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Enables the extra buying-options list only while its box is ticked, which is also when
		/// setCriteria reads it.
		/// </summary>
		private void checkBox10_CheckedChanged(object sender, EventArgs e)
		{
			if(this.checkBuyMoreOption.Checked)
			{
				this.comboMoreBuyOptions.Enabled = true;
			}
			else
			{
				this.comboMoreBuyOptions.Enabled = false;
			}
		}

		/// <summary>
		/// Opens the general search. When the stores box is ticked, a second page opens with
		/// criteria rebuilt by setCriteria, so both URLs carry the same suffix.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			string url = searchUrl + this.setCriteria().generatedUrl;
			Links.openLink(url);

			if(checkSearchAlongStores.Checked)
			{
				string storeUrl = searchStoresUrl + this.setCriteria().generatedUrl ; 
				Links.openLink(storeUrl);
			}
		}

		/// <summary>
		/// Translates the Search Setup tab into a SearchConstructor. Optional fields left blank
		/// keep SearchConstructor's own defaults, and flags are sent as "1" or "2" strings. Several
		/// combos are read through SelectedValue.ToString(), so a combo with no selection throws
		/// NullReferenceException out of this method.
		/// </summary>
		private SearchConstructor setCriteria()
		{
			SearchConstructor searchConstructor = new SearchConstructor();

			if(!keywordBox.Text.Equals("") && keywordBox.Text != null)
			{
				searchConstructor.Keyword = keywordBox.Text;
			}
			// Always set, even without a keyword: either the category's ValueName or "all".
			searchConstructor.Category = comboCats.SelectedValue.ToString();
			if(checkSearchTitle.Checked)
			{
				searchConstructor.TitleAndDescr ="2";
			}
			if(checkCompleteListing.Checked)
			{
				searchConstructor.CompleteListing ="2";
			}
			// Zero-based position, e.g. Exact Phrase sends "2".
			searchConstructor.AllTheseWords = dropdallWords.SelectedIndex.ToString();
			if(!ExcludeTheseWords.Text.Equals("") && ExcludeTheseWords.Text != null)
			{
				searchConstructor.ExcludeWords = ExcludeTheseWords.Text;
			}
			if(!minPrice.Text.Equals("") && minPrice.Text != null)
			{
				searchConstructor.MinPrice = minPrice.Text;
			}
			if(!maxPrice.Text.Equals("") && maxPrice.Text != null)
			{
				searchConstructor.MaxPrice = maxPrice.Text;
			}
			// Both seller radios sit in groupBox1, so only one of these branches runs.
			if(radioAnySeller.Checked)
			{
				searchConstructor.AnySeller = "0";
			}
			if(radioSpecificSeller.Checked)
			{
				searchConstructor.AnySeller = "1";
				// Index again (Include 0, Exclude 1); the seller text is passed as typed.
				searchConstructor.IncludeExcludeSeller = dropIncludeExclSellers.SelectedIndex.ToString();
				searchConstructor.SellerId = sellerId.Text;
			}
			// The location radios share groupBox2, so at most one of these branches sets
			// PreferedLocation and its country or site.
			if(radioPreferedLocat.Checked)
			{
				searchConstructor.PreferedLocation = "4&amp;floc=1";
				searchConstructor.PreferedLocationSite = ebaySites.SelectedValue.ToString();
			}
			if(radioItemLocatedIn.Checked)
			{
				searchConstructor.PreferedLocation = "3";
				searchConstructor.ItemsLocatedInCountry = dropLocatedIn.SelectedValue.ToString();
			}
			if(radioItemAvailableTo.Checked)
			{
				searchConstructor.PreferedLocation = "2";
				searchConstructor.ItemsAvailableToCountry = comboAvailableTo.SelectedValue.ToString();
			}
			// Radius and ZIP count only while Item Within is ticked; the ZIP is passed as typed.
			if(checkItemWithin.Checked)
			{
				searchConstructor.ItemsNearMe = "1" ;
				searchConstructor.ItemsNearMiles = comboMiles.SelectedValue.ToString();
				searchConstructor.ZipCode = this.textZipCode.Text;

			}
			searchConstructor.Currency= this.comboCurrency.SelectedValue.ToString();
			searchConstructor.MultipleCombo = this.comboMultiple.SelectedValue.ToString();
			// An empty quantity becomes "0".
			if(this.textMultipleItems.Text != null && !this.textMultipleItems.Text.Equals(""))
			{
				searchConstructor.MultipleNumberItems = this.textMultipleItems.Text;
			}else
			{
				searchConstructor.MultipleNumberItems = "0";
			}
			if(checkLots.Checked)
			{
				searchConstructor.MultipleLots = "1" ;
			}

			// Each buying filter's list is read only while its box is ticked, which is also when
			// that list is enabled.
			if(checkBuyOptions.Checked)
			{
				searchConstructor.BuyOptions = "1";
				searchConstructor.BuyOptionsValue = this.comboByingOptionsTypes.SelectedValue.ToString();
			}
			if(checkBuyMoreOption.Checked)
			{
				searchConstructor.MoreBuyOptions = "1";
				searchConstructor.MoreBuyOptionsValue = this.comboMoreBuyOptions.SelectedValue.ToString();
			}
			if(this.checkItemsListedPaypal.Checked)
			{
				searchConstructor.ListedPaypal = "1" ;
			}
			if(checkItemsListedPaypal.Checked)
			{
				searchConstructor.ListedPaypal = "1" ;
			}
			if(this.checkFreeShip.Checked)
			{
				searchConstructor.FreeShipping = "1" ;
			}
			if(this.checkGetItFast.Checked)
			{
				searchConstructor.GetFast = "1" ;
			}
			if(this.checkGiftItem.Checked)
			{
				searchConstructor.GiftItem = "1" ;
			}
			if(this.checkBestOffer.Checked)
			{
				searchConstructor.BestOffer = "1" ;
			}
			if(this.checkGivingOut.Checked)
			{
				searchConstructor.Giveout = "1" ;
			}
			// Sent only while Listings is ticked: the mode (1 ending within, 2 ending in more
			// than, 3 started within) and the chosen time value.
			if(this.checkListingTime.Checked)
			{
				searchConstructor.Listing = "1" ;
				searchConstructor.ListingStartingWithin = comboStartingWithin.SelectedValue.ToString();
				searchConstructor.ListingStartingWithinValue = comboStartingTime.SelectedValue.ToString();
			}
			if(this.textMinBids.Text != null && !this.textMinBids.Text.Equals(""))
			{
				searchConstructor.MinNumberBids = this.textMinBids.Text;
			}
			if(this.textMaxBids.Text != null && !this.textMaxBids.Text.Equals(""))
			{
				searchConstructor.MaxNumberBids = this.textMaxBids.Text;
			}
			// Sort is always sent.
			searchConstructor.SortBy = this.comboSortBy.SelectedValue.ToString();

			return searchConstructor;

		}

		private void CreateSearch_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs on every keystroke, so each non-numeric edit raises its own message box; unlike the
		/// bid checks, empty text is not skipped.
		/// </summary>
		private void textZipCode_TextChanged(object sender, EventArgs e)
		{
			if(!Validator.isNumber(this.textZipCode.Text))
			{
				MessageBox.Show("The ZIP Code must be a valid number");
			}
		}

		/// <summary>
		/// Seller mode and ID are editable only for specific sellers; InitializeComponent starts
		/// them disabled to match From Any Seller.
		/// </summary>
		private void radioSpecificSeller_CheckedChanged(object sender, EventArgs e)
		{
			if(this.radioSpecificSeller.Checked)
			{
				dropIncludeExclSellers.Enabled = true;
				sellerId.Enabled = true;
			}
			else
			{
				dropIncludeExclSellers.Enabled = false;
				sellerId.Enabled = false;
			}
		}

		/// <summary>
		/// Radius and ZIP are editable only while Item Within is ticked, matching when setCriteria
		/// reads them.
		/// </summary>
		private void checkItemWithin_CheckedChanged(object sender, EventArgs e)
		{
			if(this.checkItemWithin.Checked)
			{
				comboMiles.Enabled = true;
				textZipCode.Enabled = true;
			}
			else
			{
				comboMiles.Enabled = false;
				textZipCode.Enabled = false;
			}
		}

		/// <summary>
		/// The listing-time filter and Show Completed Listings Only exclude each other. Ticking
		/// this clears the completed box, and checkCompleteListing_CheckedChanged does the reverse.
		/// </summary>
		private void checkListingTime_CheckedChanged(object sender, EventArgs e)
		{
			if(checkListingTime.Checked)
			{
				this.comboStartingWithin.Enabled = true;
				this.comboStartingTime.Enabled = true;
				checkCompleteListing.Checked = false;
			}
			else
			{
				comboStartingWithin.Enabled = false;
				comboStartingTime.Enabled = false;
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Overwrites the selected saved search with the current criteria and profile values, then
		/// stores a custom category if one is in use. Any failure, including a non-numeric id,
		/// shows one generic message.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{

			if(savedSearches.SelectedIndex == -1)
			{
				MessageBox.Show("You haven't selected a saved search.","select Search?",MessageBoxButtons.OK);
				return;
			}
			try
			{
				SearchConstructor searchConstructor = this.setCriteria();
				
				
				searchConstructor.updateUrl(Int32.Parse(this.savedSearches.SelectedValue.ToString()));
				this.updateDbSearchvalues();
				// Two items means comboCats holds a custom category plus "All Categories", as
				// built by butSelectCateg_Click or populateValues. Such a category is saved once
				// so populateValues can rebuild it later.
				if(this.comboCats.Items.Count == 2)
				{
					if(Categories.selectOtherCaterogy(this.comboCats.SelectedValue.ToString()) == null)
					{
						string category = this.comboCats.SelectedItem.ToString();
						string value = this.comboCats.SelectedValue.ToString();
						// If the item's text carries a "- value" suffix it is stripped, e.g.
						// "Lamps - 123" with value "123" becomes "Lamps ".
						category = category.Replace("- " + value, "");
						Categories.saveOtherCaterogy(category,value);
					}
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Could not save the URL. Please try again.");
			}
		}

		/// <summary>
		/// Save button. An empty name, or a name matching an existing search, updates the selected
		/// search; a new name creates one. Example: with "Tools" (id 5) selected, saving as "Tools"
		/// updates id 5. With id 6 selected, saving as "Tools" is refused.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				bool found = false;
				string id = null;
				// Names are compared exactly, case included, against a fresh query rather than the
				// bound list.
				DataTable dttSearches = Combos.selectSavedSearches().Tables["Table"];
				for(int i =0; i< dttSearches.Rows.Count ;++i)
				{
					DataRow drwSearches = dttSearches.Rows[i];
					if(drwSearches["name"].ToString().Equals(this.saveAsSearchName.Text))
					{
						found = true;
						id = drwSearches["id"].ToString();
						break;
					}
				}
				if(this.saveAsSearchName.Text == null || this.saveAsSearchName.Text.Equals("") || found )
				{
					try
					{

						// With an empty name, found is false, so this check is skipped and the
						// selected search is overwritten. With nothing selected, SelectedValue is
						// null, ToString throws, and the catch below asks for a name.
						if(found && !savedSearches.SelectedValue.ToString().Equals(id.Trim()))
						{
							MessageBox.Show("Saved search with this name already exists.");
							return;
						}
						SearchConstructor searchConstructor = this.setCriteria();
						searchConstructor.updateUrl(Int32.Parse(this.savedSearches.SelectedValue.ToString()));
						this.updateDbSearchvalues();
						if(this.comboCats.Items.Count == 2)
						{
							if(Categories.selectOtherCaterogy(this.comboCats.SelectedValue.ToString()) == null)
							{
								string category = this.comboCats.SelectedItem.ToString();
								string value = this.comboCats.SelectedValue.ToString();
								category = category.Replace("- " + value, "");
								Categories.saveOtherCaterogy(category,value);
							}
						}
					}
					catch(Exception)
					{
						MessageBox.Show("Please specify a search name for this search then click the Save Search button");
					}
					return;
				}

				// SaveUrl stores the URL under the new name. The list is then reloaded so it holds
				// the new entry before the profile row is written.
				SearchConstructor searchConstructor2 = this.setCriteria();
				searchConstructor2.saveUrl(this.saveAsSearchName.Text);
				this.updateSearchCombo();
				// insertDbSearchvalues keys the row by savedSearches.SelectedValue, that is, the
				// last list entry, which updateSearchCombo just selected.
				this.insertDbSearchvalues();
				if(this.comboCats.Items.Count == 2)
				{
					string value = this.comboCats.SelectedValue.ToString();
					if(Categories.selectOtherCaterogy(value) == null)
					{
						string category = this.comboCats.SelectedItem.ToString();
						category = category.Replace("- " + value, "");
						Categories.saveOtherCaterogy(category,value);
					}
				}
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message);
			}
		}

		/// <summary>
		/// Rebinds the saved-search list from the database and selects its last entry. shouldUpdate
		/// is cleared so these selection changes do not load a profile onto the controls. An empty
		/// list leaves nothing selected.
		/// </summary>
		private void updateSearchCombo()
		{
			this.shouldUpdate = false ;
			this.savedSearches.DataSource = Combos.selectSavedSearches().Tables["Table"];
			this.shouldUpdate = false;
			if(this.savedSearches.Items.Count != 0)
			{
				this.savedSearches.SelectedIndex = savedSearches.Items.Count-1;
			}
		}

		/// <summary>
		/// Unhides the search's hidden items first. deleteDbSearchvalues finds the profile through
		/// the current selection, so it must run before updateSearchCombo changes it.
		/// </summary>
		private void bDeleteSelectedSearch_Click(object sender, EventArgs e)
		{
			try
			{
				if(savedSearches.SelectedIndex != -1)
				{
					HiddenItems.unHideItemGroup(this.savedSearches.SelectedValue.ToString());
					SearchConstructor.deleteSearch(Int32.Parse(this.savedSearches.SelectedValue.ToString()));
					this.deleteDbSearchvalues();
					this.updateSearchCombo();
				}
			}
			catch(Exception x)
			{
				MessageBox.Show("Something is wrong:" + x.Message);
			}
		}
	
		/// <summary>
		/// Flattens the Search Setup tab into two parallel strings: control Names and their values.
		/// Only direct children and children of group boxes are visited; labels, buttons and
		/// pictures are ignored. Both strings list all combos first, then text boxes, check boxes
		/// and radio buttons.
		/// </summary>
		private void generateTempStrings()
		{
			ArrayList comboBoxValues = new ArrayList();
			ArrayList textBoxValues = new ArrayList();
			ArrayList checkBoxValues = new ArrayList();
			ArrayList radioButtonValues = new ArrayList();
			// A control whose read throws is dropped from both lists by the empty catch, before
			// anything is added, which keeps columns and values aligned.
			foreach(Control c in SearchSetup.Controls)
			{	
				try
				{
					if(c is GroupBox)
					{
						GroupBox gb = (GroupBox) c; 
						foreach( Control c2 in gb.Controls)
						{
							if (c2 is ComboBox)
							{
								ComboBox cbox = (ComboBox) c2;

								String name = cbox.Name;	
								// Concatenation turns a null selection into an empty string, so
								// grouped combos are always recorded. The top-level read below
								// uses ToString and drops a combo with no selection.
								String val =  cbox.SelectedValue + "";
												
								ComboItem ci1 = new ComboItem(name,val);
								comboBoxValues.Add(ci1);
							}
							
							if (c2 is TextBox)
							{
								TextBox tb = (TextBox) c2;
								
								String name = tb.Name;
								String val = tb.Text;
				
								ComboItem ci1 = new ComboItem(name,val);
								textBoxValues.Add(ci1);
							}
							// RadioButton and CheckBox are sibling types, so each control lands in
							// one list only.
							if (c2 is RadioButton)
							{
								RadioButton rb = (RadioButton) c2;
								
								String name = rb.Name;
								// Booleans are stored as "True" or "False", which Boolean.Parse
								// reads back in populateValues.
								String val = rb.Checked.ToString();
				
								ComboItem ci1 = new ComboItem(name,val);
								radioButtonValues.Add(ci1);
							}

							if (c2 is CheckBox)
							{
								CheckBox cb = (CheckBox) c2;
								
								String name = cb.Name;
								String val = cb.Checked.ToString();
				
								ComboItem ci1 = new ComboItem(name,val);
								checkBoxValues.Add(ci1);
							}
						}
					}

					if (c is ComboBox)
					{
						ComboBox cbox = (ComboBox) c;
								
						String name = cbox.Name;	
						String val =  cbox.SelectedValue.ToString();
						
						ComboItem ci1 = new ComboItem(name,val);
						comboBoxValues.Add(ci1);
					}						
							
					if (c is TextBox)
					{
						TextBox tb = (TextBox) c;
								
						String name = tb.Name;
						String val = tb.Text;
						
						ComboItem ci1 = new ComboItem(name,val);
						textBoxValues.Add(ci1);
					}

					if (c is RadioButton)
					{
						RadioButton rb = (RadioButton) c;
								
						String name = rb.Name;
						String val = rb.Checked.ToString();
						
						ComboItem ci1 = new ComboItem(name,val);
						radioButtonValues.Add(ci1);
					}
					if (c is CheckBox)
					{
						CheckBox cb = (CheckBox) c;

						String name = cb.Name;
						String val = cb.Checked.ToString();
						
						ComboItem ci1 = new ComboItem(name,val);
						checkBoxValues.Add(ci1);
					}
				}catch(Exception)
				{
				}
			}	
			StringBuilder strColumns = new StringBuilder();
			StringBuilder strVals = new StringBuilder();
			
				// Example: combo comboCats=12 and text keywordBox=a"b give columns
				// "comboCats,keywordBox," and values 12","a""b"," with embedded quotes doubled.
				foreach(ComboItem ci1 in comboBoxValues)
				{
					strColumns.Append(ci1.DisplayName);
					strColumns.Append(",");
					strVals.Append((ci1.ValueName + "").Replace("\"", "\"\""));
					strVals.Append("\",\"");
				}
				foreach(ComboItem ci1 in textBoxValues)
				{
					strColumns.Append(ci1.DisplayName);
					strColumns.Append(",");
					strVals.Append((ci1.ValueName + "").Replace("\"", "\"\""));
					strVals.Append("\",\"");
				}
				foreach(ComboItem ci1 in checkBoxValues)
				{
					strColumns.Append(ci1.DisplayName);
					strColumns.Append(",");
					strVals.Append((ci1.ValueName + "").Replace("\"", "\"\""));
					strVals.Append("\",\"");
				}
				foreach(ComboItem ci1 in radioButtonValues)
				{
					strColumns.Append(ci1.DisplayName);
					strColumns.Append(",");
					strVals.Append((ci1.ValueName + "").Replace("\"", "\"\""));
					strVals.Append("\",\"");
				}

			this.tempColumnString = strColumns.ToString();
			this.tempValues = strVals.ToString();
			
		}

		/// <summary>
		/// Loads the selected saved search's profile row back onto the Search Setup controls,
		/// matching each control's Name to a column. A missing row shows a message and changes
		/// nothing; a control without a column is skipped.
		/// </summary>
		private void populateValues()
		{		
			this.generateTempStrings();
			DataTable dtt = SearchProfiles.getProfilesDataSet();
			DataView dtv = new DataView(dtt);
			// Keeps only rows whose savedSearches column equals the selected id; the first match
			// is used.
			dtv.RowFilter = "savedSearches='" +  savedSearches.SelectedValue.ToString() + "'";
			DataTable resof = DBConnection.CreateTable(dtv);
			DataRow dr;
			try
			{
				// Indexing an empty table throws, which is how a missing profile is detected.
				dr = resof.Rows[0];
				
			}catch(Exception)
			{
				MessageBox.Show("Could not find this profile settings");
				return;
			}

			foreach(Control c in SearchSetup.Controls)
			{
				if (c is GroupBox)
				{
					GroupBox gb = (GroupBox) c;
					foreach(Control c2 in gb.Controls)
					{
						String dbValue1 = "";
						try
						{
							// The indexer throws when this control has no column; continue skips
							// the control.
							dbValue1 = dr[c2.Name].ToString();
							
						}catch(Exception)
						{
							continue;
						}

						if (c2 is TextBox)
						{
							TextBox tb = (TextBox) c2;					
							tb.Text = dbValue1;
						}
							
						else if (c2 is ComboBox)
						{
							ComboBox cb = (ComboBox) c2;					
							cb.SelectedValue = dbValue1;
						}
						else if (c2 is RadioButton)
						{
							RadioButton rb = (RadioButton) c2;					
							// Parse accepts the "True"/"False" text written by
							// generateTempStrings. Any other text throws out of populateValues to
							// its caller.
							rb.Checked = Boolean.Parse(dbValue1);
						}
						else if (c2 is CheckBox)
						{
							CheckBox cb = (CheckBox) c2;					
							cb.Checked = Boolean.Parse(dbValue1);
						}
					}
					
				}

				// Group boxes also reach this point and are skipped when their Name has no column.
				String dbValue = "";
				try
				{
					dbValue = dr[c.Name].ToString();
					
				}catch(Exception)
				{
					continue;
				}

				try
				{
					if (c is TextBox)
					{
						TextBox tb = (TextBox) c;					
						tb.Text = dbValue;
					}
					
					else if (c is ComboBox)
					{
						// The saved-search selector is never restored, so loading a profile cannot
						// change the selection it came from.
						if(c.Name.Equals("savedSearches"))
							continue;
						ComboBox cb = (ComboBox) c;
						if(c.Name.Equals("comboCats"))
						{
							// A top category is restored by rebinding the stored list and
							// selecting its value. A custom category is rebuilt as the same
							// two-item list that butSelectCateg_Click makes.
							if(Categories.selectOtherCaterogy(dbValue) == null)
							{
							
								this.comboCats.DataSource = Categories.selectTopCategories().Tables["Table"];
								this.comboCats.DisplayMember = "DisplayName";
								this.comboCats.ValueMember = "ValueName";
								this.comboCats.SelectedValue = dbValue;
							}
							else
							{
								DataRow dtcategory = Categories.selectOtherCaterogy(dbValue);
								string key = dtcategory["DisplayName"].ToString();
								ComboItem finalValue  = new ComboItem(key,dbValue);
								ArrayList al = new ArrayList();
								ComboItem ci = new ComboItem("All Categories","all");
								al.Add(finalValue);
								al.Add(ci);
								
								this.comboCats.DataSource =al;
								this.comboCats.DisplayMember = "DisplayName";
								this.comboCats.ValueMember = "ValueName";
								this.comboCats.SelectedItem = finalValue;
						
							}
						}
						else
						{
							cb.SelectedValue = dbValue;
						}
					}
					else if (c is RadioButton)
					{
						RadioButton rb = (RadioButton) c;					
						rb.Checked = Boolean.Parse(dbValue);
					}
					
					else if (c is CheckBox)
					{
						CheckBox cb = (CheckBox) c;					
						cb.Checked = Boolean.Parse(dbValue);
					}
				}catch(Exception x)
				{
					MessageBox.Show(x.Message);
				}
			
			}
		}

		/// <summary>
		/// Writes a new comboExtracted row, closing the column list with searchName set to the
		/// selected id. Trace: columns "comboCats," and values 12"," with id 7 give Insert into
		/// comboExtracted (comboCats,searchName) values ("12","7").
		/// </summary>
		private void insertDbSearchvalues()
		{
			DBConnection dbCon = new DBConnection();
			this.generateTempStrings();
			String sql = "Insert into comboExtracted (" + this.tempColumnString + 
				"searchName) values (\"" + this.tempValues + this.savedSearches.SelectedValue.ToString() + "\")";
			dbCon.Modify(sql);
		}

		/// <summary>
		/// Deletes the profile row keyed by the selected id and saves the table back; with no
		/// matching row the table is saved unchanged.
		/// </summary>
		private void deleteDbSearchvalues()
		{
			this.generateTempStrings();
			SearchProfiles s = new SearchProfiles();
			DataTable dtt = s.getRawDataSet();
			// Making savedSearches the primary key lets Rows.Find look the row up by id; setting
			// it requires that column's values to be unique.
			dtt.PrimaryKey = new DataColumn[]{dtt.Columns["savedSearches"]};
			DataRow dr =  dtt.Rows.Find(savedSearches.SelectedValue.ToString());
			if(dr != null)
				dr.Delete();
			s.updateProfile(dtt);
		}

		/// <summary>
		/// Copies current control values into the stored profile row, writing a column only when
		/// its text differs. With no matching row, dr is null, each indexer access throws and is
		/// skipped, and the table is saved unchanged.
		/// </summary>
		private void updateDbSearchvalues()
		{
			this.shouldUpdate = false ;
			this.generateTempStrings();
			SearchProfiles s = new SearchProfiles();
			DataTable dtt = s.getRawDataSet();
			dtt.PrimaryKey = new DataColumn[]{dtt.Columns["savedSearches"]};
			DataRow dr =  dtt.Rows.Find(savedSearches.SelectedValue.ToString());

			foreach(Control c in SearchSetup.Controls)
			{
				if (c is GroupBox)
				{
					GroupBox gb = (GroupBox) c;
					foreach(Control c2 in gb.Controls)
					{
						String dbValue1 = "";
						try
						{
							dbValue1 = dr[c2.Name].ToString();
							
						}catch(Exception)
						{
							continue;
						}

						if (c2 is TextBox)
						{
							TextBox tb = (TextBox) c2;
							if(!tb.Text.Equals(dbValue1))
							{
								dr[c2.Name] = tb.Text;
							}
						}
							
						else if (c2 is ComboBox)
						{
							
							ComboBox cb = (ComboBox) c2;					
							// SelectedValue is an object. A string value is compared as text; any
							// other type never equals the stored string, so its column is
							// rewritten with the same text.
							if(!cb.SelectedValue.Equals(dbValue1))
							{
								dr[c2.Name] = cb.SelectedValue.ToString();
							}
						}
						else if (c2 is RadioButton)
						{
							RadioButton rb = (RadioButton) c2;					
							if(rb.Checked != Boolean.Parse(dbValue1))
							{
								dr[c2.Name] =  rb.Checked.ToString();
							}
							
						}
						else if (c2 is CheckBox)
						{
							CheckBox cb = (CheckBox) c2;					
							if(cb.Checked != Boolean.Parse(dbValue1))
							{
								dr[c2.Name] = cb.Checked.ToString();
							}
						}
					}
					
				}

				String dbValue = "";
				try
				{
					dbValue = dr[c.Name].ToString();
					
				}catch(Exception)
				{
					continue;
				}

				try
				{
					if (c is TextBox)
					{
						TextBox tb = (TextBox) c;
						if(!tb.Text.Equals(dbValue))
						{
							dr[c.Name] =  tb.Text;
						}
					}
					
					else if (c is ComboBox)
					{
						if(c.Name.Equals("savedSearches"))
							continue;
						ComboBox cb = (ComboBox) c;					
						if(!cb.SelectedValue.Equals(dbValue))
						{
							dr[c.Name] = cb.SelectedValue.ToString();
						}
					}
					else if (c is RadioButton)
					{
						RadioButton rb = (RadioButton) c;					
						if(rb.Checked != Boolean.Parse(dbValue))
						{
							dr[c.Name] =  rb.Checked.ToString();
						}
						
					}
					else if (c is CheckBox)
					{
						CheckBox cb = (CheckBox) c;					
						if(cb.Checked != Boolean.Parse(dbValue))
						{
							dr[c.Name] = cb.Checked.ToString();
						}
					}
				}catch(Exception x)
				{
					MessageBox.Show(x.Message);
				}
			
			}
			// One call saves every changed column of the row.
			s.updateProfile(dtt);
		}


		/// <summary>
		/// Loads a profile when the user picks a saved search, but only while shouldUpdate is set.
		/// The flag is set again after every event, so only the first change after a clear is
		/// ignored.
		/// </summary>
		private void savedSearches_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(this.savedSearches.SelectedIndex != -1 && this.shouldUpdate)
				{
					this.savedSearches.SelectedValue.ToString();
					this.populateValues();
				}
				this.shouldUpdate = true ;
			}
			catch(Exception x)
			{
				MessageBox.Show("Something is wrong." + x.Message);
			}
		}

		/// <summary>
		/// Reloads the selected profile onto the controls on demand.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			this.populateValues();
		}

		/// <summary>
		/// Shows the category dialog modally, then reads the static selection. A chosen ComboItem
		/// replaces comboCats' list with that item plus "All Categories" (value "all"). Picking
		/// that entry makes comboCats_SelectedIndexChanged restore the full list.
		/// </summary>
		private void butSelectCateg_Click(object sender, System.EventArgs e)
		{
			SelectCategories selectCategories = new SelectCategories();
			selectCategories.ShowDialog();
			if(selectedCombo !=null)
			{
				ArrayList al = new ArrayList();
				ComboItem ci = new ComboItem("All Categories","all");
				al.Add(selectedCombo);
				al.Add(ci);
								
				this.comboCats.DataSource = al;
				this.comboCats.DisplayMember = "DisplayName";
				this.comboCats.ValueMember = "ValueName";
				this.comboCats.SelectedItem = selectedCombo;
			}
			else
			{
				// A fallback index of 0 leaves the current selection untouched.
				if(selectedComboIndex != 0)
				{
					comboCats.SelectedIndex = selectedComboIndex;
				}
			}
		}

		private void checkBuyOptions_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBuyOptions.Checked)
			{
				comboByingOptionsTypes.Enabled = true;
			}
			else
			{
				comboByingOptionsTypes.Enabled = false;
			}
		}

		/// <summary>
		/// Checked on every change, including when the box is cleared.
		/// </summary>
		private void minPrice_TextChanged(object sender, System.EventArgs e)
		{
			if(!Validator.isNumber(this.minPrice.Text))
			{
				MessageBox.Show("The minimum price must be a valid number");
			}
		}

		private void maxPrice_TextChanged(object sender, System.EventArgs e)
		{
			if(!Validator.isNumber(this.maxPrice.Text))
			{
				MessageBox.Show("The maximum price must be a valid number");
			}
		}

		/// <summary>
		/// Empty text is allowed, matching setCriteria, which skips empty bid limits.
		/// </summary>
		private void textMinBids_TextChanged(object sender, System.EventArgs e)
		{
			if(this.textMinBids.Text != null && !this.textMinBids.Text.Equals(""))
			{
				if(!Validator.isNumber(this.textMinBids.Text))
				{
					MessageBox.Show("The min bids must be a valid number");
				}
			}
		}

		private void textMaxBids_TextChanged(object sender, System.EventArgs e)
		{
			if(this.textMaxBids.Text != null && !this.textMaxBids.Text.Equals(""))
			{
				if(!Validator.isNumber(this.textMaxBids.Text))
				{
					MessageBox.Show("The max bids must be a valid number");
				}
			}
		}

		/// <summary>
		/// Opens the search section of the help page through Links.openLink.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Links.openLink("http://www.helpdesk.example/help.htm#search");
		}

		/// <summary>
		/// Picking "all" in a custom two-item list restores the full top-category list. The
		/// SelectedItem check avoids reading SelectedValue while nothing is selected.
		/// </summary>
		private void comboCats_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboCats.SelectedItem != null  && comboCats.SelectedValue.ToString().Equals("all"))
			{
				this.comboCats.DataSource = Categories.selectTopCategories().Tables["Table"];
				this.comboCats.DisplayMember = "DisplayName";
				this.comboCats.ValueMember = "ValueName";
			}
		}

		/// <summary>
		/// Builds the seller search URL by appending, in order: the seller ID, an optional
		/// completed-listings window in days, an optional close-match flag, and the sort.
		/// </summary>
		private void button5_Click_1(object sender, System.EventArgs e)
		{
			if(this.textSellerIdSearch.Text == null || this.textSellerIdSearch.Text.Equals(""))
			{
				MessageBox.Show("Please specify Seller ID");
				return;
			}

			string url = new StringBuilder().Append(Links.RoverLink + "search.ebay.com/_W0")
				.Append("QQsassZ").Append(textSellerIdSearch.Text).ToString();
		
			if(checkBoxIncludeSearchId.Checked)
			{
				url = url + "QQcompletedZ1" + "QQsinceZ" + comboBoxTimeBySeller.SelectedValue;
			}
			if(checkBoxExactMatchesSearch.Checked)
			{
				url = url + "QQfcmZ1";
			}
			// The sort value is rewritten into this URL style: each "&amp;" becomes "QQ" and each
			// "=" becomes "Z", so "x&amp;y=1" becomes "xQQyZ1".
			url = url + "QQfsopZ" + this.comboBoxSortBySeller.SelectedValue.ToString().Replace("&amp;","QQ")
						.Replace("=","Z");

			Links.openLink(url);
		}

		/// <summary>
		/// Bidder search URL: the user ID, then completed=1 or 0, then all=1 or all=0 from the
		/// radios. Neither radio starts checked, so until one is picked the URL ends with "&amp;"
		/// and has no all parameter.
		/// </summary>
		private void button5_Click_2(object sender, System.EventArgs e)
		{
			
			if(this.textBoxBidderIdSearch.Text == null || this.textBoxBidderIdSearch.Text.Equals(""))
			{
				MessageBox.Show("Please specify Bidder ID");
				return;
			}

			string url = new StringBuilder().Append(Links.RoverLink + "cgi6.ebay.com/ws/eBayISAPI.dll?ViewBidItems&")
					.Append("userid=").Append(textBoxBidderIdSearch.Text + "&").ToString();
				
			if(this.checkBoxBidderSearchComplete.Checked)
			{
				url = url + "completed=" + "1&" ;
			}
				else
			{
				url = url + "completed=" + "0&"; 
			}
			if(this.radioEbenNotTheHigher.Checked)
			{
				url = url + "all=1";
			}
			if(radioAsHigherBidder.Checked)
			{
				url = url + "all=0";
			}

			Links.openLink(url);
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void comboMiles_SelectedIndexChanged(object sender, EventArgs e)
		{
		
		}

		private void label9_Click(object sender, EventArgs e)
		{
		
		}

		private void checkCompleteListing_CheckedChanged(object sender, EventArgs e)
		{
			if(checkCompleteListing.Checked)
			{
				checkListingTime.Checked = false;
			}
		}

		/// <summary>
		/// Binds the Watch Categories tab's lists from MotorsCategories and Combos. The car and
		/// bike make lists get their members before DataSource. Their selection changes while
		/// binding and selecting the first item then fill the model lists through the change
		/// handlers.
		/// </summary>
		private void loadMotorValues()
		{
			MotorsCategories mctg = new MotorsCategories();
			this.comboBoxCarMakes.DisplayMember = "DisplayName";
			this.comboBoxCarMakes.ValueMember = "ValueName";
			this.comboBoxCarMakes.DataSource = mctg.selectCars();
			this.comboBoxCarMakes.SelectedIndex = 0;

			this.comboBoxTransmission.DataSource = MotorsCategories.getTransmissions();
			this.comboBoxTransmission.DisplayMember = "DisplayName";
			this.comboBoxTransmission.ValueMember = "ValueName";

			ArrayList miles = new ArrayList();
			// The motors radius list starts at 500, unlike the general tab's 10.
			miles.Add(new ComboItem("500", "500"));
			miles.Add(new ComboItem("750", "750"));
			miles.Add(new ComboItem("1000", "1000"));
			miles.Add(new ComboItem("1500", "1500"));
			miles.Add(new ComboItem("2000", "2000"));
			
			this.comboBoxMilesWithin.DataSource = miles;
			this.comboBoxMilesWithin.DisplayMember = "DisplayName";
			this.comboBoxMilesWithin.ValueMember = "ValueName";
			this.comboBoxMilesWithin.SelectedIndex = 0;
			
			this.comboBoxBykeMake.DisplayMember = "DisplayName";
			this.comboBoxBykeMake.ValueMember = "ValueName";
			this.comboBoxBykeMake.DataSource = mctg.selectBykes();
			this.comboBoxBykeMake.SelectedIndex = 0;
			
			
			Combos co = new Combos();
			this.comboBoxMotoSortBy.DataSource = co.selectSortBy();
			this.comboBoxMotoSortBy.DisplayMember = "DisplayName";
			this.comboBoxMotoSortBy.ValueMember = "ValueName";	
			this.comboBoxMotoSortBy.SelectedIndex = 1;

			this.comboBoxBykeEngine.DataSource = mctg.selectEngines();
			this.comboBoxBykeEngine.DisplayMember = "DisplayName";
			this.comboBoxBykeEngine.ValueMember = "ValueName";
			this.comboBoxBykeEngine.SelectedIndex = 0;

			this.comboBoxPartTypes.DataSource = mctg.selectParts();
			this.comboBoxPartTypes.DisplayMember = "DisplayName";
			this.comboBoxPartTypes.ValueMember = "ValueName";
		
			this.comboBoxPowersportype.DataSource = mctg.selectPower();
			this.comboBoxPowersportype.DisplayMember = "DisplayName";
			this.comboBoxPowersportype.ValueMember = "ValueName";
		
			this.comboBoxBoatType.DataSource = mctg.selectBoats();
			this.comboBoxBoatType.DisplayMember = "DisplayName";
			this.comboBoxBoatType.ValueMember = "ValueName";
			
			this.comboBoxComTruckType.DataSource = mctg.selectTrucksType();
			this.comboBoxComTruckType.DisplayMember = "DisplayName";
			this.comboBoxComTruckType.ValueMember = "ValueName";
			
			this.comboBoxComtruckClass.DataSource = mctg.selectTrucksClass();
			this.comboBoxComtruckClass.DisplayMember = "DisplayName";
			this.comboBoxComtruckClass.ValueMember = "ValueName";
			
			this.comboBoxRVSType.DataSource = mctg.selectRVs();
			this.comboBoxRVSType.DisplayMember = "DisplayName";
			this.comboBoxRVSType.ValueMember = "ValueName";
							
			this.comboBoxRVSLenght.DataSource = mctg.selectRVsClass();
			this.comboBoxRVSLenght.DisplayMember = "DisplayName";
			this.comboBoxRVSLenght.ValueMember = "ValueName";
	
			this.comboBoxMobOthers.DataSource = mctg.selectROthers();
			this.comboBoxMobOthers.DisplayMember = "DisplayName";
			this.comboBoxMobOthers.ValueMember = "ValueName";
		}

		/// <summary>
		/// Refills the model list for the chosen car make; the same getModels lookup serves
		/// motorcycles below.
		/// </summary>
		private void comboBoxCarMakes_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.comboBoxVehiclemodel.DataSource = MotorsCategories.getModels(this.comboBoxCarMakes.SelectedValue.ToString());
			this.comboBoxVehiclemodel.DisplayMember = "DisplayName";
			this.comboBoxVehiclemodel.ValueMember = "ValueName";
		}

		/// <summary>
		/// Radius and ZIP on the motors tab are editable only while its Item Within box is ticked.
		/// </summary>
		private void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
			if(this.checkBoxMotoItemWithin.Checked)
			{
				this.comboBoxMilesWithin.Enabled = true;
				this.textBoxZipMotors.Enabled = true;
			}
			else
			{
				this.comboBoxMilesWithin.Enabled = false;
				this.textBoxZipMotors.Enabled = false;
			}
		}

		private void comboBoxBykeMake_SelectedIndexChanged(object sender, EventArgs e)
		{
		
			this.comboBoxBykeModel.DataSource = MotorsCategories.getModels(this.comboBoxBykeMake.SelectedValue.ToString());
			this.comboBoxBykeModel.DisplayMember = "DisplayName";
			this.comboBoxBykeModel.ValueMember = "ValueName";
		}

		/// <summary>
		/// Each tab has its own Close button, and each just closes the form.
		/// </summary>
		private void button6_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Calls updateOthers on a MotorsCategories built with true; comboBoxMobOthers is not
		/// rebound here.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			MotorsCategories mtctg = new MotorsCategories(true);
			mtctg.updateOthers();
		}

		/// <summary>
		/// Builds a motors search URL: keyword, a fixed marker, optional title, completed and
		/// distance tokens, then the fields of the inner tab being shown. Example: keyword
		/// "mustang", only title search ticked, and PowerSports showing with value v gives
		/// RoverLink + "motors.search.ebay.com/mustang_W0QQftsZ2QQfmtZv".
		/// </summary>
		private void searchParticularCats_Click(object sender, EventArgs e)
		{
			StringBuilder strb = new StringBuilder();
			strb.Append(Links.RoverLink + "motors.search.ebay.com/");
			// The keyword goes in as typed, with no encoding.
			strb.Append(this.textBoxMobileKeyWord.Text);
			strb.Append("_W0");
			
			if(checkBoxMotoTitleDescription.Checked)
			{
				strb.Append("QQftsZ2");
			}

			if(checkBoxMomtoComplete.Checked)
			{
				strb.Append("QQfisZ2");
			}
    
			if(checkBoxMotoItemWithin.Checked)
			{
				strb.Append("QQfsptZ1");
				strb.Append("QQsadisZ");
				strb.Append(this.comboBoxMilesWithin.SelectedValue.ToString());
				strb.Append("QQfposZ");
				strb.Append(this.textBoxZipMotors.Text);
			}
			
			// Only the inner tab being shown matches, so exactly one of these blocks adds its
			// fields.
			if(this.tabControlCars.SelectedTab.Equals(this.tabPage1))
			{
				strb.Append("QQa39Z");
				strb.Append(this.comboBoxCarMakes.SelectedValue.ToString());
				strb.Append("QQa41Z");
				strb.Append(this.comboBoxVehiclemodel.SelectedValue.ToString());
				strb.Append("QQa38v1yZ");
				// Year boxes are appended as typed; an empty box leaves its token with no value.
				strb.Append(this.textBoxYearFrom.Text);
				strb.Append("QQa38v2yZ");
				strb.Append(this.textBoxYearTo.Text);
				strb.Append("QQpfidZ2473");
				strb.Append("QQa10239Z");
				strb.Append(this.comboBoxTransmission.SelectedValue.ToString());
			}
			if(this.tabControlCars.SelectedTab.Equals(this.tabPage2))
			{
				strb.Append("QQa39Z");
				strb.Append(this.comboBoxBykeMake.SelectedValue.ToString());
				strb.Append("QQa41Z");
				strb.Append(this.comboBoxBykeModel.SelectedValue.ToString());
				strb.Append("QQa38v1yZ");
				strb.Append(this.textBox2.Text);
				strb.Append("QQa38v2yZ");
				strb.Append(this.textBox3.Text);
				strb.Append("QQpfidZ2469");
				strb.Append("QQa10238Z");
				strb.Append(this.comboBoxBykeEngine.SelectedValue.ToString());
			}

			if(this.tabControlCars.SelectedTab.Equals(this.tabPage3))
			{
				strb.Append("QQfmtZ");
				strb.Append(this.comboBoxPartTypes.SelectedValue.ToString());
				strb.Append("QQfmmkZ");
				strb.Append(this.textBoxPartVMake.Text);
				strb.Append("QQfmmdZ");
				strb.Append(this.textBoxPartVModel.Text);
				strb.Append("QQfyloZ");
				strb.Append(this.textBoxPartYearFrom.Text);
				strb.Append("QQfyhiZ");
				strb.Append(this.textBoxPartyearTo.Text);
				strb.Append("QQpfidZ2574");
			}

			if(this.tabControlCars.SelectedTab.Equals(this.tabPage4))
			{
				strb.Append("QQfmtZ");
				strb.Append(this.comboBoxPowersportype.SelectedValue.ToString());
			}

			if(this.tabControlCars.SelectedTab.Equals(this.tabPage5))
			{
				strb.Append("QQfmtZ");
				strb.Append(this.comboBoxBoatType.SelectedValue.ToString());
			}
			
			if(this.tabControlCars.SelectedTab.Equals(this.tabPage6))
			{
				strb.Append("QQa6Z");
				strb.Append(this.comboBoxComTruckType.SelectedValue.ToString());
				strb.Append("QQa41974Z");
				strb.Append(this.comboBoxComtruckClass.SelectedValue.ToString());
			}

			if(this.tabControlCars.SelectedTab.Equals(this.tabPage7))
			{
				strb.Append("QQa6Z");
				strb.Append(this.comboBoxRVSType.SelectedValue.ToString());
				strb.Append("QQa41067Z");
				strb.Append(this.comboBoxRVSLenght.SelectedValue.ToString());
				strb.Append("QQpfidZ2574");
			}

			if(this.tabControlCars.SelectedTab.Equals(this.tabPage8))
			{

				strb.Append("QQfmtZ");
				strb.Append(this.comboBoxMobOthers.SelectedValue.ToString());
			}
			
			Links.openLink(strb.ToString());
		}

		private void button8_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void button7_Click_1(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Unhides the items grouped under the selected saved search; does nothing when no search
		/// is selected.
		/// </summary>
		private void button9_Click(object sender, EventArgs e)
		{
			if(savedSearches.SelectedIndex != -1)
			{
				HiddenItems.unHideItemGroup(this.savedSearches.SelectedValue.ToString());
			}
		}

	}
}
