/*
 * Lists the recipient roles of a letter configuration, direct, CC or BCC, numbered from 1.
 */
namespace lanneno.Data.Enums.Anschreiben;
public enum AnschreibenKonfigTyp
{
    Empfänger = 1,
    CC = 2,
    BCC = 3,
}
