/*
 * Computes an order for saving the tables of a DataSet in which a table with a parent relation
 * comes after that parent. It also declares the dictionary types that SaveDataSet uses to collect,
 * per table name, the object-to-object map returned by the table saver.
 */
using System.Collections.Generic;
using System.Data;

namespace lanneno.Data.Components.DbHandler
{
    public static class clsDbHandler
    {
        /// <summary>
        /// Each table is inserted just behind the last of its already listed parents, and then any
        /// of its children already listed ahead of it are moved behind it. Example with the
        /// relation Customer→Order and tables listed Order, Customer: Order goes to 0 because
        /// Customer is not listed yet, then Customer goes to 0, giving Customer, Order.
        /// </summary>
        public static List<string> GetDataSetSaveOrder(DataSet dSet)
        {
            var lRes = new List<string>();

            for (int i = 0; i < dSet.Tables.Count; i++)
            {
                int tPos = 0;
                var tTableName = dSet.Tables[i].TableName;

                if (tTableName == "")
                {
                    throw new System.Exception("All names of tables that are saved must be set!");
                }

                //determine insert pos
                if (dSet.Relations.Count > 0)
                {
                    foreach (DataRelation dRel in dSet.Relations)
                    {
                        // Self-relations are ignored, so a table that references itself does not
                        // try to follow itself.
                        if (dRel.ChildTable.TableName == tTableName && dRel.ParentTable.TableName != tTableName)
                        {
                            // A parent not yet listed gives -1, so the child stays at 0; it is
                            // moved behind that parent once the parent is listed.
                            var fIndex = lRes.FindIndex(x => x == dRel.ParentTable.TableName);

                            if (tPos <= fIndex)
                            {
                                tPos = fIndex + 1;
                            }
                        }
                    }
                }

                //inser into list
                lRes.Insert(tPos, tTableName);
                MoveChildrenAfter(dSet, lRes, tTableName, new HashSet<string>());

            }


            return lRes;

        }

        /// <summary>
        /// Moves each child of pName that sits before it to just behind it, then does the same for
        /// that child's children. After RemoveAt the parent shifts one place left, so inserting at
        /// the old pIndex lands right after it.
        /// </summary>
        private static void MoveChildrenAfter(DataSet dSet, List<string> lRes, string pName, HashSet<string> path)
        {
            // The path of tables currently being moved stops endless recursion through cyclic
            // relations; it is popped on exit so another branch may visit the same table.
            path.Add(pName);
            foreach (DataRelation dRel in dSet.Relations)
            {
                var cName = dRel.ChildTable.TableName;
                if (dRel.ParentTable.TableName != pName || path.Contains(cName))
                {
                    continue;
                }
                var pIndex = lRes.IndexOf(pName);
                var cIndex = lRes.IndexOf(cName);
                if (cIndex >= 0 && cIndex < pIndex)
                {
                    lRes.RemoveAt(cIndex);
                    lRes.Insert(pIndex, cName);
                    MoveChildrenAfter(dSet, lRes, cName, path);
                }
            }
            path.Remove(pName);
        }
    }

    public class clsReplacedIdDictDict : Dictionary<string, clsReplacedIdsDict>
    {

    }
    public class clsReplacedIdsDict : Dictionary<object, object>
    {

    }

}
