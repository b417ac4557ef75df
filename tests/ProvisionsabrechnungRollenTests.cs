using System.Collections.Generic;
using System.Data;
using System.Globalization;
using lanneno;
using lanneno.Provisionen;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.User;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Lanneno.Tests
{
    [Collection("SqlAccessor")]
    public class ProvisionsabrechnungRollenTests
    {
        private class Auth : IAuthenticationService
        {
            public string GetCurrentUserJwt() => "jwt";
            public string GetApplicationGuid() => "guid";
            public string GetApplicationName() => "test";
        }

        private class Benutzer : IUserProviderRepository
        {
            private readonly long _id;
            public Benutzer(long id) => _id = id;
            public long GetCurrentIdUser() => _id;
        }

        private class Service : IProvisionsabrechnungsService
        {
            public IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenAnlegen(IEnumerable<Provisionsabrechnung> items) => items;
            public (bool valid, List<string> messages) ProvisionsabrechnungValidieren(Provisionsabrechnung p) => (true, new List<string>());
            public decimal AbrechnungshoeheErmitteln(int asID, long? provisionsabrechnungID = null) => 0;
            public Provisionsabrechnung ProvisionsabrechnungStornieren(long id) => null;
            public Provisionsabrechnung ProvisionsabrechnungAnlegen(Provisionsabrechnung p) => p;
            public Provisionsabrechnung ProvisionsabrechnungBearbeiten(Provisionsabrechnung p) => p;
            public IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenStornieren(IEnumerable<long> ids) => null;
            public decimal ProvisionsabrechnungenErmitteln(int asID, long? id) => 0;
            public IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenErmitteln() => null;
            public (bool allowed, string message) ProvisionsabrechnungBearbeitenErlaubt() => (true, null);
            public (bool allowed, string message) ProvisionsabrechnungAnlegenErlaubt() => (false, "service sagt nein");
            public (bool allowed, string message) ProvisionsabrechnungErmittelnErlaubt() => (true, null);
            public (bool allowed, string message) ProvisionsabrechnungStornierenErlaubt() => (true, null);
        }

        public ProvisionsabrechnungRollenTests()
        {
            // Set before any test method touches SqlAccessor, whose static logger reads it.
            ServiceFactory.LoggerFactory = NullLoggerFactory.Instance;
        }

        private static void Anmelden(long idUser, params Rolle[] rollen)
        {
            UserProviderService.Instance = new UserProviderService(new Auth(), new Benutzer(idUser));
            SqlAccessor.GetDataTable = sql =>
            {
                var table = new DataTable();
                table.Columns.Add("ID", typeof(int));
                if (sql.Contains("IDUser = " + idUser))
                    foreach (var rolle in rollen) table.Rows.Add((int)rolle);
                return table;
            };
        }

        [Fact]
        public void RoleOfTheSignedInUserIsFound()
        {
            Anmelden(9001, Rolle.ProvisionsabrechnungAnzeigen);

            Assert.True(new RollenManager().HatRolle(Rolle.ProvisionsabrechnungAnzeigen));
            Assert.False(new RollenManager().HatRolle(Rolle.ProvisionsabrechnungAnlegen));
        }

        private class Repository : IProvisionsabrechnungsRepository
        {
            public bool GelesenAlle;
            public List<Provisionsabrechnung> Hinzugefuegt = new List<Provisionsabrechnung>();
            public Provisionsabrechnung Add(Provisionsabrechnung p) => p;
            public IEnumerable<Provisionsabrechnung> AddMany(IEnumerable<Provisionsabrechnung> items) { Hinzugefuegt.AddRange(items); return items; }
            public Provisionsabrechnung Get(long id) => null;
            public IEnumerable<Provisionsabrechnung> GetMany(IEnumerable<long> ids) => new Provisionsabrechnung[0];
            public IEnumerable<Provisionsabrechnung> GetAll() { GelesenAlle = true; return new Provisionsabrechnung[0]; }
            public decimal GetAbrechnungshoeheSummiert(int asID, long? id) => 0;
            public Provisionsabrechnung Update(Provisionsabrechnung p) => p;
            public IEnumerable<Provisionsabrechnung> UpdateMany(IEnumerable<Provisionsabrechnung> items) => items;
        }

        [Fact]
        public void ServiceRefusesCreationWithoutRoleAndStampsTheUserWithIt()
        {
            Anmelden(9004, Rolle.ProvisionsabrechnungAnzeigen);
            var repository = new Repository();
            var service = new ProvisionsabrechnungsService(repository, lanneno.Data.Repositories.AS.ASRepository.Current);

            var fehler = Assert.Throws<System.InvalidOperationException>(() => service.ProvisionsabrechnungenAnlegen(new[] { new Provisionsabrechnung { ASID = 1 } }));
            Assert.Contains(nameof(Rolle.ProvisionsabrechnungAnlegen), fehler.Message);
            Assert.Empty(repository.Hinzugefuegt);
            service.ProvisionsabrechnungenErmitteln();
            Assert.True(repository.GelesenAlle);

            Anmelden(9005, Rolle.ProvisionsabrechnungAnlegen);
            service.ProvisionsabrechnungenAnlegen(new[] { new Provisionsabrechnung { ASID = 1, StorniertVon = 3 } });
            var angelegt = Assert.Single(repository.Hinzugefuegt);
            Assert.Equal(9005, angelegt.AngelegtVon);
            Assert.Null(angelegt.StorniertVon);
        }

        [Fact]
        public void ImportWithoutImportRoleIsRefusedNamingTheUser()
        {
            Anmelden(9002);

            var (erlaubt, grund) = new ProvisionsabrechnungExcelFileImportService(new Service(), CultureInfo.InvariantCulture).ImportErlaubt();

            Assert.False(erlaubt);
            Assert.Contains("9002", grund);
            Assert.Contains(nameof(Rolle.ProvisionsabrechnungImportieren), grund);
        }

        [Fact]
        public void ImportRoleHandsOnToTheServiceRule()
        {
            Anmelden(9003, Rolle.ProvisionsabrechnungImportieren);

            var (erlaubt, grund) = new ProvisionsabrechnungExcelFileImportService(new Service(), CultureInfo.InvariantCulture).ImportErlaubt();

            Assert.False(erlaubt);
            Assert.Equal("service sagt nein", grund);
        }
    }
}
