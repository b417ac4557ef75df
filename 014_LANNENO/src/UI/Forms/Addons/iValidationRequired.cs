namespace lanneno.UI.Forms.Addons
{
  /// <summary>
  /// a helper interface for validating required entries in ui - fields 
  /// </summary>
  public interface iValidationRequired
  {
    /// <summary>
    /// says if the current field must hold a value
    /// </summary>
    bool Required { get; set; }

    /// <summary>
    /// checks if the required entry is valid
    /// </summary>
    bool IsRequiredValid();
  }
}
