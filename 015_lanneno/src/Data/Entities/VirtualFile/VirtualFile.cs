/*
 * Maps tblVirtualFile, pairing a file's original name and creation date with a Guid under an
 * auto-incremented key.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.VirtualFile
{
  [TableName("tblVirtualFile")]
  public class VirtualFile
  {
    public DateTime CreationDate { get; set; }

    public Guid FileGuid { get; set; }

    public string OriginalFileName { get; set; }


    [PrimaryKeyAutoIncrement]
    public Int32 VirtualFileID { get; set; }
  }
}
