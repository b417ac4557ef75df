/*
 * Picks the welcome-letter template and the extra-agreement attachments for one company, based on
 * the customer special condition valid at a given moment. The constructor loads that condition
 * once, and every later call works from that snapshot. A null condition, or one with
 * StandardschreibenErzwingen set, makes the special-condition checks return false and the
 * attachment list empty. The template choice runs in a fixed order: the Leistungsentgelt check
 * first, then the assignment check, then the standard template.
 */
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.enums.AS;
using lanneno.Tarifzusatz;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Services.Sonderkonditionen;

public class SonderkonditionKundeBegruessungsschreibenService
{
    private readonly SonderkonditionKundeAnhangRepository _sonderkonditionAnhangRepository;
    /// <summary>
    /// Loaded once in the constructor and never reloaded; it may be null if the repository finds no
    /// valid condition.
    /// </summary>
    private readonly SonderkonditionKunde _gueltigeSonderkondition;
    private readonly SonderkonditionKundeASZuordnungRepository _asZuordnungRepository;
    private readonly ITarifzusatzClient _tarifzusatzClient;
    private readonly long _idFirma;

    public SonderkonditionKundeBegruessungsschreibenService(
        long idFirma,
        DateTime gueltigkeitsZeitpunkt,
        SonderkonditionKundeRepository sonderkonditionRepository,
        SonderkonditionKundeAnhangRepository anhangRepository,
        SonderkonditionKundeASZuordnungRepository sonderkonditionKundeASZuordnungRepository,
        ITarifzusatzClient tarifzusatzClient)
    {
        BegruessungsschreibenMitLeistungsentgelt = "Maklervollmachtsbest\u00E4tigung_BO_LE";
        BegruessungsschreibenMitSonderkondition = "Maklervollmachtsbest\u00E4tigung_BO_AB";
        BegruessungsschreibenStandard = "Maklervollmachtsbest\u00E4tigung_BO_ST";
        _sonderkonditionAnhangRepository = anhangRepository ?? throw new ArgumentNullException("anhangRepository");
        _tarifzusatzClient = tarifzusatzClient ?? throw new ArgumentNullException("tarifzusatzClient");
        _asZuordnungRepository = sonderkonditionKundeASZuordnungRepository ?? throw new ArgumentNullException("sonderkonditionKundeASZuordnungRepository");
        _idFirma = idFirma;
        _gueltigeSonderkondition = sonderkonditionRepository.GetGueltigeSonderkondition(idFirma, gueltigkeitsZeitpunkt);
    }

    public SonderkonditionKunde GueltigeSonderkondition => _gueltigeSonderkondition;

    public string BegruessungsschreibenMitLeistungsentgelt { get; }

    public string BegruessungsschreibenMitSonderkondition { get; }

    public string BegruessungsschreibenStandard { get; }

    /// <summary>
    /// If LeistungsentgeltArtID is 2, the LE template is returned even when the assignment check is
    /// also true. The standard template is returned only when both checks fail.
    /// </summary>
    public string GetBegruessungsschreibenVorlage()
    {
        var source = new List<AbnahmestellenStatus>
        {
            AbnahmestellenStatus.Einzureichen,
            AbnahmestellenStatus.Eingereicht,
            AbnahmestellenStatus.Clearing,
            AbnahmestellenStatus.ErneutEinzureichen,
            AbnahmestellenStatus.InBelieferung_InBetrieb,
            AbnahmestellenStatus.VorgemerktZurBelieferung_InstallationsterminVereinbart
        };
        // This runs before the Leistungsentgelt check, so its repository and client calls happen
        // even when the LE template wins.
        var flag = HasSonderkonditionKundeAsZuordnungWithStatus(source);
        if (HasLeistungsentgeltArtGesetzlichePflicht())
        {
            return BegruessungsschreibenMitLeistungsentgelt;
        }

        if (flag)
        {
            return BegruessungsschreibenMitSonderkondition;
        }

        return BegruessungsschreibenStandard;
    }

    public string GetMitgliederportalPasswortVorlage()
    {
        return "Initialpassword";
    }

    public IEnumerable<SonderkonditionKundeAnhang> GetZusatzvereinbarungsDokumente()
    {
        // Returning an empty list means Any() is false in the callers, which count it as "no
        // attachments".
        if (_gueltigeSonderkondition == null || _gueltigeSonderkondition.StandardschreibenErzwingen)
        {
            return new List<SonderkonditionKundeAnhang>();
        }

        return _sonderkonditionAnhangRepository.Get(_gueltigeSonderkondition.SonderkonditionKundeID);
    }

    /// <summary>
    /// Returns true only if the condition has no tariff IDs, no selected assignment in any of the
    /// four queried combinations, no KuendigungsfristID and no VertragslaufzeitID. So a false
    /// result means the condition carries some data. It needs a loaded condition; both callers in
    /// this class rule out null before calling it.
    /// </summary>
    public bool CheckDataSonderkonditionen()
    {
        var flag = _tarifzusatzClient.GetSonderkonditionKundeZuordnungen(_gueltigeSonderkondition.SonderkonditionKundeID, 1, 2).Exists((t) => t.Selected);
        var flag2 = _tarifzusatzClient.GetSonderkonditionKundeZuordnungen(_gueltigeSonderkondition.SonderkonditionKundeID, 1, 1).Exists((t) => t.Selected);
        var flag3 = _tarifzusatzClient.GetSonderkonditionKundeZuordnungen(_gueltigeSonderkondition.SonderkonditionKundeID, 2, 2).Exists((t) => t.Selected);
        var flag4 = _tarifzusatzClient.GetSonderkonditionKundeZuordnungen(_gueltigeSonderkondition.SonderkonditionKundeID, 2, 1).Exists((t) => t.Selected);
        if (!_gueltigeSonderkondition.TarifIDGasRLM.HasValue && !_gueltigeSonderkondition.TarifIDGasSLP.HasValue && !_gueltigeSonderkondition.TarifIDStromRLM.HasValue && !_gueltigeSonderkondition.TarifIDStromSLP.HasValue && !flag4 && !flag3 && !flag2 && !flag && !_gueltigeSonderkondition.KuendigungsfristID.HasValue)
        {
            // Reached only when everything checked above is empty. A condition whose only value is
            // a VertragslaufzeitID therefore yields false.
            return !_gueltigeSonderkondition.VertragslaufzeitID.HasValue;
        }

        return false;
    }

    public bool CheckSonderkonditionen()
    {
        if (_gueltigeSonderkondition == null || _gueltigeSonderkondition.StandardschreibenErzwingen)
        {
            return false;
        }

        // Passes null instead of a status list to the repository. Otherwise this follows the same
        // rule as HasSonderkonditionKundeAsZuordnungWithStatus.
        var flag = _asZuordnungRepository.GetASIDsMitSonderkonditionsZuordnung(_idFirma, null).Any();
        return !GetZusatzvereinbarungsDokumente().Any() && flag && !CheckDataSonderkonditionen();
    }

    private bool HasSonderkonditionKundeAsZuordnungWithStatus(List<AbnahmestellenStatus> statuseFuerBoGultig)
    {
        if (_gueltigeSonderkondition == null || _gueltigeSonderkondition.StandardschreibenErzwingen)
        {
            return false;
        }

        var flag = _asZuordnungRepository.GetASIDsMitSonderkonditionsZuordnung(_idFirma, statuseFuerBoGultig).Any();
        // True only when the condition has no attachment documents, at least one assignment
        // matches the statuses, and the condition holds some data.
        return !GetZusatzvereinbarungsDokumente().Any() && flag && !CheckDataSonderkonditionen();
    }

    private bool HasLeistungsentgeltArtGesetzlichePflicht()
    {
        if (_gueltigeSonderkondition == null || _gueltigeSonderkondition.StandardschreibenErzwingen)
        {
            return false;
        }

        // The lifted comparison is false when LeistungsentgeltArtID is null, so a missing value
        // never selects the LE template.
        return (long?)_gueltigeSonderkondition.LeistungsentgeltArtID == 2;
    }
}
