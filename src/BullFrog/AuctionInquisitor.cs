/*
 * Small fixed-size window for the external Auction Inquisitor program. Download opens its download
 * page through Links.openLink, and Browse lets the user pick an .exe whose path is stored as
 * AIPath in the application properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Media;
using Microsoft.Win32;

namespace BullFrog
{	
	public class AuctionInquisitor : System.Windows.Forms.Form
	{		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Button browse;
		private System.Windows.Forms.OpenFileDialog openFile;
		private System.Windows.Forms.Button Download;

		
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

		public AuctionInquisitor(){
			InitializeComponent();
		}

		void Download_Click(object sender, System.EventArgs e){
			Links.openLink("http://www.auctioninquisitor.com/download.htm");
		}

		void browse_Click(object sender, System.EventArgs e){
			// The chosen path is saved through setProperties before closing; cancelling the dialog
			// closes the window without changing AIPath.
			if (openFile.ShowDialog() == DialogResult.OK){
				ApplicationProperties ap = ApplicationProperties.getProperties();
				ap.AIPath = openFile.FileName;
				ap.setProperties();
				this.Close();
			}else{
				this.Close();
			}
		}
	}

}
