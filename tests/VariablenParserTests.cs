using lanneno.Data.Views.Variablen;
using lanneno.enums.Variablen;
using lanneno.Manager.Variablen;
using Newtonsoft.Json;
using Xunit;

namespace Lanneno.Tests
{
    public class VariablenParserTests
    {
        [Fact]
        public void EmptyJsonGivesEmptyStringValue()
        {
            var view = VariablenParser.JsonToView("");

            Assert.Equal(VariablenTyp.String, view.Typ);
            Assert.Equal("", view.Wert);
        }

        [Fact]
        public void JsonIsReadIntoTheView()
        {
            var json = JsonConvert.SerializeObject(new VariablenWertView { Typ = VariablenTyp.Integer, Wert = "42" });

            var view = VariablenParser.JsonToView(json);

            Assert.Equal("42", view.Wert);
            Assert.Equal(VariablenTyp.Integer, view.Typ);
        }
    }
}
