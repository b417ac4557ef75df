/*
 * Maps a bank connection, by long key, to entries of a mapping table.
 */
namespace lanneno.Data.Entities.Provision.Sonderkondition;

public interface IBankMapping
{
    long BankverbindungenID { get; set; }
    int MappingTableBankID { get; set; }
    int MappingTableID { get; set; }
}
