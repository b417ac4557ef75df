/*
 * Holds the column-name strings ID, BrancheID and PaketID as shared constants.
 */
namespace lanneno.Branchenmatrix;

public static class BranchenmatrixKonstanten
{
    public const string IDColumnName = "ID";
    public const string BrancheIDColumnName = "BrancheID";
    public const string PaketIDColumName = "PaketID";
}
