/*
 * Reads Lanneno surcharges for a reference from the database function
 * tblLannenoSurchargeWithParent and maps the rows onto surcharge objects. Every loader builds its
 * SQL text with GetCommand, runs it through SqlAccessor.GetDataTable and copies rows with
 * FillSurcharge. The total loader sits on top of the detailed one, which sorts rows by
 * SurchargeLevel, while the history loader keeps every row.
 */
using System.Data;
using System.Text;
using lanneno.Data.LannenoSurcharge.WebAPI;
using lanneno.Extensions;
using lanneno.SQL;

namespace lanneno.Data.LannenoSurcharge
{
    public class LannenoSurchargeDbHandler
         : Components.DbHandler.DbHandlerBase<LannenoSurchargeDs>
    {
        /// <summary>
        /// Each returned row becomes its own LannenoSurchargeBase, in the order the table yields
        /// them; an empty table gives an empty list, not null.
        /// </summary>
        public System.Collections.Generic.List<LannenoSurchargeBase> LoadHistoryByLannenoReference(LannenoReference reference)
        {
            var surchargeList = new System.Collections.Generic.List<LannenoSurchargeBase>();

            var surchargeTable = SqlAccessor.GetDataTable(GetCommand(reference, -1));

            foreach (DataRow surchargeRow in surchargeTable.Rows)
            {
                var surcharge = new LannenoSurchargeBase();
                FillSurcharge(surcharge, surchargeRow);

                surchargeList.Add(surcharge);
            }

            return surchargeList;
        }


        /// <summary>
        /// Runs the full detailed query and keeps only its LannenoSurchargeSum, so it costs as much
        /// as the detailed load.
        /// </summary>
        public LannenoSurchargeTotal LoadSingleLannenoReference(LannenoReference reference)
        {
            var totalLannenoSurcharge = new LannenoSurchargeTotal();

            var surcharge = LoadSingleLannenoReferenceDetailed(reference);

            totalLannenoSurcharge.LannenoSurchargeSum = surcharge.LannenoSurchargeSum;


            return totalLannenoSurcharge;
        }


        public LannenoSurchargeDetails LoadSingleLannenoReferenceDetailed(LannenoReference reference)
        {
            // An empty result leaves both detail entries as the LannenoSurchargeDetails
            // constructor made them, since FillSurcharge is never called.
            var surchargeTable = SqlAccessor.GetDataTable(GetCommand(reference));

            var surchargeDetails = new LannenoSurchargeDetails();

            foreach (DataRow surchargeRow in surchargeTable.Rows)
            {
                // Level 1 rows fill the first entry and level 2 rows the second; rows with any
                // other level are skipped, and a later row with the same level overwrites the
                // earlier one.
                if (surchargeRow["SurchargeLevel"].ToInt() == 1)
                {
                    FillSurcharge(surchargeDetails.LannenoSurcharge1, surchargeRow);
                }
                if (surchargeRow["SurchargeLevel"].ToInt() == 2)
                {
                    FillSurcharge(surchargeDetails.LannenoSurcharge2, surchargeRow);
                }
            }

            return surchargeDetails;
        }

        /// <summary>
        /// Values are written into the batch text rather than sent as parameters, with RefType
        /// emitted as its integer value. A positive parentLevel is negated in the text, e.g. 1
        /// becomes "-1 * 1", while zero or a negative value such as -1 is written as is.
        /// </summary>
        private static string GetCommand(LannenoReference reference, int parentLevel = 1)
        {
            SqlAccessor.isInitialized(true);
            var commandText = new StringBuilder();
            commandText.AppendLine("DECLARE")
                       .AppendLine("\t@RefId BIGINT")
                       .AppendLine("	,@RefType SMALLINT")
                       .AppendLine("	,@ParentLevel INT")
                       .AppendLine("")
                       .AppendLine("SELECT")
                       .AppendLine($"\t@RefId = {reference.RefId}")
                       .Append("\t,@ParentLevel = ").Append(parentLevel > 0 ? "-1 * " + parentLevel.ToString() : parentLevel.ToString())
                       .AppendLine("")
                       .AppendLine($"	,@RefType = {(int)reference.RefType}")
                       .AppendLine("")
                       .AppendLine("SELECT")
                       .AppendLine("	Surcharge")
                       .AppendLine("	,EffectiveFrom")
                       .AppendLine("	,EffectiveTill")
                       .AppendLine("	,SurchargeSource")
                       .AppendLine("	,SurchargeLevel")
                       .AppendLine("	,IsSumSurcharge")
                       .AppendLine("FROM dbo.tblLannenoSurchargeWithParent(@RefId, @RefType, @ParentLevel)")
                       .AppendLine("");
            return commandText.ToString();
        }

        /// <summary>
        /// Copies four columns through the project's conversion extensions and marks the entry as
        /// holding data, which an entry skipped by the level checks never gets from this method.
        /// </summary>
        private static void FillSurcharge(LannenoSurchargeBase surcharge, DataRow surchargeRow)
        {
            surcharge.LannenoSurcharge = surchargeRow["Surcharge"].ToDecimal();
            surcharge.EffectiveFrom = surchargeRow["EffectiveFrom"].ToDateTime();
            surcharge.EffectiveTill = surchargeRow["EffectiveTill"].ToDateTime();
            surcharge.LannenoSurchargeSource = surchargeRow["SurchargeSource"].ToInt();
            surcharge.IsDataAvailable = true;
        }
    }
}
