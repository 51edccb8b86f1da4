/*
 * Presents a fixed-size dialog for editing a barcode's X/Y pixel position and whether it is solid.
 * On load it copies Module1.Column, Row and BarcodeSolid into the controls. Each change to a
 * control writes straight into the matching Module1 *Tmp field, so the preset buttons reach those
 * fields through the ValueChanged events they raise. Ok and Cancel only set DialogResult for the
 * caller to act on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace wkMagicImprinter
{
	public class BarcodeConfig : Form
	{
		private Button button9;
		private Button button8;
		private GroupBox groupBox2;
		private CheckBox checkBox1;
		private NumericUpDown numericUpDown2;
		private Label label2;
		private NumericUpDown numericUpDown1;
		private Label label1;
		private Button button7;
		private GroupBox groupBox1;
		private Button button6;
		private Button button5;
		private Button button4;
		private Button button3;
		private Button button2;
		private Button button1;
		private Button button10;
		private Button button11;
		private ToolTip toolTip1;
		private IContainer components;

		public BarcodeConfig()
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
			this.components = new Container();
			this.button9 = new Button();
			this.button8 = new Button();
			this.groupBox2 = new GroupBox();
			this.checkBox1 = new CheckBox();
			this.numericUpDown2 = new NumericUpDown();
			this.label2 = new Label();
			this.numericUpDown1 = new NumericUpDown();
			this.label1 = new Label();
			this.button7 = new Button();
			this.groupBox1 = new GroupBox();
			this.button6 = new Button();
			this.button5 = new Button();
			this.button4 = new Button();
			this.button3 = new Button();
			this.button2 = new Button();
			this.button1 = new Button();
			this.button10 = new Button();
			this.button11 = new Button();
			this.toolTip1 = new ToolTip(this.components);
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.numericUpDown2).BeginInit();
			((ISupportInitialize)this.numericUpDown1).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button9
			// 
			this.button9.Location = new Point(156, 84);
			this.button9.Name = "button9";
			this.button9.Size = new Size(48, 23);
			this.button9.TabIndex = 8;
			this.button9.Text = "v>";
			this.toolTip1.SetToolTip(this.button9, "Position the Barcode at the Bottom-Right of the Map.");
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new EventHandler(this.OnClicked_SetBottomRight);
			// 
			// button8
			// 
			this.button8.Location = new Point(99, 84);
			this.button8.Name = "button8";
			this.button8.Size = new Size(48, 23);
			this.button8.TabIndex = 7;
			this.button8.Text = "v";
			this.toolTip1.SetToolTip(this.button8, "Position the Barcode at the Bottom of the Map.");
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new EventHandler(this.OnClicked_SetBottom);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBox1);
			this.groupBox2.Controls.Add(this.numericUpDown2);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.numericUpDown1);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new Point(17, 137);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(249, 105);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Advanced Settings";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new Point(42, 68);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(121, 19);
			this.checkBox1.TabIndex = 4;
			this.checkBox1.Text = "Make Barcode Solid";
			this.toolTip1.SetToolTip(this.checkBox1, "Make the Barcode Solid.");
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new EventHandler(this.OnCheckChange_SetSolid);
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new Point(168, 32);
			this.numericUpDown2.Maximum = new decimal(new int[] { 695, 0, 0, 0 });
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new Size(58, 23);
			this.numericUpDown2.TabIndex = 3;
			this.toolTip1.SetToolTip(this.numericUpDown2, "Barcode Y Position Coordinate in Pixels.");
			this.numericUpDown2.Enter += new EventHandler(this.OnFocus_SelectAll);
			this.numericUpDown2.ValueChanged += new EventHandler(this.OnChangeValue_SetRow);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(130, 35);
			this.label2.Name = "label2";
			this.label2.Size = new Size(34, 15);
			this.label2.TabIndex = 2;
			this.label2.Text = "Y Pos:";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new Point(59, 32);
			this.numericUpDown1.Maximum = new decimal(new int[] { 1700, 0, 0, 0 });
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new Size(58, 23);
			this.numericUpDown1.TabIndex = 1;
			this.toolTip1.SetToolTip(this.numericUpDown1, "Barcode X Position Coordinate in Pixels.");
			this.numericUpDown1.Enter += new EventHandler(this.OnFocus_SelectAll);
			this.numericUpDown1.ValueChanged += new EventHandler(this.OnChangeValue_SetColumn);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(21, 35);
			this.label1.Name = "label1";
			this.label1.Size = new Size(34, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "X Pos:";
			// 
			// button7
			// 
			this.button7.Location = new Point(42, 84);
			this.button7.Name = "button7";
			this.button7.Size = new Size(48, 23);
			this.button7.TabIndex = 6;
			this.button7.Text = "<v";
			this.toolTip1.SetToolTip(this.button7, "Position the Barcode at the Bottom-Left of the Map.");
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new EventHandler(this.OnClicked_SetBottomLeft);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button9);
			this.groupBox1.Controls.Add(this.button8);
			this.groupBox1.Controls.Add(this.button7);
			this.groupBox1.Controls.Add(this.button6);
			this.groupBox1.Controls.Add(this.button5);
			this.groupBox1.Controls.Add(this.button4);
			this.groupBox1.Controls.Add(this.button3);
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Location = new Point(17, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(249, 123);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Barcode Position";
			// 
			// button6
			// 
			this.button6.Location = new Point(156, 54);
			this.button6.Name = "button6";
			this.button6.Size = new Size(48, 23);
			this.button6.TabIndex = 5;
			this.button6.Text = ">";
			this.toolTip1.SetToolTip(this.button6, "Position the Barcode at the Right of the Map.");
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new EventHandler(this.OnClicked_SetRight);
			// 
			// button5
			// 
			this.button5.Location = new Point(99, 54);
			this.button5.Name = "button5";
			this.button5.Size = new Size(48, 23);
			this.button5.TabIndex = 4;
			this.button5.Text = "-";
			this.toolTip1.SetToolTip(this.button5, "Position the Barcode at the Middle of the Map.");
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new EventHandler(this.OnClicked_SetMiddle);
			// 
			// button4
			// 
			this.button4.Location = new Point(42, 54);
			this.button4.Name = "button4";
			this.button4.Size = new Size(48, 23);
			this.button4.TabIndex = 3;
			this.button4.Text = "<";
			this.toolTip1.SetToolTip(this.button4, "Position the Barcode at the Left of the Map.");
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new EventHandler(this.OnClicked_SetLeft);
			// 
			// button3
			// 
			this.button3.Location = new Point(156, 24);
			this.button3.Name = "button3";
			this.button3.Size = new Size(48, 23);
			this.button3.TabIndex = 2;
			this.button3.Text = "^>";
			this.toolTip1.SetToolTip(this.button3, "Position the Barcode at the Top-Right of the Map.");
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new EventHandler(this.OnClicked_SetTopRight);
			// 
			// button2
			// 
			this.button2.Location = new Point(99, 24);
			this.button2.Name = "button2";
			this.button2.Size = new Size(48, 23);
			this.button2.TabIndex = 1;
			this.button2.Text = "^";
			this.toolTip1.SetToolTip(this.button2, "Position the Barcode at the Top of the Map.");
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.OnClicked_SetTop);
			// 
			// button1
			// 
			this.button1.Location = new Point(42, 24);
			this.button1.Name = "button1";
			this.button1.Size = new Size(48, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "<^";
			this.toolTip1.SetToolTip(this.button1, "Position the Barcode at the Top-Left of the Map.");
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.OnClicked_SetTopLeft);
			// 
			// button10
			// 
			this.button10.Location = new Point(33, 251);
			this.button10.Name = "button10";
			this.button10.Size = new Size(75, 23);
			this.button10.TabIndex = 4;
			this.button10.Text = "Ok";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new EventHandler(this.OnClicked_CloseOk);
			// 
			// button11
			// 
			this.button11.Location = new Point(175, 251);
			this.button11.Name = "button11";
			this.button11.Size = new Size(75, 23);
			this.button11.TabIndex = 5;
			this.button11.Text = "Cancel";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new EventHandler(this.OnClicked_CloseCancel);
			// 
			// BarcodeConfig
			// 
			this.AutoScaleDimensions = new SizeF(6F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(284, 285);
			this.Controls.Add(this.button11);
			this.Controls.Add(this.button10);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "BarcodeConfig";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Barcode Settings";
			this.Load += new EventHandler(this.OnLoad_SetValues);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((ISupportInitialize)this.numericUpDown2).EndInit();
			((ISupportInitialize)this.numericUpDown1).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void OnClicked_CloseForm(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Each preset assigns both spin boxes from the grid X 0/848/1700 and Y 0/348/695. Setting
		/// the same value again raises no ValueChanged.
		/// </summary>
		private void OnClicked_SetTopLeft(object sender, EventArgs e)
		{
			numericUpDown1.Value = 0;
			numericUpDown2.Value = 0;
		}

		private void OnClicked_SetTop(object sender, EventArgs e)
		{
			numericUpDown1.Value = 848;
			numericUpDown2.Value = 0;
		}

		private void OnClicked_SetTopRight(object sender, EventArgs e)
		{
			numericUpDown1.Value = 1700;
			numericUpDown2.Value = 0;
		}

		private void OnClicked_SetLeft(object sender, EventArgs e)
		{
			numericUpDown1.Value = 0;
			numericUpDown2.Value = 348;
		}

		private void OnClicked_SetMiddle(object sender, EventArgs e)
		{
			numericUpDown1.Value = 848;
			numericUpDown2.Value = 348;
		}

		private void OnClicked_SetRight(object sender, EventArgs e)
		{
			numericUpDown1.Value = 1700;
			numericUpDown2.Value = 348;
		}

		private void OnClicked_SetBottomLeft(object sender, EventArgs e)
		{
			numericUpDown1.Value = 0;
			numericUpDown2.Value = 695;
		}

		private void OnClicked_SetBottom(object sender, EventArgs e)
		{
			numericUpDown1.Value = 848;
			numericUpDown2.Value = 695;
		}

		private void OnClicked_SetBottomRight(object sender, EventArgs e)
		{
			numericUpDown1.Value = 1700;
			numericUpDown2.Value = 695;
		}

		/// <summary>
		/// Fires on user edits, presets and the load step alike, so ColumnTmp always tracks the
		/// box.
		/// </summary>
		private void OnChangeValue_SetColumn(object sender, EventArgs e)
		{
			Module1.ColumnTmp = Convert.ToInt32(numericUpDown1.Value);
		}

		private void OnChangeValue_SetRow(object sender, EventArgs e)
		{
			Module1.RowTmp = Convert.ToInt32(numericUpDown2.Value);
		}

		/// <summary>
		/// The solid flag is stored as 255 when checked and 0 when not.
		/// </summary>
		private void OnCheckChange_SetSolid(object sender, EventArgs e)
		{
			if (checkBox1.Checked)
			{
				Module1.BarcodeSolidTmp = 255u;
			}
			else
			{
				Module1.BarcodeSolidTmp = 0u;
			}
		}

		/// <summary>
		/// Closing with DialogResult set returns OK to a ShowDialog caller.
		/// </summary>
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

		/// <summary>
		/// A stored value outside 0–1700 or 0–695 makes the Value setter throw.
		/// </summary>
		private void OnLoad_SetValues(object sender, EventArgs e)
		{
			numericUpDown1.Value = Module1.Column;
			numericUpDown2.Value = Module1.Row;
			// Any BarcodeSolid other than 0 or 255 leaves the checkbox as it was.
			if (Module1.BarcodeSolid == 0u)
			{
				checkBox1.Checked = false;
			}
			else if (Module1.BarcodeSolid == 255u)
			{
				checkBox1.Checked = true;
			}
		}

		/// <summary>
		/// Selects the value's digits, e.g. 848 selects three characters, so typing replaces them.
		/// </summary>
		private void OnFocus_SelectAll(object sender, EventArgs e)
		{
			if (ActiveControl == numericUpDown1)
			{
				numericUpDown1.Select(0, numericUpDown1.Value.ToString().Length);
			}
			else if (ActiveControl == numericUpDown2)
			{
				numericUpDown2.Select(0, numericUpDown2.Value.ToString().Length);
			}
		}
	}
}
