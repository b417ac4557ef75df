namespace lanneno.UI.Forms.Controls.Grid
{
	/// <summary>
	/// The form name and the grid name that together identify a grid in the rights and layout
	/// tables.
	/// </summary>
	public class GridNaming
	{
		public GridNaming(string formName, string gridName)
		{
			FormName = formName;
			GridName = gridName;
		}

		public string FormName { get; }

		public string GridName { get; }
	}
}
