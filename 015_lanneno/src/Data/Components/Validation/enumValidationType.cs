/*
 * Which ADO.NET level a validation targets, from DataSet down to DataColumn.
 */
namespace lanneno.Data.Components.Validation;

public enum enumValidationType
{
    Invalid = 0,
    DataSet = 1,
    DataTable = 2,
    DataRow = 3,
    DataColumn = 4,
    Other = 5
}
