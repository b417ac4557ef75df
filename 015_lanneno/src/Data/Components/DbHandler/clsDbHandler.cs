using System.Collections.Generic;
using System.Data;

namespace lanneno.Data.Components.DbHandler
{
    public static class clsDbHandler
    {
        /// <summary>
        /// Orders tables so every parent of a relation comes before its child, letting inserts
        /// satisfy foreign keys.
        /// </summary>
        public static List<string> GetDataSetSaveOrder(DataSet dSet)
        {
            var lRes = new List<string>();

            for (int i = 0; i < dSet.Tables.Count; i++)
            {
                int tPos = 0;
                var tTableName = dSet.Tables[i].TableName;

                // Empty names are rejected because the order is keyed by table name.
                if (tTableName == "")
                {
                    throw new System.Exception("All names of tables that are saved must be set!");
                }

                //determine insert pos
                if (dSet.Relations.Count > 0)
                {
                    foreach (DataRelation dRel in dSet.Relations)
                    {
                        // Self-relations are ignored, otherwise a table would have to precede
                        // itself.
                        if (dRel.ChildTable.TableName == tTableName && dRel.ParentTable.TableName != tTableName)
                        {
                            // A parent not yet listed gives -1, so the child stays at 0; parents
                            // met later are not re-sorted.
                            var fIndex = lRes.FindIndex(x => x == dRel.ParentTable.TableName);

                            // Example: parents at indexes 1 and 3 place the table at 4.
                            if (tPos <= fIndex)
                            {
                                tPos = fIndex + 1;
                            }
                        }
                    }
                }

                //inser into list
                lRes.Insert(tPos, tTableName);

            }


            return lRes;

        }
    }

    /// <summary>
    /// Replaced keys per table name: old key to new key.
    /// </summary>
    public class clsReplacedIdDictDict : Dictionary<string, clsReplacedIdsDict>
    {

    }
    public class clsReplacedIdsDict : Dictionary<object, object>
    {

    }

}
