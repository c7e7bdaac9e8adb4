/*
 * Options dialog for the application properties: Auction Inquisitor path, saved-search refresh
 * hours, popup mode, sound, load at startup, eBay site and ship-to country. OK writes them back
 * through ApplicationProperties.setProperties; Cancel closes and leaves them as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BullFrog;

namespace Tadpole
{
	public class GeneralOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lAiPath;
		private System.Windows.Forms.TextBox aiPath;
		private System.Windows.Forms.Button browse;
		private System.Windows.Forms.Label lSearchInterval;
		private System.Windows.Forms.NumericUpDown searchInterval;
		private System.Windows.Forms.Label lShowPopUp;
		private System.Windows.Forms.ComboBox showPopUp;
		private System.Windows.Forms.CheckBox playSound;
		private System.Windows.Forms.CheckBox loadStartup;
		private System.Windows.Forms.Label lEbaySite;
		private System.Windows.Forms.TextBox ebaySite;
		private System.Windows.Forms.Label lShipCountry;
		private System.Windows.Forms.TextBox shipCountry;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.OpenFileDialog openFile;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The loaded properties; OK changes only the fields this dialog shows, so LastOpenRover
		/// is written back as loaded.
		/// </summary>
		private ApplicationProperties props;

		public GeneralOptions()
		{
			InitializeComponent();
			// ok_Click edits and saves this same loaded object.
			props = ApplicationProperties.getProperties();
			aiPath.Text = props.AIPath;
			// NumericUpDown.Value throws outside Minimum..Maximum, so the stored hours are clamped
			// to 1..24 first: 0 shows as 1, 48 as 24.
			searchInterval.Value = Math.Max(searchInterval.Minimum, Math.Min(searchInterval.Maximum, props.SavedSearchesInterval));
			// Only 0 to 2 match the three popup entries; any other stored value selects entry 0,
			// as SelectedIndex would throw past the last item.
			showPopUp.SelectedIndex = props.ShowPopUp >= 0 && props.ShowPopUp <= 2 ? props.ShowPopUp : 0;
			// PlaySound is kept as a number: any nonzero value ticks the box, and ok_Click writes
			// back 1 or 0.
			playSound.Checked = props.PlaySound != 0;
			loadStartup.Checked = props.LoadStartup;
			ebaySite.Text = props.EbaySite;
			shipCountry.Text = props.ShipCountry;
		}

		private void browse_Click(object sender, EventArgs e)
		{
			// Only fills the text box; nothing is stored until OK.
			if (openFile.ShowDialog() == DialogResult.OK)
				aiPath.Text = openFile.FileName;
		}

		private void ok_Click(object sender, EventArgs e)
		{
			props.AIPath = aiPath.Text;
			props.SavedSearchesInterval = (int)searchInterval.Value;
			// No selection reads as -1 and is stored as 0.
			props.ShowPopUp = showPopUp.SelectedIndex < 0 ? 0 : showPopUp.SelectedIndex;
			props.PlaySound = playSound.Checked ? 1 : 0;
			props.LoadStartup = loadStartup.Checked;
			// Site and country are trimmed, so stray spaces are not saved.
			props.EbaySite = ebaySite.Text.Trim();
			props.ShipCountry = shipCountry.Text.Trim();
			// If setProperties throws, the dialog stays open with no DialogResult set.
			props.setProperties();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// BeginInit on searchInterval defers its range checks to EndInit, so Minimum, Maximum and
		/// Value may be set in any order.
		/// </summary>
		private void InitializeComponent()
		{
			this.lAiPath = new System.Windows.Forms.Label();
			this.aiPath = new System.Windows.Forms.TextBox();
			this.browse = new System.Windows.Forms.Button();
			this.lSearchInterval = new System.Windows.Forms.Label();
			this.searchInterval = new System.Windows.Forms.NumericUpDown();
			this.lShowPopUp = new System.Windows.Forms.Label();
			this.showPopUp = new System.Windows.Forms.ComboBox();
			this.playSound = new System.Windows.Forms.CheckBox();
			this.loadStartup = new System.Windows.Forms.CheckBox();
			this.lEbaySite = new System.Windows.Forms.Label();
			this.ebaySite = new System.Windows.Forms.TextBox();
			this.lShipCountry = new System.Windows.Forms.Label();
			this.shipCountry = new System.Windows.Forms.TextBox();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.openFile = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.searchInterval)).BeginInit();
			this.SuspendLayout();
			// lAiPath
			this.lAiPath.AutoSize = true;
			this.lAiPath.Location = new System.Drawing.Point(12, 9);
			this.lAiPath.Name = "lAiPath";
			this.lAiPath.Text = "Auction Inquisitor program";
			// aiPath
			this.aiPath.Location = new System.Drawing.Point(15, 27);
			this.aiPath.Name = "aiPath";
			this.aiPath.Size = new System.Drawing.Size(250, 20);
			this.aiPath.TabIndex = 0;
			// browse
			this.browse.BackColor = System.Drawing.Color.Gainsboro;
			this.browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.browse.Image = global::BullFrog.Properties.Resources.options;
			this.browse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.browse.Location = new System.Drawing.Point(271, 25);
			this.browse.Name = "browse";
			this.browse.Size = new System.Drawing.Size(75, 23);
			this.browse.TabIndex = 1;
			this.browse.Text = "Browse";
			this.browse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.browse.UseVisualStyleBackColor = false;
			this.browse.Click += new System.EventHandler(this.browse_Click);
			// lSearchInterval
			this.lSearchInterval.AutoSize = true;
			this.lSearchInterval.Location = new System.Drawing.Point(12, 62);
			this.lSearchInterval.Name = "lSearchInterval";
			this.lSearchInterval.Text = "Refresh saved searches every (hours)";
			// searchInterval
			this.searchInterval.Location = new System.Drawing.Point(220, 60);
			this.searchInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.searchInterval.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
			this.searchInterval.Name = "searchInterval";
			this.searchInterval.Size = new System.Drawing.Size(45, 20);
			this.searchInterval.TabIndex = 2;
			this.searchInterval.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// lShowPopUp
			this.lShowPopUp.AutoSize = true;
			this.lShowPopUp.Location = new System.Drawing.Point(12, 92);
			this.lShowPopUp.Name = "lShowPopUp";
			this.lShowPopUp.Text = "Popups";
			// showPopUp
			this.showPopUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.showPopUp.Items.AddRange(new object[] { "Each auction's own setting", "Always", "Never" });
			this.showPopUp.Location = new System.Drawing.Point(100, 89);
			this.showPopUp.Name = "showPopUp";
			this.showPopUp.Size = new System.Drawing.Size(165, 21);
			this.showPopUp.TabIndex = 3;
			// playSound
			this.playSound.AutoSize = true;
			this.playSound.Location = new System.Drawing.Point(15, 120);
			this.playSound.Name = "playSound";
			this.playSound.TabIndex = 4;
			this.playSound.Text = "Play sounds";
			// loadStartup
			this.loadStartup.AutoSize = true;
			this.loadStartup.Location = new System.Drawing.Point(15, 145);
			this.loadStartup.Name = "loadStartup";
			this.loadStartup.TabIndex = 5;
			this.loadStartup.Text = "Load at startup";
			// lEbaySite
			this.lEbaySite.AutoSize = true;
			this.lEbaySite.Location = new System.Drawing.Point(12, 177);
			this.lEbaySite.Name = "lEbaySite";
			this.lEbaySite.Text = "eBay site";
			// ebaySite
			this.ebaySite.Location = new System.Drawing.Point(100, 174);
			this.ebaySite.Name = "ebaySite";
			this.ebaySite.Size = new System.Drawing.Size(165, 20);
			this.ebaySite.TabIndex = 6;
			// lShipCountry
			this.lShipCountry.AutoSize = true;
			this.lShipCountry.Location = new System.Drawing.Point(12, 205);
			this.lShipCountry.Name = "lShipCountry";
			this.lShipCountry.Text = "Ship to country";
			// shipCountry
			this.shipCountry.Location = new System.Drawing.Point(100, 202);
			this.shipCountry.Name = "shipCountry";
			this.shipCountry.Size = new System.Drawing.Size(165, 20);
			this.shipCountry.TabIndex = 7;
			// ok
			this.ok.BackColor = System.Drawing.Color.Gainsboro;
			this.ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ok.Image = global::BullFrog.Properties.Resources.save;
			this.ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ok.Location = new System.Drawing.Point(190, 238);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.TabIndex = 8;
			this.ok.Text = "OK";
			this.ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ok.UseVisualStyleBackColor = false;
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// cancel
			this.cancel.BackColor = System.Drawing.Color.Gainsboro;
			this.cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cancel.Image = global::BullFrog.Properties.Resources._return;
			this.cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cancel.Location = new System.Drawing.Point(271, 238);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(75, 23);
			this.cancel.TabIndex = 9;
			this.cancel.Text = "Cancel";
			this.cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cancel.UseVisualStyleBackColor = false;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// openFile
			this.openFile.FileName = "ai.exe";
			this.openFile.Filter = "(*.exe)|*.exe";
			// GeneralOptions
			this.AcceptButton = this.ok;
			this.CancelButton = this.cancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 274);
			this.Controls.Add(this.lAiPath);
			this.Controls.Add(this.aiPath);
			this.Controls.Add(this.browse);
			this.Controls.Add(this.lSearchInterval);
			this.Controls.Add(this.searchInterval);
			this.Controls.Add(this.lShowPopUp);
			this.Controls.Add(this.showPopUp);
			this.Controls.Add(this.playSound);
			this.Controls.Add(this.loadStartup);
			this.Controls.Add(this.lEbaySite);
			this.Controls.Add(this.ebaySite);
			this.Controls.Add(this.lShipCountry);
			this.Controls.Add(this.shipCountry);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GeneralOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			((System.ComponentModel.ISupportInitialize)(this.searchInterval)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
