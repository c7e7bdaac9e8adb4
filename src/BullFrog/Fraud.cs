/*
 * A small dialog takes an auction number and passes it to an external program whose path comes
 * from the application properties. The button handler accepts the text only if it parses as a
 * 64-bit integer. It then launches the program if its file exists. Otherwise it shows the
 * AuctionInquisitor dialog, checks once more and launches if the file now exists. The form closes
 * only after a launch.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;

using BullFrog.Properties;

namespace BullFrog
{
    public class Fraud : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox idUrl;

        override protected void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the text box, label and button at fixed positions, wires the button's Click event
        /// to fraudCheck_Click, and loads the form icon from the resource key "$this.Icon".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fraud));
            this.idUrl = new System.Windows.Forms.TextBox();
            this.lidUrl = new System.Windows.Forms.Label();
            this.fraudCheck = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // idUrl
            // 
            this.idUrl.Location = new System.Drawing.Point(15, 25);
            this.idUrl.Name = "idUrl";
            this.idUrl.Size = new System.Drawing.Size(120, 20);
            this.idUrl.TabIndex = 24;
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
            // fraudCheck
            // 
            this.fraudCheck.BackColor = System.Drawing.Color.Gainsboro;
            this.fraudCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fraudCheck.Image = global::BullFrog.Properties.Resources.check;
            this.fraudCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fraudCheck.Location = new System.Drawing.Point(153, 25);
            this.fraudCheck.MaximumSize = new System.Drawing.Size(103, 23);
            this.fraudCheck.MinimumSize = new System.Drawing.Size(103, 23);
            this.fraudCheck.Name = "fraudCheck";
            this.fraudCheck.Size = new System.Drawing.Size(103, 23);
            this.fraudCheck.TabIndex = 26;
            this.fraudCheck.Text = "Fraud Check";
            this.fraudCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fraudCheck.UseVisualStyleBackColor = true;
            this.fraudCheck.Click += new System.EventHandler(this.fraudCheck_Click);
            // 
            // Fraud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 67);
            this.Controls.Add(this.idUrl);
            this.Controls.Add(this.lidUrl);
            this.Controls.Add(this.fraudCheck);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Fraud";
            this.Text = "Fraud Check";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label lidUrl;
        private System.Windows.Forms.Button fraudCheck;

        public Fraud()
        {
            InitializeComponent();
        }

        private void fraudCheck_Click(object sender, EventArgs e)
        {
            ApplicationProperties props = ApplicationProperties.getProperties();
            
            String ai = props.AIPath;
            String param = idUrl.Text;
            if (param == null || param.Equals(""))
            {
                MessageBox.Show("Please insert a valid auction id or url");
                return;
            }
            // Parse serves only as a check and its result is discarded; text that does not parse
            // as a 64-bit integer shows a message and returns.
            try
            {
                Int64.Parse(param);
            }catch(Exception){
                MessageBox.Show("Please insert a valid auction id");
                return;
            }
           
            
            if (File.Exists(ai))
            {
                Process.Start(ai, idUrl.Text);
               
            }
            else
            {
                AuctionInquisitor f_ai = new AuctionInquisitor();
                f_ai.ShowDialog();
                // The properties are fetched again after the modal dialog closes, so this second
                // check uses the current AIPath instead of the value read earlier.
                props = ApplicationProperties.getProperties();
                ai = props.AIPath;
                if (File.Exists(ai))
                {
                    Process.Start(ai, idUrl.Text);
                }
                else
                {
                    MessageBox.Show("Auction Inquisitor does not exists.");
                    return;
                }
            }
            // Reached only after a launch; every failure path above returns and leaves the form
            // open.
            this.Close();
        }
    }
}
