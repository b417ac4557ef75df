// Stand-in for Telerik UI for WinForms (not served): the grid's enumerations and small helper types, with the values the code names.
using System;
using System.Collections.Generic;

namespace Telerik.WinControls.UI
{
    public enum GridViewClipboardCopyMode { Disable, Disabled = Disable, Cells, EnableWithoutHeaderText, EnableAlwaysIncludeHeaderText }
    public enum SystemRowPosition { Top, Bottom }
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum GridViewSelectionMode { FullRowSelect, CellSelect }
    public enum RadGridViewNewRowEnterKeyMode { None, EnterMovesToNextCell, EnterMovesToLastAddedRow }
    public enum RadSortOrder { None, Ascending, Descending }
    public enum PinnedColumnPosition { None, Left, Right }

    /// <summary>Column type used for each data type when columns are generated or added to a saved layout.</summary>
    public static class RadGridViewColumnTypeDataTypeMapping
    {
        public static readonly Dictionary<Type, Type> Values = new Dictionary<Type, Type>
        {
            { typeof(string), typeof(GridViewTextBoxColumn) }, { typeof(char), typeof(GridViewTextBoxColumn) },
            { typeof(Guid), typeof(GridViewTextBoxColumn) },
            { typeof(int), typeof(GridViewDecimalColumn) }, { typeof(long), typeof(GridViewDecimalColumn) },
            { typeof(short), typeof(GridViewDecimalColumn) }, { typeof(byte), typeof(GridViewDecimalColumn) },
            { typeof(decimal), typeof(GridViewDecimalColumn) }, { typeof(double), typeof(GridViewDecimalColumn) },
            { typeof(float), typeof(GridViewDecimalColumn) },
            { typeof(DateTime), typeof(GridViewDateTimeColumn) }, { typeof(bool), typeof(GridViewCheckBoxColumn) },
            { typeof(byte[]), typeof(GridViewImageColumn) }, { typeof(System.Drawing.Image), typeof(GridViewImageColumn) },
        };
    }
}
