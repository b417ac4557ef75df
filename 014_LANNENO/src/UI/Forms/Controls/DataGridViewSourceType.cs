/*
 * Kinds of grid data source; numbering starts at 1, so zero has no name.
 */
namespace lanneno.UI.Forms.Controls
{
  public enum DataGridViewSourceType
  {
    None = 1,
    DataTable,
    BindingSource,
    GenericList
  }
}
