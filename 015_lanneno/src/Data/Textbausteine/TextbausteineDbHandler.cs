using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using lanneno.User;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace lanneno.Data.Textbausteine;

/// <summary>
/// Loads snippets into a TextbausteineDataSet, either one by id or the current user's snippets.
/// </summary>
public class TextbausteineDbHandler : DbHandlerBase<TextbausteineDataSet>
{
    public TextbausteineDataSet LoadDataSetById(int id)
    {
        return this.LoadDataSet(string.Empty, id);
    }

    private TextbausteineDataSet LoadDataSet(string sqlCommand, int id)
    {
        // initialize sql behavior
        SqlAccessor.isInitialized(true);

        // prepare new dataset
        var dataSet = new TextbausteineDataSet();

        // initialize command builder
        var commandBuilder = new StringBuilder();

        // prepare the command per table
        foreach (DataTable table in dataSet.Tables)
        {
            // Only the table named "textbausteine" is queried; any other tables in the dataset
            // stay empty.
            if (table.TableName == "textbausteine")
            {
                // Clearing keeps each table's command from carrying over text from an earlier
                // pass.
                commandBuilder.Clear();
                commandBuilder.Append("SELECT ")
                    .Append(table.TableName)
                    .Append(".* FROM textbausteine Textbausteine")
                    .Append(sqlCommand)
                    .Append($" WHERE Textbausteine.textbaustein_id = {id}");

                // create the table
                var dataTable = SqlAccessor.GetDataTable(commandBuilder.ToString());
                // Gives the loaded table the same name as the dataset table before merging.
                dataTable.TableName = table.TableName;

                // merge the dataTable with dataSet
                MergeTable(dataSet, dataTable);
            }
        }

        return dataSet;
    }

    public TextbausteineDataSet LoadDataSet(List<int> ids)
    {
        var userId = UserProviderService.Instance.GetUserId();
        var sqlCommand = "SELECT * FROM Textbausteine WHERE Textbausteine.user_id = " + $"{userId}";

        // einzelne Einträge laden?
        if (ids != null && ids.Any())
        {
            // Runs only for a non-null, non-empty list; null or empty loads all of the user's
            // snippets. For ids {3, 7} this appends " AND Textbausteine.textbaustein_id IN
            // (3,7);".
            sqlCommand += " AND Textbausteine.textbaustein_id IN (" + string.Join(",", ids) + ");";
        }

        // initialize sql behavior
        SqlAccessor.isInitialized(true);

        // prepare new dataset
        var dataSet = new TextbausteineDataSet();

        // the data table
        var dataTable = SqlAccessor.GetDataTable(sqlCommand);
        // Named to match the dataset's table the forms show (tblTextbaustein) before merging.
        dataTable.TableName = dataSet.tblTextbaustein.TableName;

        // merge the dataTable with dataSet
        this.MergeTable(dataSet, dataTable);

        return dataSet;
    }
}
