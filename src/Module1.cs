namespace wkMagicImprinter
{
	/// <summary>
	/// The program's settings. Each stored value has a Tmp twin that the dialogs write while they
	/// are open; the main window copies the Tmp values back only when a dialog returns Ok.
	/// </summary>
	public static class Module1
	{
		public static int Column;
		public static int ColumnTmp;
		public static int Row;
		public static int RowTmp;
		public static uint BarcodeSolid;
		public static uint BarcodeSolidTmp;
		public static uint Collisions;
		public static uint CollisionsTmp;
	}
}
