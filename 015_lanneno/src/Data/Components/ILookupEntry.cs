/*
 * Shape of a lookup row: id, long and short text, order.
 */
namespace lanneno.Data.Components;

internal interface ILookupEntry
{
    string Description { get; set; }
    string DescriptionShort { get; set; }
    int ID { get; set; }
    int ZOrder { get; set; }
}
