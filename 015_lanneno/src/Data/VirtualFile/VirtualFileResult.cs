namespace lanneno.Data.VirtualFile
{
  /// <summary>
  /// Bytes and name of a virtual file result.
  /// </summary>
  public class VirtualFileResult
  {
    byte[] fileBytes;
    /// <summary>
    /// Bytes to the file.
    /// </summary>
    public byte[] FileBytes
    {
      get { return fileBytes; }
      set { fileBytes = value; }
    }
    string fileName;

    /// <summary>
    /// Path of the file.
    /// </summary>
    public string FileName
    {
      get { return fileName; }
      set { fileName = value; }
    }

    bool success;

    public bool Success
    {
      get { return success; }
      set { success = value; }
    }

    public VirtualFileResult()
    {
    }

    /// <summary>
    /// Only the flag is set here; FileBytes and FileName stay null until assigned.
    /// </summary>
    public VirtualFileResult(bool success)
    : this()
    {
      Success = success;
    }

    /// <summary>
    /// Success is set first through the chained constructor, then the file data.
    /// </summary>
    public VirtualFileResult(bool success, byte[] fileBytes, string fileName)
    : this(success)
    {
      FileBytes = fileBytes;
      FileName = fileName;
    }
  }
}
