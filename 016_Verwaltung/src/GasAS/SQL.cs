namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of the gas delivery point form: conversions hand on to clsConvertor,
    /// statements to lanneno.SQL.SqlAccessor, history entries to Datenbank.SqlHelper.WriteHistory
    /// (the same arguments the form passes there for its other history entries).
    /// </summary>
    public class SQL
    {
        public long ToID(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        public int ToStatusID(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public void RegistryEntry(int workId, string firmaId, string text, string formName, string objectId)
            => new Datenbank.SqlHelper().WriteHistory(workId, firmaId, text, formName, objectId);

        public void ExecuteSQL(string sql) => lanneno.SQL.SqlAccessor.Execute(sql);
    }
}
