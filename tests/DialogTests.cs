/*
 * Tests each dialog on its own by showing it modelessly, finding its controls by name and checking
 * the Module1 fields they read and write. Module1 is static and shared by every test class, so
 * parallel runs are turned off for the whole assembly to keep tests from overwriting each other's
 * settings.
 */
using System;
using System.Windows.Forms;
using wkMagicImprinter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace wkMagicImprinter.Tests
{
	public class DialogTests
	{
		/// <summary>
		/// Searches child controls recursively and takes the first match. A missing name throws
		/// IndexOutOfRangeException, and a control of another type throws InvalidCastException.
		/// </summary>
		internal static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		[Fact]
		public void About_ShowsBackgroundImage_AndCloseClosesIt()
		{
			AboutForm1 about = new AboutForm1();
			about.Show();
			Assert.Equal(330, about.BackgroundImage.Width);
			Assert.Equal(251, about.BackgroundImage.Height);
			Find<Button>(about, "button1").PerformClick();
			Assert.True(about.IsDisposed);
		}

		[Fact]
		public void ColsList_ChecksStoredBits_AndAChangeWritesThePendingMask()
		{
			// Bits 0, 10 and 31 cover the first, a middle and the last of the 32 entries.
			Module1.Collisions = (1u << 0) | (1u << 10) | (1u << 31);
			Module1.CollisionsTmp = 0u;
			using (ColsList cols = new ColsList())
			{
				cols.Show();
				CheckedListBox list = Find<CheckedListBox>(cols, "checkedListBox1");
				Assert.Equal(32, list.Items.Count);
				for (int i = 0; i < 32; i++)
				{
					Assert.Equal(i == 0 || i == 10 || i == 31, list.GetItemChecked(i));
				}
				list.SetItemChecked(10, false);
				list.SetItemChecked(3, true);
				// Checking alone does not rewrite the pending mask. The selection change fires the
				// handler, which rebuilds CollisionsTmp from every checked entry: bits 0, 3 and
				// 31.
				list.SelectedIndex = 3;
				Assert.Equal((1u << 0) | (1u << 3) | (1u << 31), Module1.CollisionsTmp);
			}
		}

		[Fact]
		public void BarcodeConfig_LoadsStoredValues_PresetsAndSolidWriteTmp()
		{
			Module1.Column = 848;
			Module1.Row = 348;
			Module1.BarcodeSolid = 255u;
			using (BarcodeConfig barcode = new BarcodeConfig())
			{
				barcode.Show();
				Assert.Equal(848m, Find<NumericUpDown>(barcode, "numericUpDown1").Value);
				Assert.Equal(348m, Find<NumericUpDown>(barcode, "numericUpDown2").Value);
				CheckBox solid = Find<CheckBox>(barcode, "checkBox1");
				Assert.True(solid.Checked);
				Find<Button>(barcode, "button9").PerformClick();
				Assert.Equal(1700, Module1.ColumnTmp);
				Assert.Equal(695, Module1.RowTmp);
				solid.Checked = false;
				Assert.Equal(0u, Module1.BarcodeSolidTmp);
				solid.Checked = true;
				Assert.Equal(255u, Module1.BarcodeSolidTmp);
			}
		}

		[Fact]
		public void BarcodeConfig_SolidOtherThan0Or255_LeavesTheBoxAndTmpAlone()
		{
			Module1.Column = 0;
			Module1.Row = 0;
			// 7 is neither 0 nor 255, so the box stays unchecked and no handler overwrites the Tmp
			// value.
			Module1.BarcodeSolid = 7u;
			Module1.BarcodeSolidTmp = 7u;
			using (BarcodeConfig barcode = new BarcodeConfig())
			{
				barcode.Show();
				Assert.False(Find<CheckBox>(barcode, "checkBox1").Checked);
				Assert.Equal(7u, Module1.BarcodeSolidTmp);
			}
		}
	}
}
