/*
 * Lays out the collisions dialog: a checked list of 32 entries, one per mask bit, plus Ok and
 * Cancel buttons that set the dialog result and close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace wkMagicImprinter
{
	public partial class ColsList : Form
	{
		private CheckedListBox checkedListBox1;
		private Button button1;
		private Button button2;
		private Container components;

		public ColsList()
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

		/// <summary>
		/// Entry order is bit order, so reordering or inserting list items changes which bit each
		/// box sets.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkedListBox1 = new CheckedListBox();
			this.button1 = new Button();
			this.button2 = new Button();
			this.SuspendLayout();
			// 
			// checkedListBox1
			// 
			this.checkedListBox1.CheckOnClick = true;
			this.checkedListBox1.ColumnWidth = 150;
			this.checkedListBox1.FormattingEnabled = true;
			this.checkedListBox1.HorizontalScrollbar = true;
			this.checkedListBox1.Items.AddRange(new object[] {
				"0",
				"Terrain",
				"Worms on Terrain",
				"Worm using Weapon",
				"Worms in Mid-Air",
				"Worms on Rope/Bungee",
				"Frozen Worms",
				"7",
				"Kamikaze/Suicide Bomber",
				"Gas Canisters",
				"Mines",
				"Crates",
				"Donor Cards",
				"Gravestones",
				"14",
				"Other Weapons",
				"Longbow Arrows",
				"Oil Drums",
				"18",
				"19",
				"20",
				"21",
				"Skimming",
				"23",
				"24",
				"25",
				"26",
				"27",
				"28",
				"29",
				"Starry Bounce",
				"31"});
			this.checkedListBox1.Location = new Point(3, 3);
			this.checkedListBox1.MultiColumn = true;
			this.checkedListBox1.Name = "checkedListBox1";
			this.checkedListBox1.Size = new Size(378, 256);
			this.checkedListBox1.TabIndex = 0;
			this.checkedListBox1.SelectedValueChanged += new EventHandler(this.OnSelVal_SetVars);
			// 
			// button1
			// 
			this.button1.Location = new Point(13, 266);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "Ok";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.OnClicked_CloseOk);
			// 
			// button2
			// 
			this.button2.Location = new Point(297, 266);
			this.button2.Name = "button2";
			this.button2.Size = new Size(75, 23);
			this.button2.TabIndex = 2;
			this.button2.Text = "Cancel";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.OnClicked_CloseCancel);
			// 
			// ColsList
			// 
			this.AutoScaleDimensions = new SizeF(6F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(384, 296);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.checkedListBox1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "ColsList";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Collisions List";
			this.Load += new EventHandler(this.OnLoad_SetChecks);
			this.ResumeLayout(false);
		}

		private void OnClicked_CloseOk(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void OnClicked_CloseCancel(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
