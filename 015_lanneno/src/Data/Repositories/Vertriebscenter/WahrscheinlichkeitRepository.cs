/*
 * Looks up rows of the Wahrscheinlichkeit table: either the whole list, or one column of a single
 * row found by ID or by Wert. Current hands out one shared instance.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.SQL;


namespace lanneno.Data.Repositories.Vertriebscenter
{
    #region using
    #endregion
    public class WahrscheinlichkeitRepository
    {
        #region Constructors

        private static WahrscheinlichkeitRepository repository;

        private WahrscheinlichkeitRepository()
        {

        }

        #endregion

        #region Methods + Functions


        public List<Wahrscheinlichkeit> Get()
        {
            // There is no ORDER BY, so the rows come in database order.
            return SqlAccessor.GetList<Wahrscheinlichkeit>("Select * from [Wahrscheinlichkeit]");
        }

        /// <summary>
        /// GetWert maps an ID to its Wert and GetId maps a Wert back to its ID, so a round trip
        /// returns the starting number when both are unique.
        /// </summary>
        public int GetWert(int wahrscheinlichkeitId)
        {
            return SqlAccessor.GetValue<int>($"Select Wert from [Wahrscheinlichkeit] where ID = {wahrscheinlichkeitId}");
        }

        public int GetId(int wahrscheinlichkeitWert)
        {
            return SqlAccessor.GetValue<int>($"Select id from [Wahrscheinlichkeit] where Wert = {wahrscheinlichkeitWert}");
        }

        public string GetBezeichnung(int wahrscheinlichkeitId)
        {
            return SqlAccessor.GetValue<string>($"Select Bezeichnung from [Wahrscheinlichkeit] where id = {wahrscheinlichkeitId}");
        }
        #endregion

        #region Properties

        public static WahrscheinlichkeitRepository Current
        {
            get { return repository ?? (repository = new WahrscheinlichkeitRepository()); }
        }



        #endregion

    }
}
