/*
 * Gives the news category data set its load, fill, merge and save operations.
 * AppNewsCategoriesDataHandler passes every interface call unchanged to one
 * AppNewsCategoriesDbHandler that it creates in its constructor. The database handler adds a by-id
 * load: it runs one query against the AppNewsKategorien table and merges the rows into a new,
 * otherwise empty data set.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using System.Data;
using System.Text;
namespace lanneno.Data.News.Categories
{
    public class AppNewsCategoriesDataHandler : lanneno.Data.Components.IDataSetHandler<AppNewsCategoriesDs>
    {
        private readonly AppNewsCategoriesDbHandler _DbHandler;
        public AppNewsCategoriesDataHandler()
        {
            _DbHandler = new AppNewsCategoriesDbHandler();
        }

        public void FillDataSet(AppNewsCategoriesDs dSet)
        {
            _DbHandler.FillDataSet(dSet);
        }

        public void FillTable(AppNewsCategoriesDs dSet, DataTable dTable)
        {
            _DbHandler.FillTable(dSet, dTable);
        }

        public AppNewsCategoriesDs LoadDataSet()
        {
            return _DbHandler.LoadDataSet();
        }

        public void MergeTable(AppNewsCategoriesDs dSet, DataTable dTable)
        {
            _DbHandler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(AppNewsCategoriesDs dSet)
        {
            return _DbHandler.SaveDataSet(dSet);
        }
    }

    public class AppNewsCategoriesDbHandler : DbHandlerBase<AppNewsCategoriesDs>
    {
        /// <summary>
        /// Only the table named AppNewsKategorien is queried, and the other tables stay empty. For
        /// example, id 5 gives "select * from AppNewsKategorien where AppNewsKategorieID = 5".
        /// </summary>
        public AppNewsCategoriesDs LoadDataSetById(int appNewsKategorieID)
        {
            SqlAccessor.isInitialized(true);

            AppNewsCategoriesDs resultSet = new AppNewsCategoriesDs();
            StringBuilder sb = new StringBuilder();

            foreach (DataTable t in resultSet.Tables)
            {
                if (t.TableName == "AppNewsKategorien")
                {
                    sb.Clear();
                    sb.Append("select * from ").Append(t.TableName).Append(" where AppNewsKategorieID = ").Append(appNewsKategorieID);
                    DataTable singleLoadTable = SqlAccessor.GetDataTable(sb.ToString());
                    // Gives the query result the data set table's name before it is passed to
                    // MergeTable.
                    singleLoadTable.TableName = t.TableName;
                    MergeTable(resultSet, singleLoadTable);

                }
            }
            return resultSet;
        }
    }
}
