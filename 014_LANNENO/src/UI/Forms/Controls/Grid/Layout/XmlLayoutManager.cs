/*
 * Edits a RadGridView layout held as XML. The constructor parses the string once into an
 * XDocument. AddColumn appends a column element to either the master template's Columns node or a
 * Columns node under the nested templates. GetColumns reads the column names back, and XML
 * serializes the current state. The element name of an added column is the full name of the grid
 * column type mapped to the data type.
 */
using lanneno.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;
using Telerik.WinControls.UI;
using System.Xml.Linq;
using System.Xml.XPath;

namespace lanneno.UI.Forms.Controls.Grid.Layout
{
    public class XmlLayoutManager
    {
        private const string XPathSelectColumns = "/RadGridView/MasterTemplate/Columns";
        /// <summary>
        /// The // step matches a Columns element at any depth below Templates.
        /// </summary>
        private const string XPathSelectColumnsHierachy = "/RadGridView/MasterTemplate/Templates//Columns";

        private readonly XDocument _layoutDocument;

        public string XML => _layoutDocument.ToString();

        public XmlLayoutManager(string layoutXml)
        {
            // XDocument.Parse throws XmlException on malformed input.
            _layoutDocument = XDocument.Parse(layoutXml);
        }

        private Type GetGridColumnTypeForDataType(Type dataType)
        {
            Type gridColumnType;
            // TryGetValue leaves gridColumnType null when the data type is unmapped, and that case
            // is turned into an exception below.
            RadGridViewColumnTypeDataTypeMapping.Values.TryGetValue(dataType, out gridColumnType);
            if (gridColumnType == null)
            {
                throw new InvalidOperationException("Der Typ '" + dataType.FullName +
                                                    "' besitzt derzeit keine Zuordnung zu einem Spaltentyp. Bitte ergänzen Sie das ColumnType-DataType-Mapping.");
            }
            return gridColumnType;
        }

        public void AddColumn(string columnName, Type dataType, bool isVisible, bool addHierachy)
        {
            // XPathSelectElement returns the first match in document order, so with addHierachy
            // only the first nested Columns node receives the column.
            string xpathQuery = addHierachy == true ? XPathSelectColumnsHierachy : XPathSelectColumns;

            XElement columnsProvider = _layoutDocument.XPathSelectElement(xpathQuery);

            CultureInfo providerCult = CultureInfo.GetCultureInfo(1031);

            // Returns without adding anything when the path is absent; the type lookup comes after
            // this check, so an unmapped type does not throw in that case.
            if (columnsProvider == null)
            {
                return;
            }

            XElement column = new XElement(GetGridColumnTypeForDataType(dataType).FullName);

            column.SetAttributeValue("Width", "100");
            column.SetAttributeValue("FieldName", columnName);
            column.SetAttributeValue("Name", columnName);
            column.SetAttributeValue("SortOrder", "None");
            // bool.ToString gives "True" or "False", which the title-casing with the culture of
            // LCID 1031 keeps unchanged; false becomes "False".
            column.SetAttributeValue("IsVisible", providerCult.TextInfo.ToTitleCase(isVisible.ToString()));
            column.SetAttributeValue("PinPosition", "None");
            column.SetAttributeValue("HeaderText", columnName);

            columnsProvider.Add(column);
        }

        /// <summary>
        /// Liefert alle Spalten des Grids anhand des derzeit geladenen LayoutXml
        /// </summary>
        /// <returns>Liste der vorhandenen Spalten</returns>
        public IEnumerable<GridColumn> GetColumns(bool firstLevel)
        {
            // The flag reads the opposite way from AddColumn: true here selects the master
            // template's columns.
            string xpathQuery = firstLevel == true ? XPathSelectColumns : XPathSelectColumnsHierachy;

            // Elements() collects the children of every matching Columns node, so in hierarchy
            // mode the columns of all nested templates form one list with a running index.
            IEnumerable<XElement> columnsProvider = _layoutDocument.XPathSelectElements(xpathQuery).Elements();
            List<GridColumn> columns = new List<GridColumn>();
            int counter = 0;
            foreach (XElement columnEntry in columnsProvider)
            {
                // A column element without a Name attribute causes a NullReferenceException here.
                string columnName = columnEntry.Attribute("Name").Value;
                // The data type is always typeof(string), whatever column element the XML holds.
                columns.Add(new GridColumn(columnName, typeof(string), counter));
                counter++;
            }

            return columns;
        }
    }
}
