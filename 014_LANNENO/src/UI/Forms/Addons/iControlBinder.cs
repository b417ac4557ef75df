namespace lanneno.UI.Forms.Addons
{
  /// <summary>
  /// A small helper interface for binding controls as datasources
  /// </summary>
  public interface iControlBinder
  {
    /// <summary>
    /// binds the control to the specified datasource
    /// </summary>
    /// <param name="DataSource">the datasource to bind to</param>
    /// <param name="DataMember">the field name to bind to</param>
    /// <param name="NullValue"> optional:  specify the value to replace null in a datasource</param>
    void BindTo(object DataSource, string DataMember, object NullValue = null);
  }
}
