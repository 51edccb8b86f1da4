/*
 * Drives the main window's buttons end to end. Each dialog opens with ShowDialog, which blocks
 * until it closes. A timer on the same message loop finds the dialog among the open forms, applies
 * a change and clicks Ok or Cancel, and the tests then check which Module1 values were stored.
 */
using System;
using System.Windows.Forms;
using wkMagicImprinter;
using Xunit;

namespace wkMagicImprinter.Tests
{
	public class MainFormTests
	{
		/// <summary>
		/// Clicks the main window's button and, from a timer, answers the modal dialog it opens:
		/// change runs on the dialog, then the button named answer is clicked.
		/// </summary>
		private static void OpenAndAnswer<T>(string opener, Action<T> change, string answer) where T : Form
		{
			using (MainForm main = new MainForm())
			using (Timer timer = new Timer())
			{
				main.Show();
				timer.Interval = 100;
				// Ticks run inside the modal dialog's message loop. The timer is stopped before
				// acting so that a later tick cannot answer a second time.
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms)
					{
						T dialog = form as T;
						if (dialog != null)
						{
							timer.Stop();
							change(dialog);
							DialogTests.Find<Button>(dialog, answer).PerformClick();
							return;
						}
					}
				};
				timer.Start();
				// Returns only after the dialog has closed, so assertions made after each call see
				// the final Module1 values.
				DialogTests.Find<Button>(main, opener).PerformClick();
			}
		}

		private static void SetCollisions(ColsList cols)
		{
			CheckedListBox list = DialogTests.Find<CheckedListBox>(cols, "checkedListBox1");
			list.SetItemChecked(5, true);
			// Selecting the entry fires the list's handler, which adds bit 5 to CollisionsTmp.
			list.SelectedIndex = 5;
		}

		private static void SetBarcode(BarcodeConfig barcode)
		{
			DialogTests.Find<Button>(barcode, "button5").PerformClick();
			DialogTests.Find<CheckBox>(barcode, "checkBox1").Checked = true;
		}

		[Fact]
		public void ColsList_OkStoresThePendingMask_CancelLeavesTheStoredOne()
		{
			Module1.Collisions = 1u << 1;
			OpenAndAnswer<ColsList>("button1", SetCollisions, "button2");
			Assert.Equal(1u << 1, Module1.Collisions);
			// CollisionsTmp still holds bits 1 and 5 from the cancelled run. Ok with no change
			// stores only bit 1, because opening the dialog first copies the stored mask into
			// CollisionsTmp.
			OpenAndAnswer<ColsList>("button1", delegate { }, "button1");
			Assert.Equal(1u << 1, Module1.Collisions);
			OpenAndAnswer<ColsList>("button1", SetCollisions, "button1");
			Assert.Equal((1u << 1) | (1u << 5), Module1.Collisions);
		}

		[Fact]
		public void BarcodeConfig_OkStoresThePendingValues_CancelLeavesTheStoredOnes()
		{
			Module1.Column = 0;
			Module1.Row = 695;
			Module1.BarcodeSolid = 0u;
			OpenAndAnswer<BarcodeConfig>("button2", SetBarcode, "button11");
			Assert.Equal(0, Module1.Column);
			Assert.Equal(695, Module1.Row);
			Assert.Equal(0u, Module1.BarcodeSolid);
			OpenAndAnswer<BarcodeConfig>("button2", delegate { }, "button10");
			Assert.Equal(0, Module1.Column);
			Assert.Equal(695, Module1.Row);
			Assert.Equal(0u, Module1.BarcodeSolid);
			OpenAndAnswer<BarcodeConfig>("button2", SetBarcode, "button10");
			Assert.Equal(848, Module1.Column);
			Assert.Equal(348, Module1.Row);
			Assert.Equal(255u, Module1.BarcodeSolid);
		}
	}
}
