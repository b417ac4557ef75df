using System;
using System.Collections.Generic;
using lanneno.Exceptions.Variablen;
using lanneno.Konfiguration;
using Xunit;

namespace Lanneno.Tests
{
    public class KonfigurationServiceTests
    {
        private class Quelle : IKonfigurationService
        {
            private readonly Func<string, object> _get;
            public int Aufrufe;

            public Quelle(Func<string, object> get) => _get = get;

            public T GetValue<T>(string name) { Aufrufe++; return (T)_get(name); }

            public T GetValue<T>(string name, bool throwException) => GetValue<T>(name);

            public Uri GetLink(string name) => (Uri)_get(name);
        }

        [Fact]
        public void FirstSourceWithAValueWins()
        {
            var erste = new Quelle(_ => "neu");
            var zweite = new Quelle(_ => "alt");
            var service = new KonfigurationService(new List<IKonfigurationService> { erste, zweite });

            Assert.Equal("neu", service.GetValue<string>("x", true));
            Assert.Equal(0, zweite.Aufrufe);
        }

        [Fact]
        public void MissingVariableFallsBackToNextSource()
        {
            var service = new KonfigurationService(new List<IKonfigurationService>
            {
                new Quelle(_ => null),
                new Quelle(n => throw new MissingVariableException(n)),
                new Quelle(_ => "legacy"),
            });

            Assert.Equal("legacy", service.GetValue<string>("x", true));
            Assert.Equal(new Uri("http://legacy/"), new KonfigurationService(new List<IKonfigurationService>
            {
                new Quelle(n => throw new ArgumentNullException(n)),
                new Quelle(_ => new Uri("http://legacy/")),
            }).GetLink("x"));
        }

        private class OhneWertRepository : lanneno.Data.Repositories.Variablen.IVariablenWertRepository
        {
            public List<lanneno.Data.Entities.Variablen.VariablenWert> Get(int variableID) => new List<lanneno.Data.Entities.Variablen.VariablenWert>();

            public string GetWertAktuell(string variablenName) => null;

            public void Delete(int variableID) { }
        }

        [Fact]
        public void AVariableWithoutValueLetsTheNextSourceAnswerAValueType()
        {
            var service = new KonfigurationService(new List<IKonfigurationService>
            {
                new VariablenService(new OhneWertRepository()),
                new Quelle(_ => 120),
            });

            Assert.Equal(120, service.GetValue<int>("MaxDocFileNameLength", true));
        }

        [Fact]
        public void NotFoundThrowsOnlyWhenAsked()
        {
            var service = new KonfigurationService(new List<IKonfigurationService> { new Quelle(_ => null) });

            Assert.Throws<ArgumentNullException>(() => service.GetValue<string>("x", true));
            Assert.Null(service.GetValue<string>("x", false));
        }

        [Fact]
        public void OtherErrorsAreRethrownUnlessSilenced()
        {
            var service = new KonfigurationService(new List<IKonfigurationService>
            {
                new Quelle(_ => throw new InvalidOperationException()),
                new Quelle(_ => "b"),
            });

            Assert.Throws<InvalidOperationException>(() => service.GetValue<string>("x", true));
            Assert.Equal("b", service.GetValue<string>("x", false));
        }
    }
}
