namespace BullFrog
{
    partial class CreateSearch
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSearch));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.SearchSetup = new System.Windows.Forms.TabPage();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.radioEbenNotTheHigher = new System.Windows.Forms.RadioButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.comboBoxMotoSortBy = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioAnySeller = new System.Windows.Forms.RadioButton();
            this.radioSpecificSeller = new System.Windows.Forms.RadioButton();
            this.dropIncludeExclSellers = new System.Windows.Forms.ComboBox();
            this.sellerId = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ebaySites = new System.Windows.Forms.ComboBox();
            this.radioPreferedLocat = new System.Windows.Forms.RadioButton();
            this.radioItemLocatedIn = new System.Windows.Forms.RadioButton();
            this.radioItemAvailableTo = new System.Windows.Forms.RadioButton();
            this.checkItemWithin = new System.Windows.Forms.CheckBox();
            this.dropLocatedIn = new System.Windows.Forms.ComboBox();
            this.comboAvailableTo = new System.Windows.Forms.ComboBox();
            this.comboMiles = new System.Windows.Forms.ComboBox();
            this.textZipCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkItemsListedPaypal = new System.Windows.Forms.CheckBox();
            this.checkBuyOptions = new System.Windows.Forms.CheckBox();
            this.checkBuyMoreOption = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkFreeShip = new System.Windows.Forms.CheckBox();
            this.checkGetItFast = new System.Windows.Forms.CheckBox();
            this.checkGiftItem = new System.Windows.Forms.CheckBox();
            this.comboByingOptionsTypes = new System.Windows.Forms.ComboBox();
            this.comboMoreBuyOptions = new System.Windows.Forms.ComboBox();
            this.checkGivingOut = new System.Windows.Forms.CheckBox();
            this.checkBestOffer = new System.Windows.Forms.CheckBox();
            this.checkListingTime = new System.Windows.Forms.CheckBox();
            this.comboStartingWithin = new System.Windows.Forms.ComboBox();
            this.comboStartingTime = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.saveAsSearchName = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.comboSortBy = new System.Windows.Forms.ComboBox();
            this.textMaxBids = new System.Windows.Forms.TextBox();
            this.textMinBids = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkLots = new System.Windows.Forms.CheckBox();
            this.textMultipleItems = new System.Windows.Forms.TextBox();
            this.comboMultiple = new System.Windows.Forms.ComboBox();
            this.checkShowAlert = new System.Windows.Forms.CheckBox();
            this.checkSearchAlongStores = new System.Windows.Forms.CheckBox();
            this.comboCurrency = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.maxPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.minPrice = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ExcludeTheseWords = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.butSelectCateg = new System.Windows.Forms.Button();
            this.bDeleteSelectedSearch = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dropdallWords = new System.Windows.Forms.ComboBox();
            this.checkCompleteListing = new System.Windows.Forms.CheckBox();
            this.checkSearchTitle = new System.Windows.Forms.CheckBox();
            this.comboCats = new System.Windows.Forms.ComboBox();
            this.keywordBox = new System.Windows.Forms.TextBox();
            this.savedSearches = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabWatchCategory = new System.Windows.Forms.TabPage();
            this.tabControlCars = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.comboBoxVehiclemodel = new System.Windows.Forms.ComboBox();
            this.comboBoxCarMakes = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxYearFrom = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxYearTo = new System.Windows.Forms.TextBox();
            this.vMake = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxTransmission = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.comboBoxBykeMake = new System.Windows.Forms.ComboBox();
            this.comboBoxBykeModel = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBoxBykeEngine = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.textBoxPartVMake = new System.Windows.Forms.TextBox();
            this.textBoxPartVModel = new System.Windows.Forms.TextBox();
            this.comboBoxPartTypes = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBoxPartYearFrom = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxPartyearTo = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.comboBoxPowersportype = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.comboBoxBoatType = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.comboBoxComtruckClass = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBoxComTruckType = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.comboBoxRVSLenght = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.comboBoxRVSType = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.comboBoxMobOthers = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.searchParticularCats = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.checkBoxMotoItemWithin = new System.Windows.Forms.CheckBox();
            this.comboBoxMilesWithin = new System.Windows.Forms.ComboBox();
            this.textBoxZipMotors = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBoxMomtoComplete = new System.Windows.Forms.CheckBox();
            this.checkBoxMotoTitleDescription = new System.Windows.Forms.CheckBox();
            this.textBoxMobileKeyWord = new System.Windows.Forms.TextBox();
            this.tabSearchBySeller = new System.Windows.Forms.TabPage();
            this.SearchBySeller = new System.Windows.Forms.Button();
            this.comboBoxSortBySeller = new System.Windows.Forms.ComboBox();
            this.checkBoxExactMatchesSearch = new System.Windows.Forms.CheckBox();
            this.comboBoxTimeBySeller = new System.Windows.Forms.ComboBox();
            this.checkBoxIncludeSearchId = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textSellerIdSearch = new System.Windows.Forms.TextBox();
            this.tabSsearchByBidder = new System.Windows.Forms.TabPage();
            this.radioAsHigherBidder = new System.Windows.Forms.RadioButton();
            this.checkBoxBidderSearchComplete = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxBidderIdSearch = new System.Windows.Forms.TextBox();

            this.tabControl1.SuspendLayout();
            this.SearchSetup.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabWatchCategory.SuspendLayout();
            this.tabControlCars.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabSearchBySeller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabSsearchByBidder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.SearchSetup);
            this.tabControl1.Controls.Add(this.tabWatchCategory);
            this.tabControl1.Controls.Add(this.tabSearchBySeller);
            this.tabControl1.Controls.Add(this.tabSsearchByBidder);
            this.tabControl1.Location = new System.Drawing.Point(1, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(790, 570);
            this.tabControl1.TabIndex = 11;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // SearchSetup
            // 
            this.SearchSetup.Controls.Add(this.button9);
            this.SearchSetup.Controls.Add(this.linkLabel1);
            this.SearchSetup.Controls.Add(this.groupBox4);
            this.SearchSetup.Controls.Add(this.groupBox3);
            this.SearchSetup.Controls.Add(this.groupBox2);
            this.SearchSetup.Controls.Add(this.groupBox1);
            this.SearchSetup.Controls.Add(this.label17);
            this.SearchSetup.Controls.Add(this.label16);
            this.SearchSetup.Controls.Add(this.label15);
            this.SearchSetup.Controls.Add(this.label13);
            this.SearchSetup.Controls.Add(this.label10);
            this.SearchSetup.Controls.Add(this.label7);
            this.SearchSetup.Controls.Add(this.label6);
            this.SearchSetup.Controls.Add(this.label5);
            this.SearchSetup.Controls.Add(this.label4);
            this.SearchSetup.Controls.Add(this.label3);
            this.SearchSetup.Controls.Add(this.label2);
            this.SearchSetup.Controls.Add(this.butSelectCateg);
            this.SearchSetup.Controls.Add(this.bDeleteSelectedSearch);
            this.SearchSetup.Controls.Add(this.button4);
            this.SearchSetup.Controls.Add(this.button2);
            this.SearchSetup.Controls.Add(this.comboSortBy);
            this.SearchSetup.Controls.Add(this.textMaxBids);
            this.SearchSetup.Controls.Add(this.textMinBids);
            this.SearchSetup.Controls.Add(this.checkLots);
            this.SearchSetup.Controls.Add(this.textMultipleItems);
            this.SearchSetup.Controls.Add(this.comboMultiple);
            this.SearchSetup.Controls.Add(this.checkShowAlert);
            this.SearchSetup.Controls.Add(this.checkSearchAlongStores);
            this.SearchSetup.Controls.Add(this.comboCurrency);
            this.SearchSetup.Controls.Add(this.maxPrice);
            this.SearchSetup.Controls.Add(this.minPrice);
            this.SearchSetup.Controls.Add(this.ExcludeTheseWords);
            this.SearchSetup.Controls.Add(this.dropdallWords);
            this.SearchSetup.Controls.Add(this.checkCompleteListing);
            this.SearchSetup.Controls.Add(this.checkSearchTitle);
            this.SearchSetup.Controls.Add(this.comboCats);
            this.SearchSetup.Controls.Add(this.keywordBox);
            this.SearchSetup.Controls.Add(this.savedSearches);
            this.SearchSetup.Controls.Add(this.label1);
            this.SearchSetup.Location = new System.Drawing.Point(4, 22);
            this.SearchSetup.Name = "SearchSetup";
            this.SearchSetup.Padding = new System.Windows.Forms.Padding(3);
            this.SearchSetup.Size = new System.Drawing.Size(782, 544);
            this.SearchSetup.TabIndex = 0;
            this.SearchSetup.Text = "Search For Auctions";
            this.SearchSetup.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Gainsboro;
            this.button9.Image = global::BullFrog.Properties.Resources.mark;
            this.button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button9.Location = new System.Drawing.Point(586, 438);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(109, 38);
            this.button9.TabIndex = 92;
            this.button9.Text = "Un-hide all Items from this search";
            this.button9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(338, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(437, 392);
            this.pictureBox3.TabIndex = 88;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(342, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(437, 392);
            this.pictureBox2.TabIndex = 87;
            this.pictureBox2.TabStop = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Gainsboro;
            this.button7.Image = global::BullFrog.Properties.Resources._return;
            this.button7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button7.Location = new System.Drawing.Point(684, 513);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(81, 23);
            this.button7.TabIndex = 107;
            this.button7.Text = "Close";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Gainsboro;
            this.button6.Image = global::BullFrog.Properties.Resources._return;
            this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.Location = new System.Drawing.Point(694, 513);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(81, 23);
            this.button6.TabIndex = 106;
            this.button6.Text = "Close";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(442, 249);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(259, 245);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 102;
            this.pictureBox4.TabStop = false;
            // 
            // comboBoxMotoSortBy
            // 
            this.comboBoxMotoSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMotoSortBy.FormattingEnabled = true;
            this.comboBoxMotoSortBy.Location = new System.Drawing.Point(87, 396);
            this.comboBoxMotoSortBy.Name = "comboBoxMotoSortBy";
            this.comboBoxMotoSortBy.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMotoSortBy.TabIndex = 85;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioAnySeller);
            this.groupBox1.Controls.Add(this.radioSpecificSeller);
            this.groupBox1.Controls.Add(this.dropIncludeExclSellers);
            this.groupBox1.Controls.Add(this.sellerId);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(11, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 89);
            this.groupBox1.TabIndex = 87;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "From Sellers";
            // 
            // radioAnySeller
            // 
            this.radioAnySeller.AutoSize = true;
            this.radioAnySeller.Checked = true;
            this.radioAnySeller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioAnySeller.Location = new System.Drawing.Point(6, 17);
            this.radioAnySeller.Name = "radioAnySeller";
            this.radioAnySeller.Size = new System.Drawing.Size(98, 17);
            this.radioAnySeller.TabIndex = 22;
            this.radioAnySeller.TabStop = true;
            this.radioAnySeller.Text = "From Any Seller";
            this.radioAnySeller.UseVisualStyleBackColor = true;
            // 
            // radioSpecificSeller
            // 
            this.radioSpecificSeller.AutoSize = true;
            this.radioSpecificSeller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioSpecificSeller.Location = new System.Drawing.Point(6, 40);
            this.radioSpecificSeller.Name = "radioSpecificSeller";
            this.radioSpecificSeller.Size = new System.Drawing.Size(167, 17);
            this.radioSpecificSeller.TabIndex = 23;
            this.radioSpecificSeller.TabStop = true;
            this.radioSpecificSeller.Text = "From Specific Sellers (enter id)";
            this.radioSpecificSeller.UseVisualStyleBackColor = true;
            this.radioSpecificSeller.CheckedChanged += new System.EventHandler(this.radioSpecificSeller_CheckedChanged);
            // 
            // dropIncludeExclSellers
            // 
            this.dropIncludeExclSellers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropIncludeExclSellers.Enabled = false;
            this.dropIncludeExclSellers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dropIncludeExclSellers.FormattingEnabled = true;
            this.dropIncludeExclSellers.Items.AddRange(new object[] {
            "Include",
            "Exclude"});
            this.dropIncludeExclSellers.Location = new System.Drawing.Point(19, 61);
            this.dropIncludeExclSellers.Name = "dropIncludeExclSellers";
            this.dropIncludeExclSellers.Size = new System.Drawing.Size(85, 21);
            this.dropIncludeExclSellers.TabIndex = 24;
            // 
            // sellerId
            // 
            this.sellerId.Enabled = false;
            this.sellerId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sellerId.Location = new System.Drawing.Point(110, 62);
            this.sellerId.Name = "sellerId";
            this.sellerId.Size = new System.Drawing.Size(164, 20);
            this.sellerId.TabIndex = 74;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ebaySites);
            this.groupBox2.Controls.Add(this.radioPreferedLocat);
            this.groupBox2.Controls.Add(this.radioItemLocatedIn);
            this.groupBox2.Controls.Add(this.radioItemAvailableTo);
            this.groupBox2.Controls.Add(this.checkItemWithin);
            this.groupBox2.Controls.Add(this.dropLocatedIn);
            this.groupBox2.Controls.Add(this.comboAvailableTo);
            this.groupBox2.Controls.Add(this.comboMiles);
            this.groupBox2.Controls.Add(this.textZipCode);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(11, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(322, 151);
            this.groupBox2.TabIndex = 88;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Location";
            // 
            // ebaySites
            // 
            this.ebaySites.DisplayMember = "DisplayName";
            this.ebaySites.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ebaySites.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ebaySites.FormattingEnabled = true;
            this.ebaySites.Location = new System.Drawing.Point(126, 19);
            this.ebaySites.Name = "ebaySites";
            this.ebaySites.Size = new System.Drawing.Size(121, 21);
            this.ebaySites.TabIndex = 30;
            this.ebaySites.ValueMember = "ValueName";
            // 
            // radioPreferedLocat
            // 
            this.radioPreferedLocat.AutoSize = true;
            this.radioPreferedLocat.Checked = true;
            this.radioPreferedLocat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioPreferedLocat.Location = new System.Drawing.Point(11, 19);
            this.radioPreferedLocat.Name = "radioPreferedLocat";
            this.radioPreferedLocat.Size = new System.Drawing.Size(112, 17);
            this.radioPreferedLocat.TabIndex = 26;
            this.radioPreferedLocat.TabStop = true;
            this.radioPreferedLocat.Text = "Preferred Location";
            this.radioPreferedLocat.UseVisualStyleBackColor = true;
            // 
            // radioItemLocatedIn
            // 
            this.radioItemLocatedIn.AutoSize = true;
            this.radioItemLocatedIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioItemLocatedIn.Location = new System.Drawing.Point(11, 42);
            this.radioItemLocatedIn.Name = "radioItemLocatedIn";
            this.radioItemLocatedIn.Size = new System.Drawing.Size(96, 17);
            this.radioItemLocatedIn.TabIndex = 27;
            this.radioItemLocatedIn.TabStop = true;
            this.radioItemLocatedIn.Text = "Iem Located In";
            this.radioItemLocatedIn.UseVisualStyleBackColor = true;
            // 
            // radioItemAvailableTo
            // 
            this.radioItemAvailableTo.AutoSize = true;
            this.radioItemAvailableTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioItemAvailableTo.Location = new System.Drawing.Point(11, 65);
            this.radioItemAvailableTo.Name = "radioItemAvailableTo";
            this.radioItemAvailableTo.Size = new System.Drawing.Size(112, 17);
            this.radioItemAvailableTo.TabIndex = 28;
            this.radioItemAvailableTo.TabStop = true;
            this.radioItemAvailableTo.Text = "Items Available To";
            this.radioItemAvailableTo.UseVisualStyleBackColor = true;
            // 
            // checkItemWithin
            // 
            this.checkItemWithin.AutoSize = true;
            this.checkItemWithin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkItemWithin.Location = new System.Drawing.Point(11, 94);
            this.checkItemWithin.Name = "checkItemWithin";
            this.checkItemWithin.Size = new System.Drawing.Size(79, 17);
            this.checkItemWithin.TabIndex = 29;
            this.checkItemWithin.Text = "Item Within";
            this.checkItemWithin.UseVisualStyleBackColor = true;
            this.checkItemWithin.CheckedChanged += new System.EventHandler(this.checkItemWithin_CheckedChanged);
            // 
            // dropLocatedIn
            // 
            this.dropLocatedIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropLocatedIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dropLocatedIn.FormattingEnabled = true;
            this.dropLocatedIn.Location = new System.Drawing.Point(126, 42);
            this.dropLocatedIn.Name = "dropLocatedIn";
            this.dropLocatedIn.Size = new System.Drawing.Size(121, 21);
            this.dropLocatedIn.TabIndex = 31;
            // 
            // comboAvailableTo
            // 
            this.comboAvailableTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAvailableTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboAvailableTo.FormattingEnabled = true;
            this.comboAvailableTo.Location = new System.Drawing.Point(126, 65);
            this.comboAvailableTo.Name = "comboAvailableTo";
            this.comboAvailableTo.Size = new System.Drawing.Size(121, 21);
            this.comboAvailableTo.TabIndex = 32;
            // 
            // comboMiles
            // 
            this.comboMiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMiles.Enabled = false;
            this.comboMiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboMiles.FormattingEnabled = true;
            this.comboMiles.Location = new System.Drawing.Point(96, 92);
            this.comboMiles.Name = "comboMiles";
            this.comboMiles.Size = new System.Drawing.Size(48, 21);
            this.comboMiles.TabIndex = 33;
            this.comboMiles.SelectedIndexChanged += new System.EventHandler(this.comboMiles_SelectedIndexChanged);
            // 
            // textZipCode
            // 
            this.textZipCode.Enabled = false;
            this.textZipCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textZipCode.Location = new System.Drawing.Point(129, 120);
            this.textZipCode.Name = "textZipCode";
            this.textZipCode.Size = new System.Drawing.Size(100, 20);
            this.textZipCode.TabIndex = 34;
            this.textZipCode.TextChanged += new System.EventHandler(this.textZipCode_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(150, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 75;
            this.label8.Text = "miles of";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(24, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 76;
            this.label9.Text = "ZIP or Postal Code ";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkItemsListedPaypal);
            this.groupBox3.Controls.Add(this.checkBuyOptions);
            this.groupBox3.Controls.Add(this.checkBuyMoreOption);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.checkFreeShip);
            this.groupBox3.Controls.Add(this.checkGetItFast);
            this.groupBox3.Controls.Add(this.checkGiftItem);
            this.groupBox3.Controls.Add(this.comboByingOptionsTypes);
            this.groupBox3.Controls.Add(this.comboMoreBuyOptions);
            this.groupBox3.Controls.Add(this.checkGivingOut);
            this.groupBox3.Controls.Add(this.checkBestOffer);
            this.groupBox3.Controls.Add(this.checkListingTime);
            this.groupBox3.Controls.Add(this.comboStartingWithin);
            this.groupBox3.Controls.Add(this.comboStartingTime);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(411, 58);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(354, 232);
            this.groupBox3.TabIndex = 89;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Show Only";
            // 
            // checkItemsListedPaypal
            // 
            this.checkItemsListedPaypal.AutoSize = true;
            this.checkItemsListedPaypal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkItemsListedPaypal.Location = new System.Drawing.Point(7, 65);
            this.checkItemsListedPaypal.Name = "checkItemsListedPaypal";
            this.checkItemsListedPaypal.Size = new System.Drawing.Size(143, 17);
            this.checkItemsListedPaypal.TabIndex = 43;
            this.checkItemsListedPaypal.Text = "Items Listed With PayPal";
            this.checkItemsListedPaypal.UseVisualStyleBackColor = true;
            // 
            // checkBuyOptions
            // 
            this.checkBuyOptions.AutoSize = true;
            this.checkBuyOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBuyOptions.Location = new System.Drawing.Point(7, 19);
            this.checkBuyOptions.Name = "checkBuyOptions";
            this.checkBuyOptions.Size = new System.Drawing.Size(97, 17);
            this.checkBuyOptions.TabIndex = 42;
            this.checkBuyOptions.Text = "Buying Options";
            this.checkBuyOptions.UseVisualStyleBackColor = true;
            this.checkBuyOptions.CheckedChanged += new System.EventHandler(this.checkBuyOptions_CheckedChanged);
            // 
            // checkBuyMoreOption
            // 
            this.checkBuyMoreOption.AutoSize = true;
            this.checkBuyMoreOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBuyMoreOption.Location = new System.Drawing.Point(7, 42);
            this.checkBuyMoreOption.Name = "checkBuyMoreOption";
            this.checkBuyMoreOption.Size = new System.Drawing.Size(124, 17);
            this.checkBuyMoreOption.TabIndex = 44;
            this.checkBuyMoreOption.Text = "More Buying Options";
            this.checkBuyMoreOption.UseVisualStyleBackColor = true;
            this.checkBuyMoreOption.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(274, 71);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(74, 68);
            this.pictureBox1.TabIndex = 86;
            this.pictureBox1.TabStop = false;
            // 
            // checkFreeShip
            // 
            this.checkFreeShip.AutoSize = true;
            this.checkFreeShip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkFreeShip.Location = new System.Drawing.Point(7, 88);
            this.checkFreeShip.Name = "checkFreeShip";
            this.checkFreeShip.Size = new System.Drawing.Size(91, 17);
            this.checkFreeShip.TabIndex = 45;
            this.checkFreeShip.Text = "Free Shipping";
            this.checkFreeShip.UseVisualStyleBackColor = true;
            // 
            // checkGetItFast
            // 
            this.checkGetItFast.AutoSize = true;
            this.checkGetItFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkGetItFast.Location = new System.Drawing.Point(7, 111);
            this.checkGetItFast.Name = "checkGetItFast";
            this.checkGetItFast.Size = new System.Drawing.Size(98, 17);
            this.checkGetItFast.TabIndex = 46;
            this.checkGetItFast.Text = "Get It Fast Item";
            this.checkGetItFast.UseVisualStyleBackColor = true;
            // 
            // checkGiftItem
            // 
            this.checkGiftItem.AutoSize = true;
            this.checkGiftItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkGiftItem.Location = new System.Drawing.Point(7, 134);
            this.checkGiftItem.Name = "checkGiftItem";
            this.checkGiftItem.Size = new System.Drawing.Size(70, 17);
            this.checkGiftItem.TabIndex = 47;
            this.checkGiftItem.Text = "Gift Items";
            this.checkGiftItem.UseVisualStyleBackColor = true;
            // 
            // comboByingOptionsTypes
            // 
            this.comboByingOptionsTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboByingOptionsTypes.Enabled = false;
            this.comboByingOptionsTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboByingOptionsTypes.FormattingEnabled = true;
            this.comboByingOptionsTypes.Location = new System.Drawing.Point(137, 15);
            this.comboByingOptionsTypes.Name = "comboByingOptionsTypes";
            this.comboByingOptionsTypes.Size = new System.Drawing.Size(83, 21);
            this.comboByingOptionsTypes.TabIndex = 48;
            // 
            // comboMoreBuyOptions
            // 
            this.comboMoreBuyOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMoreBuyOptions.Enabled = false;
            this.comboMoreBuyOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboMoreBuyOptions.FormattingEnabled = true;
            this.comboMoreBuyOptions.Location = new System.Drawing.Point(137, 40);
            this.comboMoreBuyOptions.Name = "comboMoreBuyOptions";
            this.comboMoreBuyOptions.Size = new System.Drawing.Size(211, 21);
            this.comboMoreBuyOptions.TabIndex = 49;
            // 
            // checkGivingOut
            // 
            this.checkGivingOut.AutoSize = true;
            this.checkGivingOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkGivingOut.Location = new System.Drawing.Point(156, 157);
            this.checkGivingOut.Name = "checkGivingOut";
            this.checkGivingOut.Size = new System.Drawing.Size(145, 17);
            this.checkGivingOut.TabIndex = 50;
            this.checkGivingOut.Text = "eBay Giving Works Items";
            this.checkGivingOut.UseVisualStyleBackColor = true;
            // 
            // checkBestOffer
            // 
            this.checkBestOffer.AutoSize = true;
            this.checkBestOffer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBestOffer.Location = new System.Drawing.Point(7, 157);
            this.checkBestOffer.Name = "checkBestOffer";
            this.checkBestOffer.Size = new System.Drawing.Size(73, 17);
            this.checkBestOffer.TabIndex = 51;
            this.checkBestOffer.Text = "Best Offer";
            this.checkBestOffer.UseVisualStyleBackColor = true;
            // 
            // checkListingTime
            // 
            this.checkListingTime.AutoSize = true;
            this.checkListingTime.Checked = true;
            this.checkListingTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkListingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkListingTime.Location = new System.Drawing.Point(7, 180);
            this.checkListingTime.Name = "checkListingTime";
            this.checkListingTime.Size = new System.Drawing.Size(61, 17);
            this.checkListingTime.TabIndex = 52;
            this.checkListingTime.Text = "Listings";
            this.checkListingTime.UseVisualStyleBackColor = true;
            this.checkListingTime.CheckedChanged += new System.EventHandler(this.checkListingTime_CheckedChanged);
            // 
            // comboStartingWithin
            // 
            this.comboStartingWithin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStartingWithin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboStartingWithin.FormattingEnabled = true;
            this.comboStartingWithin.Location = new System.Drawing.Point(29, 203);
            this.comboStartingWithin.Name = "comboStartingWithin";
            this.comboStartingWithin.Size = new System.Drawing.Size(121, 21);
            this.comboStartingWithin.TabIndex = 53;
            // 
            // comboStartingTime
            // 
            this.comboStartingTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStartingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboStartingTime.FormattingEnabled = true;
            this.comboStartingTime.Location = new System.Drawing.Point(156, 203);
            this.comboStartingTime.Name = "comboStartingTime";
            this.comboStartingTime.Size = new System.Drawing.Size(121, 21);
            this.comboStartingTime.TabIndex = 54;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.saveAsSearchName);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(410, 349);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(302, 77);
            this.groupBox4.TabIndex = 90;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Save";
            // 
            // saveAsSearchName
            // 
            this.saveAsSearchName.Location = new System.Drawing.Point(152, 16);
            this.saveAsSearchName.Name = "saveAsSearchName";
            this.saveAsSearchName.Size = new System.Drawing.Size(128, 20);
            this.saveAsSearchName.TabIndex = 60;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.Image = global::BullFrog.Properties.Resources.save_new;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(182, 48);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 23);
            this.button1.TabIndex = 61;
            this.button1.Text = "Save  Search";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(5, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(141, 17);
            this.label18.TabIndex = 85;
            this.label18.Text = "Name this Search:";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(222, 11);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(134, 13);
            this.linkLabel1.TabIndex = 91;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Click Here For Instructions ";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(408, 322);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 84;
            this.label17.Text = "Sort By";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(597, 298);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 83;
            this.label16.Text = "Max:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(407, 298);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(124, 13);
            this.label15.TabIndex = 82;
            this.label15.Text = "Number of bids  Min:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(408, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 13);
            this.label13.TabIndex = 80;
            this.label13.Text = "Multiple Item Listing";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(8, 498);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 77;
            this.label10.Text = "Currency";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(227, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 73;
            this.label7.Text = "Max";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(8, 232);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 13);
            this.label6.TabIndex = 72;
            this.label6.Text = "Items Priced:  Min";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(7, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 13);
            this.label5.TabIndex = 71;
            this.label5.Text = "Exclude These Words";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(188, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 70;
            this.label4.Text = "In this Category";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(7, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(175, 13);
            this.label3.TabIndex = 69;
            this.label3.Text = "Enter keyword or item number";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(7, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Select Saved Search";
            // 
            // butSelectCateg
            // 
            this.butSelectCateg.BackColor = System.Drawing.Color.Gainsboro;
            this.butSelectCateg.Image = global::BullFrog.Properties.Resources.icon_shutterstock_1709280;
            this.butSelectCateg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSelectCateg.Location = new System.Drawing.Point(242, 121);
            this.butSelectCateg.Name = "butSelectCateg";
            this.butSelectCateg.Size = new System.Drawing.Size(106, 23);
            this.butSelectCateg.TabIndex = 66;
            this.butSelectCateg.Text = "Select Category";
            this.butSelectCateg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSelectCateg.UseVisualStyleBackColor = false;
            this.butSelectCateg.Click += new System.EventHandler(this.butSelectCateg_Click);
            // 
            // bDeleteSelectedSearch
            // 
            this.bDeleteSelectedSearch.BackColor = System.Drawing.Color.Gainsboro;
            this.bDeleteSelectedSearch.Image = global::BullFrog.Properties.Resources.delete;
            this.bDeleteSelectedSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bDeleteSelectedSearch.Location = new System.Drawing.Point(178, 53);
            this.bDeleteSelectedSearch.Name = "bDeleteSelectedSearch";
            this.bDeleteSelectedSearch.Size = new System.Drawing.Size(125, 23);
            this.bDeleteSelectedSearch.TabIndex = 65;
            this.bDeleteSelectedSearch.Text = "Delete This Search";
            this.bDeleteSelectedSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bDeleteSelectedSearch.UseVisualStyleBackColor = false;
            this.bDeleteSelectedSearch.Click += new System.EventHandler(this.bDeleteSelectedSearch_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Gainsboro;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button4.Image = global::BullFrog.Properties.Resources.earth_big;
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.Location = new System.Drawing.Point(410, 439);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(151, 37);
            this.button4.TabIndex = 64;
            this.button4.Text = "Search Now and Display Results";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Gainsboro;
            this.button2.Image = global::BullFrog.Properties.Resources._return;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(720, 519);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(59, 23);
            this.button2.TabIndex = 62;
            this.button2.Text = "Close";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // comboSortBy
            // 
            this.comboSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSortBy.FormattingEnabled = true;
            this.comboSortBy.Location = new System.Drawing.Point(462, 322);
            this.comboSortBy.Name = "comboSortBy";
            this.comboSortBy.Size = new System.Drawing.Size(121, 21);
            this.comboSortBy.TabIndex = 57;
            // 
            // textMaxBids
            // 
            this.textMaxBids.Location = new System.Drawing.Point(637, 296);
            this.textMaxBids.Name = "textMaxBids";
            this.textMaxBids.Size = new System.Drawing.Size(46, 20);
            this.textMaxBids.TabIndex = 56;
            this.textMaxBids.TextChanged += new System.EventHandler(this.textMaxBids_TextChanged);
            // 
            // textMinBids
            // 
            this.textMinBids.Location = new System.Drawing.Point(537, 296);
            this.textMinBids.Name = "textMinBids";
            this.textMinBids.Size = new System.Drawing.Size(46, 20);
            this.textMinBids.TabIndex = 55;
            this.textMinBids.TextChanged += new System.EventHandler(this.textMinBids_TextChanged);
            // 
            // checkLots
            // 
            this.checkLots.AutoSize = true;
            this.checkLots.Location = new System.Drawing.Point(643, 30);
            this.checkLots.Name = "checkLots";
            this.checkLots.Size = new System.Drawing.Size(119, 17);
            this.checkLots.TabIndex = 41;
            this.checkLots.Text = "Items Listed as Lots";
            this.checkLots.UseVisualStyleBackColor = true;
            // 
            // textMultipleItems
            // 
            this.textMultipleItems.Location = new System.Drawing.Point(538, 30);
            this.textMultipleItems.Name = "textMultipleItems";
            this.textMultipleItems.Size = new System.Drawing.Size(100, 20);
            this.textMultipleItems.TabIndex = 40;
            // 
            // comboMultiple
            // 
            this.comboMultiple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMultiple.FormattingEnabled = true;
            this.comboMultiple.Location = new System.Drawing.Point(411, 30);
            this.comboMultiple.Name = "comboMultiple";
            this.comboMultiple.Size = new System.Drawing.Size(121, 21);
            this.comboMultiple.TabIndex = 39;
            // 
            // checkShowAlert
            // 
            this.checkShowAlert.AutoSize = true;
            this.checkShowAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkShowAlert.Location = new System.Drawing.Point(198, 521);
            this.checkShowAlert.Name = "checkShowAlert";
            this.checkShowAlert.Size = new System.Drawing.Size(476, 19);
            this.checkShowAlert.TabIndex = 38;
            this.checkShowAlert.Text = "Show Alert When Items With This Search are Found and Open Browser";
            this.checkShowAlert.UseVisualStyleBackColor = true;
            // 
            // checkSearchAlongStores
            // 
            this.checkSearchAlongStores.AutoSize = true;
            this.checkSearchAlongStores.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkSearchAlongStores.Location = new System.Drawing.Point(198, 498);
            this.checkSearchAlongStores.Name = "checkSearchAlongStores";
            this.checkSearchAlongStores.Size = new System.Drawing.Size(330, 19);
            this.checkSearchAlongStores.TabIndex = 37;
            this.checkSearchAlongStores.Text = "Search Ebay Stores Along with Regular Listings";
            this.checkSearchAlongStores.UseVisualStyleBackColor = true;
            // 
            // comboCurrency
            // 
            this.comboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCurrency.FormattingEnabled = true;
            this.comboCurrency.Location = new System.Drawing.Point(71, 496);
            this.comboCurrency.Name = "comboCurrency";
            this.comboCurrency.Size = new System.Drawing.Size(121, 21);
            this.comboCurrency.TabIndex = 36;
            // 
            // maxPrice
            // 
            this.maxPrice.Location = new System.Drawing.Point(256, 229);
            this.maxPrice.Name = "maxPrice";
            this.maxPrice.Size = new System.Drawing.Size(100, 20);
            this.maxPrice.TabIndex = 21;
            this.maxPrice.TextChanged += new System.EventHandler(this.maxPrice_TextChanged);
            // 
            // minPrice
            // 
            this.minPrice.Location = new System.Drawing.Point(121, 229);
            this.minPrice.Name = "minPrice";
            this.minPrice.Size = new System.Drawing.Size(100, 20);
            this.minPrice.TabIndex = 20;
            this.minPrice.TextChanged += new System.EventHandler(this.minPrice_TextChanged);
            // 
            // ExcludeTheseWords
            // 
            this.ExcludeTheseWords.Location = new System.Drawing.Point(138, 200);
            this.ExcludeTheseWords.Name = "ExcludeTheseWords";
            this.ExcludeTheseWords.Size = new System.Drawing.Size(185, 20);
            this.ExcludeTheseWords.TabIndex = 19;
            // 
            // dropdallWords
            // 
            this.dropdallWords.DisplayMember = "DisplayName";
            this.dropdallWords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropdallWords.FormattingEnabled = true;
            this.dropdallWords.Location = new System.Drawing.Point(10, 171);
            this.dropdallWords.Name = "dropdallWords";
            this.dropdallWords.Size = new System.Drawing.Size(121, 21);
            this.dropdallWords.TabIndex = 18;
            this.dropdallWords.ValueMember = "ValueName";
            // 
            // checkCompleteListing
            // 
            this.checkCompleteListing.AutoSize = true;
            this.checkCompleteListing.Location = new System.Drawing.Point(11, 148);
            this.checkCompleteListing.Name = "checkCompleteListing";
            this.checkCompleteListing.Size = new System.Drawing.Size(168, 17);
            this.checkCompleteListing.TabIndex = 17;
            this.checkCompleteListing.Text = "Show Completed Listings Only";
            this.checkCompleteListing.UseVisualStyleBackColor = true;
            this.checkCompleteListing.CheckedChanged += new System.EventHandler(this.checkCompleteListing_CheckedChanged);
            // 
            // checkSearchTitle
            // 
            this.checkSearchTitle.AutoSize = true;
            this.checkSearchTitle.Location = new System.Drawing.Point(11, 125);
            this.checkSearchTitle.Name = "checkSearchTitle";
            this.checkSearchTitle.Size = new System.Drawing.Size(161, 17);
            this.checkSearchTitle.TabIndex = 15;
            this.checkSearchTitle.Text = "Search Title And Description";
            this.checkSearchTitle.UseVisualStyleBackColor = true;
            // 
            // comboCats
            // 
            this.comboCats.DisplayMember = "ValueName";
            this.comboCats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCats.FormattingEnabled = true;
            this.comboCats.Location = new System.Drawing.Point(189, 98);
            this.comboCats.Name = "comboCats";
            this.comboCats.Size = new System.Drawing.Size(159, 21);
            this.comboCats.TabIndex = 14;
            this.comboCats.ValueMember = "ValueName";
            this.comboCats.SelectedIndexChanged += new System.EventHandler(this.comboCats_SelectedIndexChanged);
            // 
            // keywordBox
            // 
            this.keywordBox.Location = new System.Drawing.Point(10, 98);
            this.keywordBox.Name = "keywordBox";
            this.keywordBox.Size = new System.Drawing.Size(173, 20);
            this.keywordBox.TabIndex = 13;
            // 
            // savedSearches
            // 
            this.savedSearches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.savedSearches.FormattingEnabled = true;
            this.savedSearches.Location = new System.Drawing.Point(10, 53);
            this.savedSearches.Name = "savedSearches";
            this.savedSearches.Size = new System.Drawing.Size(162, 21);
            this.savedSearches.TabIndex = 12;
            this.savedSearches.SelectedIndexChanged += new System.EventHandler(this.savedSearches_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 24);
            this.label1.TabIndex = 11;
            this.label1.Text = "Search Setup";
            // 
            // tabWatchCategory
            // 
            this.tabWatchCategory.Controls.Add(this.button6);
            this.tabWatchCategory.Controls.Add(this.tabControlCars);
            this.tabWatchCategory.Controls.Add(this.label31);
            this.tabWatchCategory.Controls.Add(this.label30);
            this.tabWatchCategory.Controls.Add(this.searchParticularCats);
            this.tabWatchCategory.Controls.Add(this.label23);
            this.tabWatchCategory.Controls.Add(this.comboBoxMotoSortBy);
            this.tabWatchCategory.Controls.Add(this.checkBoxMotoItemWithin);
            this.tabWatchCategory.Controls.Add(this.comboBoxMilesWithin);
            this.tabWatchCategory.Controls.Add(this.textBoxZipMotors);
            this.tabWatchCategory.Controls.Add(this.label22);
            this.tabWatchCategory.Controls.Add(this.checkBoxMomtoComplete);
            this.tabWatchCategory.Controls.Add(this.checkBoxMotoTitleDescription);
            this.tabWatchCategory.Controls.Add(this.textBoxMobileKeyWord);
            this.tabWatchCategory.Controls.Add(this.pictureBox4);
            this.tabWatchCategory.Location = new System.Drawing.Point(4, 22);
            this.tabWatchCategory.Name = "tabWatchCategory";
            this.tabWatchCategory.Padding = new System.Windows.Forms.Padding(3);
            this.tabWatchCategory.Size = new System.Drawing.Size(782, 544);
            this.tabWatchCategory.TabIndex = 1;
            this.tabWatchCategory.Text = "Watch Categories";
            this.tabWatchCategory.UseVisualStyleBackColor = true;
            // 
            // tabControlCars
            // 
            this.tabControlCars.Controls.Add(this.tabPage1);
            this.tabControlCars.Controls.Add(this.tabPage2);
            this.tabControlCars.Controls.Add(this.tabPage3);
            this.tabControlCars.Controls.Add(this.tabPage4);
            this.tabControlCars.Controls.Add(this.tabPage5);
            this.tabControlCars.Controls.Add(this.tabPage6);
            this.tabControlCars.Controls.Add(this.tabPage7);
            this.tabControlCars.Controls.Add(this.tabPage8);
            this.tabControlCars.Location = new System.Drawing.Point(10, 51);
            this.tabControlCars.Name = "tabControlCars";
            this.tabControlCars.SelectedIndex = 0;
            this.tabControlCars.Size = new System.Drawing.Size(728, 166);
            this.tabControlCars.TabIndex = 105;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.comboBoxVehiclemodel);
            this.tabPage1.Controls.Add(this.comboBoxCarMakes);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.textBoxYearFrom);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.textBoxYearTo);
            this.tabPage1.Controls.Add(this.vMake);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.comboBoxTransmission);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(720, 140);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Cars And Trucks";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // comboBoxVehiclemodel
            // 
            this.comboBoxVehiclemodel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVehiclemodel.FormattingEnabled = true;
            this.comboBoxVehiclemodel.Location = new System.Drawing.Point(6, 87);
            this.comboBoxVehiclemodel.Name = "comboBoxVehiclemodel";
            this.comboBoxVehiclemodel.Size = new System.Drawing.Size(121, 21);
            this.comboBoxVehiclemodel.TabIndex = 90;
            // 
            // comboBoxCarMakes
            // 
            this.comboBoxCarMakes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCarMakes.FormattingEnabled = true;
            this.comboBoxCarMakes.Location = new System.Drawing.Point(6, 29);
            this.comboBoxCarMakes.Name = "comboBoxCarMakes";
            this.comboBoxCarMakes.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCarMakes.TabIndex = 89;
            this.comboBoxCarMakes.SelectedIndexChanged += new System.EventHandler(this.comboBoxCarMakes_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new System.Drawing.Point(216, 13);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(108, 13);
            this.label26.TabIndex = 96;
            this.label26.Text = "Transmission type";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label25.Location = new System.Drawing.Point(3, 71);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(86, 13);
            this.label25.TabIndex = 95;
            this.label25.Text = "Vehicle model";
            // 
            // textBoxYearFrom
            // 
            this.textBoxYearFrom.Location = new System.Drawing.Point(255, 88);
            this.textBoxYearFrom.Name = "textBoxYearFrom";
            this.textBoxYearFrom.Size = new System.Drawing.Size(100, 20);
            this.textBoxYearFrom.TabIndex = 91;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label27.Location = new System.Drawing.Point(216, 72);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(81, 13);
            this.label27.TabIndex = 97;
            this.label27.Text = "Vehicle year ";
            // 
            // textBoxYearTo
            // 
            this.textBoxYearTo.Location = new System.Drawing.Point(394, 88);
            this.textBoxYearTo.Name = "textBoxYearTo";
            this.textBoxYearTo.Size = new System.Drawing.Size(100, 20);
            this.textBoxYearTo.TabIndex = 92;
            // 
            // vMake
            // 
            this.vMake.AutoSize = true;
            this.vMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vMake.Location = new System.Drawing.Point(3, 13);
            this.vMake.Name = "vMake";
            this.vMake.Size = new System.Drawing.Size(84, 13);
            this.vMake.TabIndex = 94;
            this.vMake.Text = "Vehicle Make";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label29.Location = new System.Drawing.Point(368, 95);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 13);
            this.label29.TabIndex = 99;
            this.label29.Text = "To:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(216, 95);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(33, 13);
            this.label28.TabIndex = 98;
            this.label28.Text = "From:";
            // 
            // comboBoxTransmission
            // 
            this.comboBoxTransmission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransmission.FormattingEnabled = true;
            this.comboBoxTransmission.Location = new System.Drawing.Point(219, 29);
            this.comboBoxTransmission.Name = "comboBoxTransmission";
            this.comboBoxTransmission.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTransmission.TabIndex = 93;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.comboBoxBykeMake);
            this.tabPage2.Controls.Add(this.comboBoxBykeModel);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.comboBoxBykeEngine);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(720, 140);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "MotorCycles";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // comboBoxBykeMake
            // 
            this.comboBoxBykeMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBykeMake.FormattingEnabled = true;
            this.comboBoxBykeMake.Location = new System.Drawing.Point(6, 26);
            this.comboBoxBykeMake.Name = "comboBoxBykeMake";
            this.comboBoxBykeMake.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBykeMake.TabIndex = 89;
            this.comboBoxBykeMake.SelectedIndexChanged += new System.EventHandler(this.comboBoxBykeMake_SelectedIndexChanged);
            // 
            // comboBoxBykeModel
            // 
            this.comboBoxBykeModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBykeModel.FormattingEnabled = true;
            this.comboBoxBykeModel.Location = new System.Drawing.Point(6, 84);
            this.comboBoxBykeModel.Name = "comboBoxBykeModel";
            this.comboBoxBykeModel.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBykeModel.TabIndex = 90;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label36.Location = new System.Drawing.Point(216, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(74, 13);
            this.label36.TabIndex = 96;
            this.label36.Text = "Engine type";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(255, 85);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 91;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label35.Location = new System.Drawing.Point(3, 68);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(106, 13);
            this.label35.TabIndex = 95;
            this.label35.Text = "Motorcycle model";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(394, 85);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.TabIndex = 92;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label34.Location = new System.Drawing.Point(216, 69);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(101, 13);
            this.label34.TabIndex = 97;
            this.label34.Text = "Motorcycle year ";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label24.Location = new System.Drawing.Point(368, 92);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 13);
            this.label24.TabIndex = 99;
            this.label24.Text = "To:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label33.Location = new System.Drawing.Point(3, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(108, 13);
            this.label33.TabIndex = 94;
            this.label33.Text = "Motorcycle  Make";
            // 
            // comboBoxBykeEngine
            // 
            this.comboBoxBykeEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBykeEngine.FormattingEnabled = true;
            this.comboBoxBykeEngine.Location = new System.Drawing.Point(219, 26);
            this.comboBoxBykeEngine.Name = "comboBoxBykeEngine";
            this.comboBoxBykeEngine.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBykeEngine.TabIndex = 93;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label32.Location = new System.Drawing.Point(216, 92);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(33, 13);
            this.label32.TabIndex = 98;
            this.label32.Text = "From:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.textBoxPartVMake);
            this.tabPage3.Controls.Add(this.textBoxPartVModel);
            this.tabPage3.Controls.Add(this.comboBoxPartTypes);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.textBoxPartYearFrom);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.textBoxPartyearTo);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(720, 140);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Part and Accessoars";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // textBoxPartVMake
            // 
            this.textBoxPartVMake.Location = new System.Drawing.Point(221, 27);
            this.textBoxPartVMake.Name = "textBoxPartVMake";
            this.textBoxPartVMake.Size = new System.Drawing.Size(136, 20);
            this.textBoxPartVMake.TabIndex = 101;
            // 
            // textBoxPartVModel
            // 
            this.textBoxPartVModel.Location = new System.Drawing.Point(11, 84);
            this.textBoxPartVModel.Name = "textBoxPartVModel";
            this.textBoxPartVModel.Size = new System.Drawing.Size(118, 20);
            this.textBoxPartVModel.TabIndex = 100;
            // 
            // comboBoxPartTypes
            // 
            this.comboBoxPartTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPartTypes.FormattingEnabled = true;
            this.comboBoxPartTypes.Location = new System.Drawing.Point(8, 26);
            this.comboBoxPartTypes.Name = "comboBoxPartTypes";
            this.comboBoxPartTypes.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPartTypes.TabIndex = 89;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label42.Location = new System.Drawing.Point(218, 10);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(83, 13);
            this.label42.TabIndex = 96;
            this.label42.Text = "Vehicle make";
            // 
            // textBoxPartYearFrom
            // 
            this.textBoxPartYearFrom.Location = new System.Drawing.Point(257, 85);
            this.textBoxPartYearFrom.Name = "textBoxPartYearFrom";
            this.textBoxPartYearFrom.Size = new System.Drawing.Size(100, 20);
            this.textBoxPartYearFrom.TabIndex = 91;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label41.Location = new System.Drawing.Point(5, 68);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(86, 13);
            this.label41.TabIndex = 95;
            this.label41.Text = "Vehicle model";
            // 
            // textBoxPartyearTo
            // 
            this.textBoxPartyearTo.Location = new System.Drawing.Point(396, 85);
            this.textBoxPartyearTo.Name = "textBoxPartyearTo";
            this.textBoxPartyearTo.Size = new System.Drawing.Size(100, 20);
            this.textBoxPartyearTo.TabIndex = 92;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label40.Location = new System.Drawing.Point(218, 69);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(81, 13);
            this.label40.TabIndex = 97;
            this.label40.Text = "Vehicle year ";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label37.Location = new System.Drawing.Point(370, 92);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(23, 13);
            this.label37.TabIndex = 99;
            this.label37.Text = "To:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label39.Location = new System.Drawing.Point(5, 10);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(58, 13);
            this.label39.TabIndex = 94;
            this.label39.Text = "Part type";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label38.Location = new System.Drawing.Point(218, 92);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(33, 13);
            this.label38.TabIndex = 98;
            this.label38.Text = "From:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.comboBoxPowersportype);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(720, 140);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "PowerSports";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // comboBoxPowersportype
            // 
            this.comboBoxPowersportype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPowersportype.FormattingEnabled = true;
            this.comboBoxPowersportype.Location = new System.Drawing.Point(9, 23);
            this.comboBoxPowersportype.Name = "comboBoxPowersportype";
            this.comboBoxPowersportype.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPowersportype.TabIndex = 95;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label44.Location = new System.Drawing.Point(6, 7);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(98, 13);
            this.label44.TabIndex = 96;
            this.label44.Text = "Powersport type";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.comboBoxBoatType);
            this.tabPage5.Controls.Add(this.label43);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(720, 140);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Boats";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // comboBoxBoatType
            // 
            this.comboBoxBoatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBoatType.FormattingEnabled = true;
            this.comboBoxBoatType.Location = new System.Drawing.Point(9, 23);
            this.comboBoxBoatType.Name = "comboBoxBoatType";
            this.comboBoxBoatType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBoatType.TabIndex = 89;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label43.Location = new System.Drawing.Point(6, 7);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(61, 13);
            this.label43.TabIndex = 94;
            this.label43.Text = "Boat type";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.comboBoxComtruckClass);
            this.tabPage6.Controls.Add(this.label45);
            this.tabPage6.Controls.Add(this.comboBoxComTruckType);
            this.tabPage6.Controls.Add(this.label46);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(720, 140);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Commersial Trucks";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // comboBoxComtruckClass
            // 
            this.comboBoxComtruckClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComtruckClass.FormattingEnabled = true;
            this.comboBoxComtruckClass.Location = new System.Drawing.Point(218, 38);
            this.comboBoxComtruckClass.Name = "comboBoxComtruckClass";
            this.comboBoxComtruckClass.Size = new System.Drawing.Size(121, 21);
            this.comboBoxComtruckClass.TabIndex = 99;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label45.Location = new System.Drawing.Point(22, 22);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(35, 13);
            this.label45.TabIndex = 98;
            this.label45.Text = "Type";
            // 
            // comboBoxComTruckType
            // 
            this.comboBoxComTruckType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComTruckType.FormattingEnabled = true;
            this.comboBoxComTruckType.Location = new System.Drawing.Point(25, 38);
            this.comboBoxComTruckType.Name = "comboBoxComTruckType";
            this.comboBoxComTruckType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxComTruckType.TabIndex = 97;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label46.Location = new System.Drawing.Point(215, 22);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(37, 13);
            this.label46.TabIndex = 100;
            this.label46.Text = "Class";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.comboBoxRVSLenght);
            this.tabPage7.Controls.Add(this.label48);
            this.tabPage7.Controls.Add(this.comboBoxRVSType);
            this.tabPage7.Controls.Add(this.label47);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(720, 140);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "RVs and Campers";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // comboBoxRVSLenght
            // 
            this.comboBoxRVSLenght.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRVSLenght.FormattingEnabled = true;
            this.comboBoxRVSLenght.Location = new System.Drawing.Point(215, 33);
            this.comboBoxRVSLenght.Name = "comboBoxRVSLenght";
            this.comboBoxRVSLenght.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRVSLenght.TabIndex = 95;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label48.Location = new System.Drawing.Point(19, 17);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(35, 13);
            this.label48.TabIndex = 94;
            this.label48.Text = "Type";
            // 
            // comboBoxRVSType
            // 
            this.comboBoxRVSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRVSType.FormattingEnabled = true;
            this.comboBoxRVSType.Location = new System.Drawing.Point(22, 33);
            this.comboBoxRVSType.Name = "comboBoxRVSType";
            this.comboBoxRVSType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRVSType.TabIndex = 89;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label47.Location = new System.Drawing.Point(212, 17);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(83, 13);
            this.label47.TabIndex = 96;
            this.label47.Text = "Length (Feet)";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.comboBoxMobOthers);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(720, 140);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Other Vehicles & Trailers";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // comboBoxMobOthers
            // 
            this.comboBoxMobOthers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMobOthers.FormattingEnabled = true;
            this.comboBoxMobOthers.Location = new System.Drawing.Point(13, 15);
            this.comboBoxMobOthers.Name = "comboBoxMobOthers";
            this.comboBoxMobOthers.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMobOthers.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label31.Location = new System.Drawing.Point(7, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(154, 13);
            this.label31.TabIndex = 101;
            this.label31.Text = "What are you looking for?";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label30.Location = new System.Drawing.Point(36, 255);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(179, 13);
            this.label30.TabIndex = 100;
            this.label30.Text = "Enter keyword or item number ";
            // 
            // searchParticularCats
            // 
            this.searchParticularCats.BackColor = System.Drawing.Color.Gainsboro;
            this.searchParticularCats.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.searchParticularCats.Image = global::BullFrog.Properties.Resources.earth_big;
            this.searchParticularCats.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.searchParticularCats.Location = new System.Drawing.Point(36, 450);
            this.searchParticularCats.Name = "searchParticularCats";
            this.searchParticularCats.Size = new System.Drawing.Size(144, 44);
            this.searchParticularCats.TabIndex = 87;
            this.searchParticularCats.Text = "Search Now and Display Results";
            this.searchParticularCats.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchParticularCats.UseVisualStyleBackColor = false;
            this.searchParticularCats.Click += new System.EventHandler(this.searchParticularCats_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(33, 396);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 13);
            this.label23.TabIndex = 86;
            this.label23.Text = "Sort By";
            // 
            // checkBoxMotoItemWithin
            // 
            this.checkBoxMotoItemWithin.AutoSize = true;
            this.checkBoxMotoItemWithin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxMotoItemWithin.Location = new System.Drawing.Point(36, 329);
            this.checkBoxMotoItemWithin.Name = "checkBoxMotoItemWithin";
            this.checkBoxMotoItemWithin.Size = new System.Drawing.Size(79, 17);
            this.checkBoxMotoItemWithin.TabIndex = 77;
            this.checkBoxMotoItemWithin.Text = "Item Within";
            this.checkBoxMotoItemWithin.UseVisualStyleBackColor = true;
            this.checkBoxMotoItemWithin.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // comboBoxMilesWithin
            // 
            this.comboBoxMilesWithin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMilesWithin.Enabled = false;
            this.comboBoxMilesWithin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBoxMilesWithin.FormattingEnabled = true;
            this.comboBoxMilesWithin.Location = new System.Drawing.Point(121, 327);
            this.comboBoxMilesWithin.Name = "comboBoxMilesWithin";
            this.comboBoxMilesWithin.Size = new System.Drawing.Size(48, 21);
            this.comboBoxMilesWithin.TabIndex = 78;
            // 
            // textBoxZipMotors
            // 
            this.textBoxZipMotors.Enabled = false;
            this.textBoxZipMotors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxZipMotors.Location = new System.Drawing.Point(154, 355);
            this.textBoxZipMotors.Name = "textBoxZipMotors";
            this.textBoxZipMotors.Size = new System.Drawing.Size(100, 20);
            this.textBoxZipMotors.TabIndex = 79;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(49, 358);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(99, 13);
            this.label22.TabIndex = 80;
            this.label22.Text = "ZIP or Postal Code ";
            // 
            // checkBoxMomtoComplete
            // 
            this.checkBoxMomtoComplete.AutoSize = true;
            this.checkBoxMomtoComplete.Location = new System.Drawing.Point(215, 297);
            this.checkBoxMomtoComplete.Name = "checkBoxMomtoComplete";
            this.checkBoxMomtoComplete.Size = new System.Drawing.Size(132, 17);
            this.checkBoxMomtoComplete.TabIndex = 20;
            this.checkBoxMomtoComplete.Text = "Complete Listings Only";
            this.checkBoxMomtoComplete.UseVisualStyleBackColor = true;
            // 
            // checkBoxMotoTitleDescription
            // 
            this.checkBoxMotoTitleDescription.AutoSize = true;
            this.checkBoxMotoTitleDescription.Location = new System.Drawing.Point(36, 297);
            this.checkBoxMotoTitleDescription.Name = "checkBoxMotoTitleDescription";
            this.checkBoxMotoTitleDescription.Size = new System.Drawing.Size(161, 17);
            this.checkBoxMotoTitleDescription.TabIndex = 19;
            this.checkBoxMotoTitleDescription.Text = "Search Title And Description";
            this.checkBoxMotoTitleDescription.UseVisualStyleBackColor = true;
            // 
            // textBoxMobileKeyWord
            // 
            this.textBoxMobileKeyWord.Location = new System.Drawing.Point(36, 271);
            this.textBoxMobileKeyWord.Name = "textBoxMobileKeyWord";
            this.textBoxMobileKeyWord.Size = new System.Drawing.Size(194, 20);
            this.textBoxMobileKeyWord.TabIndex = 18;
            // 
            // tabSearchBySeller
            // 
            this.tabSearchBySeller.Controls.Add(this.button7);
            this.tabSearchBySeller.Controls.Add(this.pictureBox2);
            this.tabSearchBySeller.Controls.Add(this.SearchBySeller);
            this.tabSearchBySeller.Controls.Add(this.comboBoxSortBySeller);
            this.tabSearchBySeller.Controls.Add(this.checkBoxExactMatchesSearch);
            this.tabSearchBySeller.Controls.Add(this.comboBoxTimeBySeller);
            this.tabSearchBySeller.Controls.Add(this.checkBoxIncludeSearchId);
            this.tabSearchBySeller.Controls.Add(this.label19);
            this.tabSearchBySeller.Controls.Add(this.label14);
            this.tabSearchBySeller.Controls.Add(this.label11);
            this.tabSearchBySeller.Controls.Add(this.textSellerIdSearch);
            this.tabSearchBySeller.Location = new System.Drawing.Point(4, 22);
            this.tabSearchBySeller.Name = "tabSearchBySeller";
            this.tabSearchBySeller.Size = new System.Drawing.Size(782, 544);
            this.tabSearchBySeller.TabIndex = 2;
            this.tabSearchBySeller.Text = "Search Items By Selller";
            this.tabSearchBySeller.UseVisualStyleBackColor = true;
            // 
            // SearchBySeller
            // 
            this.SearchBySeller.BackColor = System.Drawing.Color.Gainsboro;
            this.SearchBySeller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SearchBySeller.Image = global::BullFrog.Properties.Resources.earth_big;
            this.SearchBySeller.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SearchBySeller.Location = new System.Drawing.Point(20, 234);
            this.SearchBySeller.Name = "SearchBySeller";
            this.SearchBySeller.Size = new System.Drawing.Size(146, 39);
            this.SearchBySeller.TabIndex = 9;
            this.SearchBySeller.Text = "Search Now and Display Results";
            this.SearchBySeller.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchBySeller.UseVisualStyleBackColor = false;
            this.SearchBySeller.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // comboBoxSortBySeller
            // 
            this.comboBoxSortBySeller.FormattingEnabled = true;
            this.comboBoxSortBySeller.Location = new System.Drawing.Point(20, 188);
            this.comboBoxSortBySeller.Name = "comboBoxSortBySeller";
            this.comboBoxSortBySeller.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSortBySeller.TabIndex = 7;
            // 
            // checkBoxExactMatchesSearch
            // 
            this.checkBoxExactMatchesSearch.AutoSize = true;
            this.checkBoxExactMatchesSearch.Location = new System.Drawing.Point(20, 135);
            this.checkBoxExactMatchesSearch.Name = "checkBoxExactMatchesSearch";
            this.checkBoxExactMatchesSearch.Size = new System.Drawing.Size(213, 17);
            this.checkBoxExactMatchesSearch.TabIndex = 6;
            this.checkBoxExactMatchesSearch.Text = "Show close and exact User ID matches";
            this.checkBoxExactMatchesSearch.UseVisualStyleBackColor = true;
            // 
            // comboBoxTimeBySeller
            // 
            this.comboBoxTimeBySeller.FormattingEnabled = true;
            this.comboBoxTimeBySeller.Location = new System.Drawing.Point(182, 104);
            this.comboBoxTimeBySeller.Name = "comboBoxTimeBySeller";
            this.comboBoxTimeBySeller.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTimeBySeller.TabIndex = 5;
            // 
            // checkBoxIncludeSearchId
            // 
            this.checkBoxIncludeSearchId.AutoSize = true;
            this.checkBoxIncludeSearchId.Location = new System.Drawing.Point(20, 108);
            this.checkBoxIncludeSearchId.Name = "checkBoxIncludeSearchId";
            this.checkBoxIncludeSearchId.Size = new System.Drawing.Size(146, 17);
            this.checkBoxIncludeSearchId.TabIndex = 4;
            this.checkBoxIncludeSearchId.Text = "Include Complete Listings";
            this.checkBoxIncludeSearchId.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(17, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(131, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Enter Seller\'s User Id:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(17, 172);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Sort By";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(7, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(220, 24);
            this.label11.TabIndex = 1;
            this.label11.Text = "Search Items By Seller";
            // 
            // textSellerIdSearch
            // 
            this.textSellerIdSearch.Location = new System.Drawing.Point(20, 67);
            this.textSellerIdSearch.Name = "textSellerIdSearch";
            this.textSellerIdSearch.Size = new System.Drawing.Size(159, 20);
            this.textSellerIdSearch.TabIndex = 0;
            // 
            // tabSsearchByBidder
            // 
            this.tabSsearchByBidder.Controls.Add(this.button8);
            this.tabSsearchByBidder.Controls.Add(this.pictureBox3);
            this.tabSsearchByBidder.Controls.Add(this.radioAsHigherBidder);
            this.tabSsearchByBidder.Controls.Add(this.radioEbenNotTheHigher);
            this.tabSsearchByBidder.Controls.Add(this.button5);
            this.tabSsearchByBidder.Controls.Add(this.checkBoxBidderSearchComplete);
            this.tabSsearchByBidder.Controls.Add(this.label20);
            this.tabSsearchByBidder.Controls.Add(this.label21);
            this.tabSsearchByBidder.Controls.Add(this.textBoxBidderIdSearch);
            this.tabSsearchByBidder.Location = new System.Drawing.Point(4, 22);
            this.tabSsearchByBidder.Name = "tabSsearchByBidder";
            this.tabSsearchByBidder.Size = new System.Drawing.Size(782, 544);
            this.tabSsearchByBidder.TabIndex = 3;
            this.tabSsearchByBidder.Text = "Search Items By Bidder";
            this.tabSsearchByBidder.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Gainsboro;
            this.button8.Image = global::BullFrog.Properties.Resources._return;
            this.button8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button8.Location = new System.Drawing.Point(694, 513);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(81, 23);
            this.button8.TabIndex = 107;
            this.button8.Text = "Close";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // radioAsHigherBidder
            // 
            this.radioAsHigherBidder.AutoSize = true;
            this.radioAsHigherBidder.Location = new System.Drawing.Point(20, 177);
            this.radioAsHigherBidder.Name = "radioAsHigherBidder";
            this.radioAsHigherBidder.Size = new System.Drawing.Size(114, 17);
            this.radioAsHigherBidder.TabIndex = 17;
            this.radioAsHigherBidder.TabStop = true;
            this.radioAsHigherBidder.Text = "As high bidder only";
            this.radioAsHigherBidder.UseVisualStyleBackColor = true;
            // 
            // radioEbenNotTheHigher
            // 
            this.radioEbenNotTheHigher.AutoSize = true;
            this.radioEbenNotTheHigher.Location = new System.Drawing.Point(20, 144);
            this.radioEbenNotTheHigher.Name = "radioEbenNotTheHigher";
            this.radioEbenNotTheHigher.Size = new System.Drawing.Size(149, 17);
            this.radioEbenNotTheHigher.TabIndex = 16;
            this.radioEbenNotTheHigher.TabStop = true;
            this.radioEbenNotTheHigher.Text = "Even if not the high bidder";
            this.radioEbenNotTheHigher.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Gainsboro;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button5.Image = global::BullFrog.Properties.Resources.earth_big;
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.Location = new System.Drawing.Point(20, 214);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(149, 47);
            this.button5.TabIndex = 15;
            this.button5.Text = "Search Now and Display Results";
            this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click_2);
            // 
            // checkBoxBidderSearchComplete
            // 
            this.checkBoxBidderSearchComplete.AutoSize = true;
            this.checkBoxBidderSearchComplete.Location = new System.Drawing.Point(20, 105);
            this.checkBoxBidderSearchComplete.Name = "checkBoxBidderSearchComplete";
            this.checkBoxBidderSearchComplete.Size = new System.Drawing.Size(211, 17);
            this.checkBoxBidderSearchComplete.TabIndex = 13;
            this.checkBoxBidderSearchComplete.Text = "Include Complete Listings (last 30 days)";
            this.checkBoxBidderSearchComplete.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(17, 53);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(135, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Enter Bidder\'s User Id:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(7, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(227, 24);
            this.label21.TabIndex = 11;
            this.label21.Text = "Search Items By Bidder";
            // 
            // textBoxBidderIdSearch
            // 
            this.textBoxBidderIdSearch.Location = new System.Drawing.Point(20, 69);
            this.textBoxBidderIdSearch.Name = "textBoxBidderIdSearch";
            this.textBoxBidderIdSearch.Size = new System.Drawing.Size(159, 20);
            this.textBoxBidderIdSearch.TabIndex = 10;
            // 
            // CreateSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.Name = "CreateSearch";
            this.Text = "Create Auction Search";
            this.Load += new System.EventHandler(this.CreateSearch_Load);
            this.tabControl1.ResumeLayout(false);
            this.SearchSetup.ResumeLayout(false);
            this.SearchSetup.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabWatchCategory.ResumeLayout(false);
            this.tabWatchCategory.PerformLayout();
            this.tabControlCars.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabSearchBySeller.ResumeLayout(false);
            this.tabSearchBySeller.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabSsearchByBidder.ResumeLayout(false);
            this.tabSsearchByBidder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
