/*
 * Assembles a SQL statement from separately held select, join, where and order-by fragments, plus
 * a name-to-value parameter map and a readable text of the conditions. Callers set the select
 * text, add joins and conditions in the order they should appear, and register parameters next to
 * the conditions that use them. GetSQL then concatenates the pieces. All state stays in the
 * instance until Clear resets it, so one builder can be reused.
 */
using System;
using System.Collections.Generic;
using lanneno.Exceptions;

namespace lanneno.SQL.SQLHelpers
{
    public class QueryBuilder
    {
        /// <summary>
        /// Parameters keyed by name. AddParameter keeps each name at one value, while AddParameters
        /// uses Dictionary.Add directly and throws ArgumentException on any name already present.
        /// </summary>
        private readonly Dictionary<string, object> parameters;
        private string sqlJoin;
        private string sqlOrderBy;
        private string sqlSelect;
        private string sqlWhere;
        private string titelWhere;

        public QueryBuilder()
        {
            parameters = new Dictionary<string, object>();
        }

        public QueryBuilder(string sqlSelect) : this()
        {
            SQLSelect = sqlSelect;
        }

        public IDictionary<string, object> Parameters => parameters;

        public string SQLJoin
        {
            get => sqlJoin;
            set => sqlJoin = value;
        }

        public string SQLOrderBy
        {
            get => sqlOrderBy;
            set => sqlOrderBy = value;
        }

        public string SQLSelect
        {
            get => sqlSelect;
            set => sqlSelect = value;
        }

        public string SQLWhere
        {
            get => sqlWhere;
            set => sqlWhere = value;
        }

        public string TitelWhere
        {
            get => titelWhere;
            private set => titelWhere = value;
        }

        /// <summary>
        /// Appends join text with no separator, so each fragment must carry its own leading
        /// spacing. GetSQL puts one space before the combined join text.
        /// </summary>
        public string AddJoin(string join)
        {
            if (string.IsNullOrEmpty(SQLJoin))
            {
                SQLJoin = join;
            }
            else
            {
                SQLJoin += join;
            }

            return SQLJoin;
        }

        public string AddOrCondition(string sql)
        {
            return AddOrCondition(sql, string.Empty);
        }

        public string AddOrCondition(string sql, string titel)
        {
            // The OR connector is used when earlier conditions exist or the select text already
            // contains " WHERE " (a plain substring test with spaces on both sides). Otherwise the
            // call opens the clause.
            if (!string.IsNullOrEmpty(SQLWhere) ||
                !string.IsNullOrEmpty(SQLSelect) && SQLSelect.Contains(" WHERE "))
            {
                SQLWhere += " OR ";
            }
            else
            {
                SQLWhere += " WHERE ";
            }

            SQLWhere += sql;

            if (!string.IsNullOrEmpty(TitelWhere))
            {
                TitelWhere += " OG ";
            }

            TitelWhere += titel;
            return SQLWhere;
        }

        public string AddOrCondition(string sql, string parameterName, object parameterValue)
        {
            AddOrCondition(sql);
            AddParameter(parameterName, parameterValue);

            return SQLWhere;
        }

        public string AddOrCondition(string sql, string titel, string parameterName, object parameterValue)
        {
            AddOrCondition(sql, titel);
            AddParameter(parameterName, parameterValue);

            return SQLWhere;
        }

        public void AddParameter(string parameterName, object parameterValue)
        {
            // Re-adding a name with a value that is equal by Equals is ignored, and a different
            // value throws ParameterAlreadyExistsException. Two conditions can share a parameter
            // only if they bind the same value.
            if (!parameters.ContainsKey(parameterName))
            {
                parameters.Add(parameterName, parameterValue);
            }
            else
            {
                if (!parameters[parameterName].Equals(parameterValue))
                {
                    throw new ParameterAlreadyExistsException(parameterName, parameterValue);
                }
            }
        }

        public void AddParameters(IDictionary<string, object> parameters)
        {
            foreach (var parameter in parameters)
            {
                Parameters.Add(parameter.Key, parameter.Value);
            }
        }

        public string AddWhereCondition(string where)
        {
            return AddWhereCondition(where, string.Empty);
        }

        public string AddWhereCondition(string where, string titel)
        {
            // Example: with SQLSelect "SELECT * FROM t", adding "a = @a" gives " WHERE a = @a",
            // and then adding "b = @b" gives " WHERE a = @a AND b = @b". Had SQLSelect already
            // held " WHERE ", the first call would start with " AND ".
            if (!string.IsNullOrEmpty(SQLWhere) ||
                !string.IsNullOrEmpty(SQLSelect) && SQLSelect.Contains(" WHERE "))
            {
                SQLWhere += " AND ";
            }
            else
            {
                SQLWhere += " WHERE ";
            }

            SQLWhere += where;

            if (!string.IsNullOrEmpty(TitelWhere))
            {
                TitelWhere += " AND ";
            }

            TitelWhere += titel;
            return SQLWhere;
        }

        public string AddWhereCondition(string where, string parameterName, object parameterValue)
        {
            AddWhereCondition(where);
            AddParameter(parameterName, parameterValue);

            return SQLWhere;
        }

        public string AddWhereCondition(string where, string titel, string parameterName, object parameterValue)
        {
            AddWhereCondition(where, titel);
            AddParameter(parameterName, parameterValue);

            return SQLWhere;
        }

        /// <summary>
        /// Resets every fragment to null and empties the same dictionary instance that Parameters
        /// exposes.
        /// </summary>
        public void Clear()
        {
            SQLSelect = null;
            SQLJoin = null;
            SQLWhere = null;
            TitelWhere = null;
            SQLOrderBy = null;

            parameters.Clear();
        }

        public string GetSQL()
        {
            var result = SQLSelect;

            if (!string.IsNullOrEmpty(SQLJoin))
            {
                result += " " + SQLJoin;
            }

            // No space is added here because SQLWhere built through the Add methods starts with "
            // WHERE ", " AND " or " OR ". Text set directly through the property is appended as
            // is.
            if (!string.IsNullOrEmpty(SQLWhere))
            {
                result += SQLWhere;
            }

            if (!string.IsNullOrEmpty(SQLOrderBy))
            {
                result += " ORDER BY " + SQLOrderBy;
            }

            return result;
        }
    }
}
