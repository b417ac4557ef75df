namespace Verwaltung.Classes.Allgemein
{
    /// <summary>
    /// Holds no state or logic.
    /// </summary>
    public class GridRowPruefungen
    {
        #region constructor
        public GridRowPruefungen()
        {

        }
        #endregion  
    }
}
