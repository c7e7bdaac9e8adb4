/*
 * Small fixed-size dialog for the companion auction tool. A read-only text box shows text from the
 * form's resources. Download opens the tool's download page through Links.openLink. Browse lets
 * the user pick the tool's executable, stores that path in the application properties and then
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BullFrog;


namespace Tadpole
{
	public class AuctionInquisitor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Button browse;
		private System.Windows.Forms.OpenFileDialog openFile;
		private System.Windows.Forms.Button Download;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuctionInquisitor));
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.browse = new System.Windows.Forms.Button();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.Download = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Menu;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox1.Size = new System.Drawing.Size(397, 97);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // browse
            // 
            this.browse.BackColor = System.Drawing.Color.Gainsboro;
            this.browse.Image = global::BullFrog.Properties.Resources.options;
            this.browse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.browse.Location = new System.Drawing.Point(312, 115);
            this.browse.Name = "browse";
            this.browse.Size = new System.Drawing.Size(75, 23);
            this.browse.TabIndex = 1;
            this.browse.Text = "Browse";
            this.browse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.browse.UseVisualStyleBackColor = false;
            this.browse.Click += new System.EventHandler(this.browse_Click);
            // 
            // openFile
            // 
            this.openFile.FileName = "ai.exe";
            this.openFile.Filter = "(*.exe)|*.exe";
            this.openFile.InitialDirectory = "c:\\program files\\";
            // 
            // Download
            // 
            this.Download.BackColor = System.Drawing.Color.Gainsboro;
            this.Download.Image = global::BullFrog.Properties.Resources.earth2;
            this.Download.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Download.Location = new System.Drawing.Point(12, 115);
            this.Download.Name = "Download";
            this.Download.Size = new System.Drawing.Size(90, 23);
            this.Download.TabIndex = 2;
            this.Download.Text = "Download";
            this.Download.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Download.UseVisualStyleBackColor = false;
            this.Download.Click += new System.EventHandler(this.Download_Click);
            // 
            // AuctionInquisitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 153);
            this.Controls.Add(this.Download);
            this.Controls.Add(this.browse);
            this.Controls.Add(this.richTextBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(420, 180);
            this.MinimumSize = new System.Drawing.Size(420, 180);
            this.Name = "AuctionInquisitor";
            this.Text = "Auction Inquisitor";
            this.ResumeLayout(false);

		}
		#endregion

		public AuctionInquisitor()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Hands a fixed download address to Links.openLink; the form stays open.
        /// </summary>
        private void Download_Click(object sender, System.EventArgs e) {
            Links.openLink("http://www.auctioninquisitor.com/download.htm");
        }

        private void browse_Click(object sender, System.EventArgs e)
        {
            // The path is saved only when the user confirms the file dialog; cancelling changes
            // nothing.
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                // Loads the stored properties, so the other settings are kept when they are
                // written back.
                ApplicationProperties appProp = ApplicationProperties.getProperties();
                appProp.AIPath = openFile.FileName;
                appProp.setProperties();
            }
            // Closes the form whether or not a file was chosen.
            this.Close();
        }
    }
}
