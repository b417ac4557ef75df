/*
 * Grid design state: None (zero, the default) or column design mode.
 */
namespace lanneno.UI.Forms.Controls.Grid
{
  public enum DgvDesignMode
  {
    None = 0,
    ColumnDesignMode
  }
}
