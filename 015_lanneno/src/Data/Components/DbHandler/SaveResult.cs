/*
 * Outcome of a save: a success flag, an optional exception, and per-table results from the table
 * saver keyed by table name. Both constructors leave ReplacedIdDictDict non-null.
 */
using System;

namespace lanneno.Data.Components.DbHandler
{
    public class SaveResult
    {
        public Exception Error;
        public clsReplacedIdDictDict ReplacedIdDictDict;
        public bool Success;

        public SaveResult()
        {
            ReplacedIdDictDict = new clsReplacedIdDictDict();
        }

        public SaveResult(bool Success, Exception Error = null, clsReplacedIdDictDict ReplacedIdDictDict = null)
        {
            this.ReplacedIdDictDict = new clsReplacedIdDictDict();

            this.Success = Success;
            this.Error = Error;
            // A null argument is replaced by an empty dictionary, so readers never need a null
            // check.
            if (ReplacedIdDictDict == null)
            {
                this.ReplacedIdDictDict = new clsReplacedIdDictDict();
            }
            else
            {
                this.ReplacedIdDictDict = ReplacedIdDictDict;
            }
        }
    }
}
