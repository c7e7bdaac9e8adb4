/*
 * Adds one auction from an item number or URL. The click handler builds a page address, fetches it
 * with URLFetcher, parses it with ItemContentParser into an item, and saves that item unless one
 * with the same id is already stored. Any exception on that path ends in one error message, and
 * the loading label is hidden afterwards either way.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BullFrog
{
	public class AddItem : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox idUrl;
		private System.Windows.Forms.Button addAuction;
		private System.Windows.Forms.Label lidUrl;
		private System.Windows.Forms.Label label1;

		private System.ComponentModel.IContainer components;

		public AddItem(){
			InitializeComponent();
		}

		private void addAuction_Click(object sender, System.EventArgs e)
		{
			if(this.idUrl.Text.Equals(""))
			{
				MessageBox.Show("Please enter Auction Id or URL");
			}
			else
			{
				try{
					string fetch ;
					if(this.idUrl.Text.StartsWith("http://")){
						fetch = this.idUrl.Text;
					}else{
						fetch = "http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=" + this.idUrl.Text;
					}
					// Shown and painted before the fetch because the fetch and parse run on the UI
					// thread and the form waits until they finish.
					this.label1.Visible = true;
					this.label1.Refresh();
					URLFetcher fetcher = new URLFetcher();
					string webContent = fetcher.fetch(fetch);
					ItemContentParser parser = new ItemContentParser(webContent);
					item fetchedContent = parser.parse();
					if(item.exists(fetchedContent.id)){
						MessageBox.Show("Auction Already exists in the Database");
					}else{
						fetchedContent.saveItem();
						// Cleared only after a save, so after a duplicate or an error the entered
						// text stays for another try.
						this.idUrl.Text ="";
					}
				}catch(System.Exception){
					MessageBox.Show("Could not find information about this Item");
				}
				this.label1.Visible = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent(){
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddItem));
			this.idUrl = new System.Windows.Forms.TextBox();
			this.lidUrl = new System.Windows.Forms.Label();
			this.addAuction = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// idUrl
			// 
			this.idUrl.Location = new System.Drawing.Point(15, 25);
			this.idUrl.Name = "idUrl";
			this.idUrl.Size = new System.Drawing.Size(120, 20);
			this.idUrl.TabIndex = 23;
			// 
			// lidUrl
			// 
			this.lidUrl.AutoSize = true;
			this.lidUrl.Location = new System.Drawing.Point(12, 9);
			this.lidUrl.Name = "lidUrl";
			this.lidUrl.Size = new System.Drawing.Size(118, 13);
			this.lidUrl.TabIndex = 25;
			this.lidUrl.Text = "Auction number or URL";
			// 
			// addAuction
			// 
			this.addAuction.AutoEllipsis = true;
			this.addAuction.BackColor = System.Drawing.Color.Gainsboro;
			this.addAuction.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.addAuction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.addAuction.Image = global::BullFrog.Properties.Resources.add;
			this.addAuction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.addAuction.Location = new System.Drawing.Point(141, 25);
			this.addAuction.Name = "addAuction";
			this.addAuction.Size = new System.Drawing.Size(124, 23);
			this.addAuction.TabIndex = 24;
			this.addAuction.Text = "Add New Auction";
			this.addAuction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.addAuction.UseVisualStyleBackColor = true;
			this.addAuction.Click += new System.EventHandler(this.addAuction_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(12, 61);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(196, 13);
			this.label1.TabIndex = 26;
			this.label1.Text = "Loadig Auction Information. Please wait.";
			this.label1.Visible = false;
			// 
			// AddItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(279, 74);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.idUrl);
			this.Controls.Add(this.addAuction);
			this.Controls.Add(this.lidUrl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(287, 101);
			this.MinimumSize = new System.Drawing.Size(287, 101);
			this.Name = "AddItem";
			this.Text = "Add Auction";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
