/*
 * A named list type of SQLColumns entries that adds no members of its own.
 */
using System.Collections.Generic;

namespace lanneno.SQL.SQLHelpers
{
    public class SQLColumnsList : List<SQLColumns>
    {

    }
}
