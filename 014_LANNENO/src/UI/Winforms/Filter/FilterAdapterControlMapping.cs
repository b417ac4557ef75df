/*
 * Maps each control type to the filter adapter that reads and restores its filter value. The
 * expression-bodied property builds a new dictionary with new adapters on every access.
 */
using System;
using System.Collections.Generic;
using LANNENO.UI.Winforms.Filter.FilterAdapters;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.Filter
{
    public static class FilterAdapterControlMapping
    {
        public static IDictionary<Type, IFilterAdapter> Dictionary => new Dictionary<Type, IFilterAdapter>
        {
            { typeof(RadTextBox), new RadTextBoxFilterAdapter() },
            { typeof(RadDropDownList), new RadDropDownListFilterAdapter() },
            { typeof(RadCheckedDropDownList), new RadCheckedDropDownListFilterAdapter() }
        };
    }
}
