namespace DocumentGenerator.XSLTEde
{
    /// <summary>
    /// Names of the document generator's data: the document templates are read from the view
    /// DBVIEW_ + MetaData.TableName into a table of that name (compare the building blocks in
    /// dokument_bausteine).
    /// </summary>
    public static class Dataset
    {
        public static class MetaData
        {
            public const string TableName = "dokument_vorlagen";
        }
    }
}
