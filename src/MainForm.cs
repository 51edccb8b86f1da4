/*
 * Opens the program's three dialogs from a small fixed window. Before a settings dialog opens, the
 * stored Module1 values are copied into their Tmp twins. Only an Ok result copies the Tmp values
 * back, so Cancel or closing the window leaves the stored settings unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace wkMagicImprinter
{
	public class MainForm : Form
	{
		private Button button1;
		private Button button2;
		private Button button3;

		public MainForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.button1 = new Button();
			this.button2 = new Button();
			this.button3 = new Button();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new Point(12, 12);
			this.button1.Name = "button1";
			this.button1.Size = new Size(190, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "Collisions List";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.OnClicked_ShowColsList);
			// 
			// button2
			// 
			this.button2.Location = new Point(12, 41);
			this.button2.Name = "button2";
			this.button2.Size = new Size(190, 23);
			this.button2.TabIndex = 1;
			this.button2.Text = "Barcode Settings";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.OnClicked_ShowBarcodeConfig);
			// 
			// button3
			// 
			this.button3.Location = new Point(12, 70);
			this.button3.Name = "button3";
			this.button3.Size = new Size(190, 23);
			this.button3.TabIndex = 2;
			this.button3.Text = "About";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new EventHandler(this.OnClicked_ShowAbout);
			// 
			// MainForm
			// 
			this.ClientSize = new Size(214, 105);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "wkMagic Map Wizard";
			this.ResumeLayout(false);
		}

		private void OnClicked_ShowColsList(object sender, EventArgs e)
		{
			// Without this copy, Ok with no change would store whatever CollisionsTmp held from an
			// earlier cancelled dialog, because the list writes it only when its selection
			// changes.
			Module1.CollisionsTmp = Module1.Collisions;
			using (ColsList dialog = new ColsList())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					Module1.Collisions = Module1.CollisionsTmp;
				}
			}
		}

		private void OnClicked_ShowBarcodeConfig(object sender, EventArgs e)
		{
			Module1.ColumnTmp = Module1.Column;
			Module1.RowTmp = Module1.Row;
			Module1.BarcodeSolidTmp = Module1.BarcodeSolid;
			using (BarcodeConfig dialog = new BarcodeConfig())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					Module1.Column = Module1.ColumnTmp;
					Module1.Row = Module1.RowTmp;
					Module1.BarcodeSolid = Module1.BarcodeSolidTmp;
				}
			}
		}

		private void OnClicked_ShowAbout(object sender, EventArgs e)
		{
			using (AboutForm1 dialog = new AboutForm1())
			{
				dialog.ShowDialog(this);
			}
		}
	}
}
