using System;

namespace lanneno.UI.Forms.Addons
{
  /// <summary>
  /// a helper interface for validating field entries by type
  /// </summary>
  public interface iValidationType
  {
    /// <summary>
    /// says which type an entry has to have to be valid
    /// </summary>
    TypeCode EvaluationType { get; set; }

    /// <summary>
    /// a method to check an entry's validity
    /// </summary>
    bool IsTypeValid();
  }
}
