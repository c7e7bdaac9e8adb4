/*
 * Help > About box: shows the program's name, its version (the assembly version) and a one-line
 * description; OK closes it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Tadpole
{
	public class AboutBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label productName;
		private System.Windows.Forms.Label version;
		private System.Windows.Forms.Label description;
		private System.Windows.Forms.Button ok;

		public AboutBox()
		{
			// InitializeComponent has to run first, since it creates the version label that the
			// next line fills in.
			InitializeComponent();
			// The assembly version; Application.ProductVersion may carry a source-revision suffix.
			version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
		}

		/// <summary>
		/// OK is both AcceptButton and CancelButton, so Enter, Esc and a click all end here with
		/// DialogResult.OK.
		/// </summary>
		private void ok_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Fixed-size dialog centred on its owner.
		/// </summary>
		private void InitializeComponent()
		{
			this.productName = new System.Windows.Forms.Label();
			this.version = new System.Windows.Forms.Label();
			this.description = new System.Windows.Forms.Label();
			this.ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// productName
			this.productName.AutoSize = true;
			this.productName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.productName.Location = new System.Drawing.Point(12, 12);
			this.productName.Name = "productName";
			this.productName.Text = "Tadpole Auction Watcher";
			// version
			this.version.AutoSize = true;
			this.version.Location = new System.Drawing.Point(14, 40);
			this.version.Name = "version";
			this.version.Text = "Version";
			// description
			this.description.AutoSize = true;
			this.description.Location = new System.Drawing.Point(14, 62);
			this.description.Name = "description";
			this.description.Text = "Watches eBay auctions and saved searches and alerts you when they change.";
			// ok
			this.ok.BackColor = System.Drawing.Color.Gainsboro;
			this.ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ok.Image = global::BullFrog.Properties.Resources.check;
			this.ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ok.Location = new System.Drawing.Point(345, 90);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.TabIndex = 0;
			this.ok.Text = "OK";
			this.ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ok.UseVisualStyleBackColor = false;
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// AboutBox
			this.AcceptButton = this.ok;
			this.CancelButton = this.ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(432, 125);
			this.Controls.Add(this.productName);
			this.Controls.Add(this.version);
			this.Controls.Add(this.description);
			this.Controls.Add(this.ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Tadpole Auction Watcher";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
