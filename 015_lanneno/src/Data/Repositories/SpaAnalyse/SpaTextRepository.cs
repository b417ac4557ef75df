/*
 * Maintains SpaText rows and finds the ones that fit an analysis. SpaTexteErmitteln adds one
 * optional AND clause per filter to a fixed mode and product condition. SpaTextSuchen builds a
 * search from clsSQLGen helpers. SpaTexteInVerwendung counts references in SpaTextSelect, and the
 * ID helpers report whether an ID exists and which is highest.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.SQL.SQLHelpers;
using lanneno.enums.Spa;

namespace lanneno.Data.Repositories.SpaAnalyse
{
    public class SpaTextRepository
    {
        private static SpaTextRepository _instance;

        private SpaTextRepository()
        {
        }

        public static SpaTextRepository Current => _instance ?? (_instance = new SpaTextRepository());

        public List<SpaText> Get()
        {
            return SqlAccessor.GetList<SpaText>($@"select * from {EntityManager.GetTableName(typeof(SpaText))}");
        }

        public SpaText GetById(int spaTextId)
        {
            return SqlAccessor.GetEntity<SpaText>($@"select * from {EntityManager.GetTableName(typeof(SpaText))}
                                             where {nameof(SpaText.ID)}={spaTextId} ");
        }

        /// <summary>
        /// Searches with a LIKE condition on Beschreibung, which opens the WHERE clause. It narrows
        /// to one ID only when spaTextId is positive, so 0 or less means any ID. Results are
        /// ordered by ID.
        /// </summary>
        public List<SpaText> SpaTextSuchen(int spaTextId, string beschreibung)
        {
            var searchCondition = clsSQLGen.GetLikeCondition(new[] {nameof(SpaText.Beschreibung)}, beschreibung, " where ");

            var searchSpaTextIdCondition = "";
            if (spaTextId > 0){
                searchSpaTextIdCondition = clsSQLGen.GetIsEqualToCondition(new[] {nameof(SpaText.ID)}, spaTextId, " and ");
            }

            return SqlAccessor.GetList<SpaText>($@"select * from {EntityManager.GetTableName(typeof(SpaText))}"
                                                + searchCondition
                                                + " "
                                                + searchSpaTextIdCondition
                                                + $@" order by {nameof(SpaText.ID)}");
        }

        /// <summary>
        /// Selects the texts for one mode and product, then adds each further filter only when it
        /// is set. Example: spaTypen {2, 5}, profil 3, an analysis type other than Preisanaylse and
        /// smartmeter false add "and SpaTypID in(2,5)" and "and IDProfil=3".
        /// </summary>
        public List<SpaText> SpaTexteErmitteln(int spaModus, ICollection<int> spaTypen, enumProduct produkt,
                                               AnalyseTyp analyseTyp, int profil, bool smartmeter)
        {
            var profilBedingung = profil > 0
                ? $@"and IDProfil={profil}"
                : "";

            // This condition is true when IDProfil is null or 0, so price analyses use only
            // texts without a profile.
            var analyseTypBedingung = analyseTyp == AnalyseTyp.Preisanaylse
                ? "and (IDProfil is null or IDProfil = 0)"
                : "";

            // A null or empty spaTypen adds no type filter, so texts of every type match.
            var spaTypBedingung = spaTypen != null && spaTypen.Count > 0
                ? $@"and SpaTypID in({ string.Join(",",spaTypen)})"
                : "";

            // When smartmeter is true, only rows with zusatztext=1 are returned; when it is false,
            // this column is not filtered.
            var smtBedingung = smartmeter
                ? @"and zusatztext=1"
                : "";
            var sql = $@"select 
						*
						from SpaText 
						where SpaModusID={{0}} 
						and IDProdukt={{1}} 
						{spaTypBedingung}
						{profilBedingung}
						{analyseTypBedingung}
						{smtBedingung}";

            // produkt is passed as its int value to match the IDProdukt column.
            return SqlAccessor.GetList<SpaText>(string.Format(sql, spaModus, (int) produkt));
        }

        public bool SpaTexteInVerwendung(ICollection<SpaText> spaTexte)
        {
            if (!spaTexte.Any())
            {
                return false;
            }

            // A text is in use while an assignment (SpaTextSelect) refers to it.
            return SqlAccessor.GetValue<int>($@"select count (*) from {EntityManager.GetTableName(typeof(SpaTextSelect))} "
                                             + clsSQLGen.GetInCondition(new[] {nameof(SpaTextSelect.IDSpaText)}, spaTexte.Select(x => x.ID), "where")) > 0;
        }

        public TableSchema GetTableSchema()
        {
            return SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(SpaText)));
        }

        /// <summary>
        /// Counts rows with exactly this ID; any count above zero returns true.
        /// </summary>
        public bool SpaTextIdVorhanden(int spaTextId)
        {
            var anzahl = SqlAccessor.GetValue<int>($@"select count (*) from {EntityManager.GetTableName(typeof(SpaText))} 
									where [{nameof(SpaText.ID)}] = {spaTextId}");

            return anzahl > 0;
        }

        public int HoechsteSpaTextIdErmitteln()
        {
            return SqlAccessor.GetValue<int>($@"select max ({ColumnNames.Id}) from {EntityManager.GetTableName(typeof(SpaText))}");
        }

        /// <summary>
        /// Rows are matched by the Id column.
        /// </summary>
        public void Delete(ICollection<SpaText> spaTexte)
        {
            SqlAccessor.Delete(spaTexte.ToList(), ColumnNames.Id);
        }

        public void Save(SpaText spaText)
        {
            SqlAccessor.Save(spaText);
        }
    }
}
