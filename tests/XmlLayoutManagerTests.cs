using System;
using System.Linq;
using System.Xml.Linq;
using lanneno.UI.Forms.Controls.Grid.Layout;
using Xunit;

namespace Lanneno.Tests
{
    public class XmlLayoutManagerTests
    {
        private const string Layout =
            "<RadGridView><MasterTemplate><Columns>" +
            "<Telerik.WinControls.UI.GridViewTextBoxColumn Name=\"Name\" FieldName=\"Name\" />" +
            "<Telerik.WinControls.UI.GridViewDecimalColumn Name=\"Betrag\" FieldName=\"Betrag\" />" +
            "</Columns><Templates><GridViewTemplate><Columns>" +
            "<Telerik.WinControls.UI.GridViewTextBoxColumn Name=\"Position\" />" +
            "</Columns></GridViewTemplate></Templates></MasterTemplate></RadGridView>";

        [Fact]
        public void ColumnsOfBothLevelsAreReadByName()
        {
            var manager = new XmlLayoutManager(Layout);

            Assert.Equal(new[] { "Name", "Betrag" }, manager.GetColumns(true).Select(c => c.Name));
            Assert.Equal(new[] { "Position" }, manager.GetColumns(false).Select(c => c.Name));
            Assert.Equal(new[] { 0, 1 }, manager.GetColumns(true).Select(c => c.Index));
        }

        [Fact]
        public void AddedColumnIsSavedWithTheColumnTypeOfItsDataType()
        {
            var manager = new XmlLayoutManager(Layout);

            manager.AddColumn("Datum", typeof(DateTime), false, false);
            manager.AddColumn("Menge", typeof(int), true, true);

            var restored = new XmlLayoutManager(manager.XML);
            Assert.Contains("Datum", restored.GetColumns(true).Select(c => c.Name));
            Assert.Contains("Menge", restored.GetColumns(false).Select(c => c.Name));

            var datum = XDocument.Parse(manager.XML).Descendants().Single(e => (string)e.Attribute("Name") == "Datum");
            Assert.Equal("Telerik.WinControls.UI.GridViewDateTimeColumn", datum.Name.LocalName);
            Assert.Equal("False", (string)datum.Attribute("IsVisible"));
            Assert.Equal("Datum", (string)datum.Attribute("HeaderText"));
        }

        [Fact]
        public void DataTypeWithoutColumnTypeIsRefused()
        {
            var manager = new XmlLayoutManager(Layout);

            Assert.Throws<InvalidOperationException>(() => manager.AddColumn("X", typeof(Uri), true, false));
        }
    }
}
