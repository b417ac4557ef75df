/*
 * Builds SQL script text that copies FormButton rows and their role assignments between databases,
 * matching each button by its FormName and Button columns rather than by id. Each generator opens
 * the text with BeginWithTransaction, appends statements for each entity through the base class
 * helpers, closes it with EndWithCommit and returns the whole script as one string. The update
 * generator has a second mode, reached through GenerateUpdateNamingScript, that matches rows
 * through the primary key instead.
 */
#nullable enable
using System.Collections.Generic;
using System.Text;
using lanneno.Data.Entities.Berechtigungen.Button;
using lanneno.Data.Services.SqlScript.Interfaces;
using lanneno.SQL;
using SQLHelpers = lanneno.SQL.SQLHelpers;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Services.SqlScript;

public class ButtonSqlScriptService : SqlScriptService, ISqlScriptGenerator<FormButton>
{
    private readonly string _tableName;
    private readonly string _primaryKey;
    private readonly string[] _keys;

    public ButtonSqlScriptService()
    {
        // Column names handed to the insert and update helpers; their order must match the
        // checkValues arrays built below, which hold FormName first and then Button.
        _keys = ["FormName", "Button"];
        var type = typeof(FormButton);
        // Table and primary-key names are read once from the FormButton entity mapping and reused
        // by every generated statement.
        _tableName = EntityManager.GetTableName(type);
        _primaryKey = EntityManager.GetPrimaryKeyName(type);
    }

    public string GenerateDeleteScript(ICollection<FormButton> entities)
    {
        var query = BeginWithTransaction();
        query.AppendLine("--------------------------------------------------------");
        query.AppendLine();
        foreach (var row in entities)
        {
            query.AppendLine("-- Nachfolgend DELETE der FormButton-Rollen für '" + _primaryKey + "' '" + _tableName + "' '" + row.FormName + "' '" + row.Button + "'");
            // Role rows in the user group, user and department tables are deleted before the
            // button itself, so no role row is left pointing to a removed button. The key is looked
            // up by FormName and Button, because ids differ between source and target database.
            string buttonKey = "(SELECT " + _primaryKey + " FROM " + _tableName + " WHERE FormName = " + SQLHelpers.clsConvertor.SqlStr(row.FormName) + " AND Button = " + SQLHelpers.clsConvertor.SqlStr(row.Button) + ")";
            Delete(query, EntityManager.GetTableName(typeof(UserGroupButton)), "FormButtonID", buttonKey, true);
            Delete(query, EntityManager.GetTableName(typeof(UserButton)), "FormButtonID", buttonKey, true);
            Delete(query, EntityManager.GetTableName(typeof(FachbereichButton)), "FormButtonID", buttonKey, true);
            Delete(query, _tableName, _primaryKey, buttonKey, true);
            query.AppendLine();
        }
        EndWithCommit(query);
        return query.ToString();
    }

    public string GenerateInsertScript(ICollection<FormButton> entities)
    {
        StringBuilder query = BeginWithTransaction();
        foreach (var row in entities)
        {
            object[] checkValues = [row.FormName, row.Button];
            // The text ends in a closing parenthesis and BEGIN but has no opening parenthesis, so
            // it is a fragment that InsertWithIf completes, not a query that runs on its own.
            string selectForGetKey = "SELECT * FROM " + _tableName + " WHERE FormName=" + SQLHelpers.clsConvertor.SqlStr(row.FormName) + " AND Button=" + SQLHelpers.clsConvertor.SqlStr(row.Button) + ")" + " BEGIN";
            InsertWithIf(query, selectForGetKey, _tableName, _keys, checkValues, true);
        }
        EndWithCommit(query);
        return query.ToString();
    }

    public string GenerateUpdateNamingScript(ICollection<FormButton> entities)
    {
        // Same update script, but rows are matched through the primary key instead of the FormName
        // and Button columns.
        return GenerateUpdateScript(entities, true);
    }

    public string GenerateUpdateScript(ICollection<FormButton> entities, bool replaceWhereValue = false)
    {
        StringBuilder query = BeginWithTransaction();
        foreach (var row in entities)
        {
            object[] checkValues = [row.FormName, row.Button];
            // In normal mode the WHERE compares the FormName and Button columns to the row's values; in rename
            // mode it compares the primary key to [FormName] + '-' + [Button].
            string PrimaryKeyValue = !replaceWhereValue ? (SQLHelpers.clsConvertor.SqlStr(row.FormName) + " AND [Button] = " + SQLHelpers.clsConvertor.SqlStr(row.Button)) : ("[FormName] + '-' + [Button]");
            // Example with FormName Main and Button Save: normal mode yields [FormName] =
            // SqlStr(Main) AND [Button] = SqlStr(Save). Rename mode yields [primary key] =
            // [FormName] + '-' + [Button], which compares columns of the same row and ignores the
            // entity's values.
            string PrimaryKeyName = !replaceWhereValue ? ("FormName") : (_primaryKey);
            string where = "[" + PrimaryKeyName + "] = " + PrimaryKeyValue;
            string selectForGetKey = "SELECT * FROM " + _tableName + " WHERE " + where + ")" + " BEGIN";
            UpdateWithIf(query, selectForGetKey, _tableName, _keys, checkValues, where);
        }
        EndWithCommit(query);
        return query.ToString();
    }
}
