/*
 * Lists commission-statement document formats: cover sheet as DOCX or PDF, and source data as XLS.
 */
namespace lanneno.Data.ProvisionDocument;

public enum enumProvisionDocumentType
{
    Provisionsabrechnung_Deckblatt_Word_DOCX = 1,
    Provisionsabrechnung_Deckblatt_Acrobat_PDF = 2,
    Provisionsabrechnung_Quelldaten_Excel_XLS = 3
}
