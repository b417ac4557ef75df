/*
 * A change-notifying collection of filters that renders itself as a readable boolean expression.
 * ToString groups the filters by column name and drops any column whose group holds a filter with
 * the value "alle auswählen". It joins each remaining group's filters with OR, then joins the
 * groups with AND, wrapping each group in parentheses. An empty string means no group survived.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoFilterList : ObservableCollection<LannenoFilter>
    {
        /// <summary>
        /// Adds the filters one at a time, so each addition raises its own collection-changed
        /// notification; a null list throws when the loop enumerates it.
        /// </summary>
        public void AddRange(LannenoFilterList lst)
        {
            foreach (LannenoFilter lannenoFilter in lst)
            {
                this.Add(lannenoFilter);
            }
        }
        public override string ToString()
        {
            // Buckets the filters by exact, case-sensitive ColumnName, so "Name" and "name" form
            // separate groups.
            Dictionary<string, LannenoFilterList> d = new Dictionary<string, LannenoFilterList>();
            foreach (var item in this)
            {
                if (!d.ContainsKey(item.ColumnName)) { d.Add(item.ColumnName, new LannenoFilterList()); }
                d[item.ColumnName].Add(item);
            }
            {
                Dictionary<string, LannenoFilterList> dd = new Dictionary<string, LannenoFilterList>();
                foreach (KeyValuePair<string, LannenoFilterList> item in d)
                {
                    // A single matching value anywhere in a column's group discards that whole
                    // column, including its other filters.
                    bool throwaway = false;
                    foreach (LannenoFilter sub in item.Value)
                    {
                        if (sub.Value == "alle auswählen")
                        {
                            throwaway = true;
                            break;
                        }
                    }
                    if (!throwaway)
                    {
                        dd.Add(item.Key, item.Value);
                    }
                }
                d = dd;
                string result = string.Empty;
                if (d.Count > 0)
                {
                    List<string> strings = new List<string>();
                    foreach (KeyValuePair<string, LannenoFilterList> item in d)
                    {
                        List<string> sstrings = new List<string>();
                        foreach (LannenoFilter sub in item.Value)
                        {
                            sstrings.Add(sub.ToString());
                        }
                        if (sstrings.Count == 1)
                        {
                            strings.Add($"\t   {sstrings[0]}");
                        }
                        else
                        {
                            // Each fold prefixes three spaces to the whole accumulated text, so
                            // [A,B,C] gives "      A\r\n\tOR B\r\n\tOR C", with the spaces
                            // stacking before A.
                            strings.Add(sstrings.Aggregate((current, next) => $"   {current}\r\n\tOR {next}"));
                        }
                    }
                    // Aggregate without a seed needs at least one element, which the Count check
                    // guarantees; groups G1 and G2 give "(\r\nG1\r\n)\r\nAND\r\n(\r\n\tG2\r\n)".
                    result = $"(\r\n{strings.Aggregate((current, next) => current + "\r\n)\r\nAND\r\n(\r\n\t" + next)}\r\n)";
                }
                return result;
            }
        }
    }
}
