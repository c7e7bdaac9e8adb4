/*
 * Set Watch Options dialog for one watched auction. It shows the auction's itemOptions row (alert
 * interval, popup on change, sound and sound file, price limit, open browser on change); OK writes
 * the edited values back to that row, Cancel closes and stores nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BullFrog;

namespace Tadpole
{
	public class WatchProperites : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lAlert;
		private System.Windows.Forms.ComboBox alertInterval;
		private System.Windows.Forms.CheckBox popOnChange;
		private System.Windows.Forms.CheckBox playSound;
		private System.Windows.Forms.TextBox soundPath;
		private System.Windows.Forms.Button browseSound;
		private System.Windows.Forms.Label lPriceLimit;
		private System.Windows.Forms.TextBox priceLimit;
		private System.Windows.Forms.CheckBox showOnChange;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.OpenFileDialog openSound;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The watched auction's id; both loading and saving find its itemOptions row by it.
		/// </summary>
		private string itemId;
		/// <summary>
		/// Minutes of each alertInterval entry, in the combo's order; entry 0 is "None" (0).
		/// </summary>
		private List<int> alertMinutes = new List<int>();

		public WatchProperites(string itemId)
		{
			InitializeComponent();
			this.itemId = itemId;
			this.Text = "Set Watch Options - " + itemId;
			// alertMinutes and the combo's items are filled in step, so one index names the same
			// entry in both; intervals of 5 and 15 give None, 5 minutes, 15 minutes at indexes 0,
			// 1, 2.
			alertMinutes.Add(0);
			alertInterval.Items.Add("None");
			foreach (TimeInterval interval in TimeInterval.getIntervals())
			{
				alertMinutes.Add(interval.Minutes);
				alertInterval.Items.Add(interval.Minutes + " minutes");
			}
			// With no options row for itemId, Rows[0] throws and the dialog is never shown.
			loadRow(itemOptions.selectSingleOption(itemId).Rows[0]);
		}

		private void loadRow(DataRow row)
		{
			// The stored minutes are turned back into a combo index through alertMinutes; with
			// intervals 5 and 15, a stored 15 selects index 2.
			alertInterval.SelectedIndex = alertMinutes.IndexOf(Convert.ToInt32(row["alert"]));
			// These casts need boolean column values; a DBNull there throws InvalidCastException.
			popOnChange.Checked = (bool)row["popOnChange"];
			playSound.Checked = (bool)row["playSound"];
			soundPath.Text = row["soundPath"].ToString();
			priceLimit.Text = row["priceLimit"].ToString();
			showOnChange.Checked = (bool)row["showOnChange"];
		}

		private void browseSound_Click(object sender, EventArgs e)
		{
			if (openSound.ShowDialog() == DialogResult.OK)
			{
				soundPath.Text = openSound.FileName;
				// Choosing a file also turns sound on.
				playSound.Checked = true;
			}
		}

		/// <summary>
		/// Stores the options and closes; an invalid price limit keeps the dialog open and stores
		/// nothing. An empty price limit is stored as 0 (no limit).
		/// </summary>
		private void ok_Click(object sender, EventArgs e)
		{
			string limit = priceLimit.Text.Trim();
			if (limit.Length == 0)
				limit = "0";
			// The check runs on the trimmed text, so " 12.5 " is tested as "12.5".
			if (!Validator.isNumber(limit))
			{
				MessageBox.Show("The price limit must be a valid number");
				return;
			}
			// The row is read again here and handed back to the same itemOptions instance's
			// updateDb, which stores the edits.
			var opts = new itemOptions();
			DataTable t = opts.selectOptions(itemId);
			DataRow row = t.Rows[0];
			// Index back to minutes through alertMinutes; index 0, None, stores 0.
			row["alert"] = alertMinutes[alertInterval.SelectedIndex];
			row["popOnChange"] = popOnChange.Checked;
			row["playSound"] = playSound.Checked;
			row["soundPath"] = soundPath.Text;
			// The limit is stored as the checked text, not as a parsed number.
			row["priceLimit"] = limit;
			row["showOnChange"] = showOnChange.Checked;
			opts.updateDb(t);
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
		/// alertInterval gets no items here; the constructor adds them after this returns.
		/// </summary>
		private void InitializeComponent()
		{
			this.lAlert = new System.Windows.Forms.Label();
			this.alertInterval = new System.Windows.Forms.ComboBox();
			this.popOnChange = new System.Windows.Forms.CheckBox();
			this.playSound = new System.Windows.Forms.CheckBox();
			this.soundPath = new System.Windows.Forms.TextBox();
			this.browseSound = new System.Windows.Forms.Button();
			this.lPriceLimit = new System.Windows.Forms.Label();
			this.priceLimit = new System.Windows.Forms.TextBox();
			this.showOnChange = new System.Windows.Forms.CheckBox();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.openSound = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// lAlert
			this.lAlert.AutoSize = true;
			this.lAlert.Location = new System.Drawing.Point(12, 15);
			this.lAlert.Name = "lAlert";
			this.lAlert.Text = "Alert me every";
			// alertInterval
			this.alertInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.alertInterval.Location = new System.Drawing.Point(110, 12);
			this.alertInterval.Name = "alertInterval";
			this.alertInterval.Size = new System.Drawing.Size(120, 21);
			this.alertInterval.TabIndex = 0;
			// popOnChange
			this.popOnChange.AutoSize = true;
			this.popOnChange.Location = new System.Drawing.Point(15, 44);
			this.popOnChange.Name = "popOnChange";
			this.popOnChange.TabIndex = 1;
			this.popOnChange.Text = "Show a popup when the auction changes";
			// playSound
			this.playSound.AutoSize = true;
			this.playSound.Location = new System.Drawing.Point(15, 70);
			this.playSound.Name = "playSound";
			this.playSound.TabIndex = 2;
			this.playSound.Text = "Play a sound";
			// soundPath
			this.soundPath.Location = new System.Drawing.Point(15, 94);
			this.soundPath.Name = "soundPath";
			this.soundPath.Size = new System.Drawing.Size(230, 20);
			this.soundPath.TabIndex = 3;
			// browseSound
			this.browseSound.BackColor = System.Drawing.Color.Gainsboro;
			this.browseSound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.browseSound.Image = global::BullFrog.Properties.Resources.sound;
			this.browseSound.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.browseSound.Location = new System.Drawing.Point(251, 92);
			this.browseSound.Name = "browseSound";
			this.browseSound.Size = new System.Drawing.Size(75, 23);
			this.browseSound.TabIndex = 4;
			this.browseSound.Text = "Browse";
			this.browseSound.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.browseSound.UseVisualStyleBackColor = false;
			this.browseSound.Click += new System.EventHandler(this.browseSound_Click);
			// lPriceLimit
			this.lPriceLimit.AutoSize = true;
			this.lPriceLimit.Location = new System.Drawing.Point(12, 127);
			this.lPriceLimit.Name = "lPriceLimit";
			this.lPriceLimit.Text = "Price limit";
			// priceLimit
			this.priceLimit.Location = new System.Drawing.Point(110, 124);
			this.priceLimit.Name = "priceLimit";
			this.priceLimit.Size = new System.Drawing.Size(80, 20);
			this.priceLimit.TabIndex = 5;
			// showOnChange
			this.showOnChange.AutoSize = true;
			this.showOnChange.Location = new System.Drawing.Point(15, 154);
			this.showOnChange.Name = "showOnChange";
			this.showOnChange.TabIndex = 6;
			this.showOnChange.Text = "Open the auction in the browser when it changes";
			// ok
			this.ok.BackColor = System.Drawing.Color.Gainsboro;
			this.ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ok.Image = global::BullFrog.Properties.Resources.save;
			this.ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ok.Location = new System.Drawing.Point(170, 186);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.TabIndex = 7;
			this.ok.Text = "OK";
			this.ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ok.UseVisualStyleBackColor = false;
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// cancel
			this.cancel.BackColor = System.Drawing.Color.Gainsboro;
			this.cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cancel.Image = global::BullFrog.Properties.Resources._return;
			this.cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cancel.Location = new System.Drawing.Point(251, 186);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(75, 23);
			this.cancel.TabIndex = 8;
			this.cancel.Text = "Cancel";
			this.cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cancel.UseVisualStyleBackColor = false;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// openSound
			this.openSound.Filter = "Sound files (*.mp3;*.wav)|*.mp3;*.wav";
			// WatchProperites
			this.AcceptButton = this.ok;
			this.CancelButton = this.cancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(340, 222);
			this.Controls.Add(this.lAlert);
			this.Controls.Add(this.alertInterval);
			this.Controls.Add(this.popOnChange);
			this.Controls.Add(this.playSound);
			this.Controls.Add(this.soundPath);
			this.Controls.Add(this.browseSound);
			this.Controls.Add(this.lPriceLimit);
			this.Controls.Add(this.priceLimit);
			this.Controls.Add(this.showOnChange);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WatchProperites";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set Watch Options";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
