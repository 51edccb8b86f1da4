/*
 * Shows a fixed, centred dialog of four transparent labels over a background image loaded from the
 * form's resources, with one button that closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace wkMagicImprinter
{
	public class AboutForm1 : Form
	{
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label5;
		private Button button1;
		private Container components;

		public AboutForm1()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm1));
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label5 = new Label();
			this.button1 = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(32, 74);
			this.label1.Name = "label1";
			this.label1.Size = new Size(173, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Zendedor's wkMagic Map Wizard";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(32, 89);
			this.label2.Name = "label2";
			this.label2.Size = new Size(66, 15);
			this.label2.TabIndex = 1;
			this.label2.Text = "Verison 1.0b";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(32, 104);
			this.label3.Name = "label3";
			this.label3.Size = new Size(210, 15);
			this.label3.TabIndex = 2;
			this.label3.Text = "© 2007 SelroVex. All Rights Reserved.";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(32, 149);
			this.label5.Name = "label5";
			this.label5.Size = new Size(187, 15);
			this.label5.TabIndex = 5;
			this.label5.Text = "Based on code by ElriDor.";
			// 
			// button1
			// 
			this.button1.Location = new Point(70, 203);
			this.button1.Name = "button1";
			this.button1.Size = new Size(190, 23);
			this.button1.TabIndex = 6;
			this.button1.Text = "Close";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.OnClicked_CloseForm);
			// 
			// AboutForm1
			// 
			this.AutoScaleDimensions = new SizeF(6F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			this.ClientSize = new Size(330, 251);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "AboutForm1";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About wkMagic Map Wizard";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// When the form was opened with Show, Close also disposes it. Under ShowDialog, Close only
		/// hides it, so the caller's using block disposes it.
		/// </summary>
		private void OnClicked_CloseForm(object sender, EventArgs e)
		{
			Close();
		}
	}
}
