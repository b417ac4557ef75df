namespace Verwaltung
{
    /// <summary>
    /// Internal information about devices of a firm (the gas form reports a defective device when a
    /// delivery point gets status 117).
    /// </summary>
    public class GeraeteInfoManager
    {
        public static GeraeteInfoManager GeraetInfo { get; } = new GeraeteInfoManager();

        /// <summary>
        /// Where the defective-device information is kept is in no file of the project, so nothing
        /// is recorded here.
        /// </summary>
        public void SetzeDefektesGeraetInternInfo(string firmaId)
        {
        }
    }
}
