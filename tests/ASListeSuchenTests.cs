using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using lanneno;
using lanneno.Konfiguration;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.User;
using Microsoft.Extensions.Logging.Abstractions;
using Verwaltung;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The delivery-point list's search (frmASListe.Suchen) on the real form: the SQL it sends
    /// through SqlAccessor, for the row limit and the role-dependent restriction.
    /// </summary>
    [Collection("SqlAccessor")]
    public class ASListeSuchenTests : IDisposable
    {
        private GetDataTableDelegate _vorher;
        private bool _ersetzt;
        private readonly UserProviderService _benutzerVorher = UserProviderService.Instance;
        private readonly IKonfigurationService _konfigurationVorher = KonfigurationService.Instance;
        private readonly List<string> _abfragen = new List<string>();
        private bool _perSuchknopf;
        private readonly Dictionary<string, string> _eingaben = new Dictionary<string, string>();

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

        // The form's meter-reading client needs an API address; nothing is called on it here.
        private class Links : IKonfigurationService
        {
            public T GetValue<T>(string name) => default(T);
            public T GetValue<T>(string name, bool throwException) => default(T);
            public Uri GetLink(string name) => new Uri("http://127.0.0.1:1/");
        }

        public ASListeSuchenTests()
        {
            // Set before SqlAccessor's static logger is created (SqlAccessor is first touched in
            // Suche, not here: Mono may run its type initializer when compiling a method using it).
            ServiceFactory.LoggerFactory = NullLoggerFactory.Instance;
        }

        public void Dispose()
        {
            if (_ersetzt) SqlAccessor.GetDataTable = _vorher;
            UserProviderService.Instance = _benutzerVorher;
            KonfigurationService.Instance = _konfigurationVorher;
            lanneno.Data.Repositories.Berechtigungen.Rollen.RollenRepository.Current.Reset();
        }

        /// <summary>
        /// Signs in user idUser with the given roles, runs the search with the given
        /// row-limit entry and returns the list query (the UNION of the four product parts).
        /// </summary>
        private string Suche(long idUser, string anzahl, params Rolle[] rollen)
        {
            UserProviderService.Instance = new UserProviderService(new Auth(), new Benutzer(idUser));
            KonfigurationService.Instance = new Links();
            lanneno.Data.Repositories.Berechtigungen.Rollen.RollenRepository.Current.Reset();
            if (!_ersetzt) { _vorher = SqlAccessor.GetDataTable; _ersetzt = true; }
            SqlAccessor.GetDataTable = sql =>
            {
                _abfragen.Add(sql);
                var table = new DataTable();
                table.Columns.Add("ID", typeof(int));
                if (sql.Contains("IDUser = " + idUser))
                    foreach (var rolle in rollen) table.Rows.Add((int)rolle);
                // The grid's layout manager, when the result is bound: the user, the user's group
                // (not a VP) and the key of the default layout it stores.
                if (sql.Contains("tuh.Ist_VP"))
                    table.Rows.Add((int)idUser);
                if (sql.Contains("from UserGroups"))
                {
                    table.Columns.Add("VP", typeof(bool));
                    table.Rows.Add(1, false);
                }
                if (sql.TrimStart().StartsWith("INSERT", StringComparison.OrdinalIgnoreCase))
                    table.Rows.Add(1);
                return table;
            };

            using (var form = new frmASListe())
            {
                ((Control)typeof(frmASListe).GetField("txtAnzahl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = anzahl;
                foreach (var eingabe in _eingaben)
                    ((Control)typeof(frmASListe).GetField(eingabe.Key, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = eingabe.Value;
                _abfragen.Clear();
                if (_perSuchknopf)
                    typeof(frmASListe).GetMethod("SucheRadButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                else
                    form.Suchen();
            }
            return Assert.Single(_abfragen, sql => sql.Contains(" UNION "));
        }

        [Fact]
        public void RowLimitFollowsTheCountBox()
        {
            Assert.DoesNotContain("TOP", Suche(9101, "", Rolle.KundenUndASSucheDarfDatenAllerVPsSehen));
            Assert.StartsWith("SELECT TOP 50 ", Suche(9101, "50", Rolle.KundenUndASSucheDarfDatenAllerVPsSehen));
            Assert.StartsWith("SELECT TOP 2000 ", Suche(9101, "abc", Rolle.KundenUndASSucheDarfDatenAllerVPsSehen));
        }

        [Fact]
        public void TheSearchButtonRunsTheSearch()
        {
            _perSuchknopf = true;
            Assert.StartsWith("SELECT TOP 50 ", Suche(9104, "50", Rolle.KundenUndASSucheDarfDatenAllerVPsSehen));
        }

        [Fact]
        public void TheCustomerNumberFilterComparesWithTheNumber()
        {
            _eingaben["txtProjektKundennummer"] = "K-4711";
            Assert.Contains(" AND projectsCustomerNumber = 'K-4711'", Suche(9105, "", Rolle.KundenUndASSucheDarfDatenAllerVPsSehen));
        }

        [Fact]
        public void OnlyAlleKundenSehenLiftsTheRestrictionToOpenCustomers()
        {
            string eingeschraenkt = Suche(9102, "", Rolle.KundenUndASSucheDarfDatenAllerVPsSehen);
            Assert.Equal(4, eingeschraenkt.Split(new[] { " and kd.abg_per = 0 " }, StringSplitOptions.None).Length - 1);

            Assert.DoesNotContain(" and kd.abg_per = 0 ", Suche(9103, "", Rolle.KundenUndASSucheDarfDatenAllerVPsSehen, Rolle.Alle_Kunden_Sehen));
        }
    }
}
