using System;

namespace wkMagicImprinter
{
	public partial class ColsList
	{
		/// <summary>
		/// Item i of the list stands for bit i of the collision mask.
		/// </summary>
		private void OnLoad_SetChecks(object sender, EventArgs e)
		{
			for (int i = 0; i < checkedListBox1.Items.Count; i++)
			{
				checkedListBox1.SetItemChecked(i, (Module1.Collisions & (1u << i)) != 0u);
			}
		}

		private void OnSelVal_SetVars(object sender, EventArgs e)
		{
			uint mask = 0u;
			foreach (int i in checkedListBox1.CheckedIndices)
			{
				mask |= 1u << i;
			}
			Module1.CollisionsTmp = mask;
		}
	}
}
