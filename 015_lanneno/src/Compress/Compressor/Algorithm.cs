namespace lanneno.Compress.Compressor;

/// <summary>
/// Contains all possible compression algorithms.
/// </summary>
public enum Algorithm
{
    /// <summary>
    /// Numbering starts at 1, so 0 names no algorithm.
    /// </summary>
    Zip = 1,

    Gz = 2

}
