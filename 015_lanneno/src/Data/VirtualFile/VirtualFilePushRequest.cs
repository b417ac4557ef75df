namespace lanneno.Data.VirtualFile
{
  /// <summary>
  /// Bytes and name of a file to one VirtualFile payload. 
  /// </summary>
  public class VirtualFilePushRequest
  {
    /// <summary>
    /// The array is stored as given, so later changes to it by the caller show through FileBytes.
    /// </summary>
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

    public VirtualFilePushRequest()
    {
    }

    /// <summary>
    /// Neither argument is checked; null name or bytes are kept as they are.
    /// </summary>
    public VirtualFilePushRequest(string fileName, byte[] fileBytes)
    : this()
    {
      FileName = fileName;
      FileBytes = fileBytes;
    }
  }
}
