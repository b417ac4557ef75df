using System;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.Gehaelter;
using lanneno.Data.Entities.Variablen;
using lanneno.Data.Validation.Adresse;
using lanneno.Data.Validation.Email;
using lanneno.Data.Validation.Gehaelter;
using lanneno.Data.Validation.Variablen;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The validators the 016 edit forms (Gehaelter, Variablen, Laenderkennzeichen, Mailversand)
    /// run before they save, called the way the forms call them.
    /// </summary>
    public class FormulareValidatorTests
    {
        private static Gehaltsstufe NeueGehaltsstufe() => new Gehaltsstufe
        {
            Beschreibung = "Stufe 1",
            GHEuro = 3200m,
            Provisionssatz = 1.5m,
            GueltigVon = new DateTime(2024, 1, 1),
            GueltigBis = new DateTime(2024, 12, 31),
        };

        [Fact]
        public void Gehaltsstufe_as_the_edit_form_checks_it_needs_a_positive_salary_and_ordered_dates()
        {
            // GehaltsstufeEditForm validates with checkAenderungsinformationen = false.
            var validator = new GehaltsstufeValidator(false);
            Assert.True(validator.Validate(NeueGehaltsstufe()).IsValid);

            var ohneGehalt = NeueGehaltsstufe();
            ohneGehalt.GHEuro = 0m;
            Assert.Contains(validator.Validate(ohneGehalt).Errors, e => e.PropertyName == nameof(Gehaltsstufe.GHEuro));

            var zuHoherSatz = NeueGehaltsstufe();
            zuHoherSatz.Provisionssatz = 10000m;
            Assert.Contains(validator.Validate(zuHoherSatz).Errors, e => e.PropertyName == nameof(Gehaltsstufe.Provisionssatz));

            var verkehrt = NeueGehaltsstufe();
            verkehrt.GueltigBis = verkehrt.GueltigVon.AddDays(-1);
            Assert.Contains(validator.Validate(verkehrt).Errors, e => e.PropertyName == nameof(Gehaltsstufe.GueltigBis));
        }

        [Fact]
        public void Variable_name_must_not_contain_whitespace()
        {
            Assert.True(new VariableValidator().Validate(new Variable { Name = "MwSt" }).IsValid);
            Assert.False(new VariableValidator().Validate(new Variable { Name = "Mw St" }).IsValid);
            Assert.False(new VariableValidator().Validate(new Variable { Name = "" }).IsValid);
        }

        [Fact]
        public void Variablenwert_needs_a_value_and_takes_GueltigAb_as_start_of_validity()
        {
            var wert = new VariablenWert { WertJson = "{}", GueltigAb = new DateTime(2024, 1, 1), GueltigBis = new DateTime(2024, 6, 30) };
            Assert.True(new VariablenWertValidator().Validate(wert).IsValid);

            wert.GueltigAb = new DateTime(2024, 7, 1);
            Assert.False(new VariablenWertValidator().Validate(wert).IsValid);

            var leer = new VariablenWert { WertJson = "", GueltigAb = new DateTime(2024, 1, 1), GueltigBis = new DateTime(2024, 6, 30) };
            Assert.Contains(new VariablenWertValidator().Validate(leer).Errors, e => e.PropertyName == nameof(VariablenWert.WertJson));
        }

        [Fact]
        public void Laenderkennzeichen_needs_code_country_and_dialling_code()
        {
            var validator = new LaenderkennzeichenValidator();
            Assert.True(validator.Validate(new Laenderkennzeichen { LKZ = "AT", Land = "Österreich", Landesvorwahl = "43" }).IsValid);
            Assert.Equal(3, validator.Validate(new Laenderkennzeichen()).Errors.Count);
        }

        [Fact]
        public void Own_mail_domain_is_recognised_whatever_the_case_and_country()
        {
            Assert.True(EmailValidator.IsLanvedexDomain("a.b@Lanvedex.AT"));
            Assert.False(EmailValidator.IsLanvedexDomain("a.b@lanvedex.de.example.org"));
        }
    }
}
