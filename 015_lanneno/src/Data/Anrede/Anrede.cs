using System;

namespace lanneno.Data.Anrede;

/// <summary>
/// A [Flags] enum. Combined members are sums of the single bits and are tested with HasFlag or
/// &amp;.
/// </summary>
[Flags()]
public enum enumRights
{
    /// <summary>Data can be read from the ENTITY.</summary>
    /// <remarks>Internal use: ENTITY__ReadAllowed</remarks>
    ReadData = 1,

    /// <summary>Data can be created/inserted as a new row.</summary>
    /// <remarks>Internal use: ENTITY__CreateAllowed</remarks>
    CreateData = 2,

    /// <summary>Data can be updated (write rights).</summary>
    /// <remarks>Internal use: ENTITY__WriteAllowed</remarks>
    WriteData = 4,

    /// <summary>underlying data can be updated (write rights).</summary>
    Write = 6,

    /// <summary>Data can be deleted from the underlying table.</summary>
    /// <remarks>Internal use: ENTITY__DeleteAllowed</remarks>
    Delete = 65536,

    /// <summary>
    /// 65543 = Delete (65536) + WriteData (4) + CreateData (2) + ReadData (1).
    /// </summary>
    Modify = 65543,

    ChangePermissions = 262144,


    /// <summary>
    /// 327687 = ChangePermissions (262144) + Modify (65543).
    /// </summary>
    FullControl = 327687
}


public enum Anrede
{
    /// <summary>
    /// The ID in each attribute equals the member's value; keep the two equal when editing.
    /// </summary>
    [LannenoEnum(Name="Test", ID=0, Description="", ShortDescription="", Rights=enumRights.ReadData)]
    invalid = 0,

    [LannenoEnum(Name = "Test", ID = 1, Description = "", ShortDescription = "", Rights=enumRights.ReadData)]
    Herr = 1,

    [LannenoEnum(Name = "Test", ID = 2, Description = "", ShortDescription = "", Rights = enumRights.ReadData)]
    Frau = 2,

    [LannenoEnum(Name = "Test", ID = 3, Description = "", ShortDescription = "", Rights = enumRights.ReadData)]
    HerrUndFrau = 3
}
