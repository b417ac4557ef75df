/*
 * Writes edited price lists back to the database and pushes current market-derived percentages
 * into savings-check descriptions. Each Save method treats its list as the full desired set. Rows
 * with ID 0 are inserted, stored rows are updated only when flagged Changed, and every stored row
 * whose ID is absent from the list is deleted. UpdateSpaText reads the current gas and electricity
 * future prices and sends one formatted script line per commodity through SpaTextClient.
 */
using lanneno.Data.Entities.Kaution;
using lanneno.Data.Entities.Preise;
using lanneno.Data.Entities.Preise.Interfaces;
using lanneno.Data.Repositories.Kaution;
using lanneno.Data.Repositories.Preise;
using lanneno.Data.Repositories.Preise.BasisRepositories;
using lanneno.Extensions;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Verwaltung.Clients.Sparanalyse;

namespace Verwaltung.Formulare.Preise {
  public class PreisWorkflow {
    /// <summary>
    /// Generic over the repository type so one routine serves every future-price table; the new()
    /// constraint lets it create the repository itself.
    /// </summary>
    public static void SaveFuturePreise<TFuturePreisRepository, TFuturePreis>(List<TFuturePreis> futurePreise)
      where TFuturePreisRepository : FuturePreisRepository, new()
      where TFuturePreis : IFuturePreis, new() {
      foreach (TFuturePreis alterPreis in futurePreise) {
        // An ID of 0 marks a row not yet stored; stored rows that are not flagged Changed cause no
        // database write.
        if (alterPreis.ID == 0) {
          SqlAccessor.Insert(alterPreis);
        }
        else {
          if (alterPreis.Changed) {
            SqlAccessor.Update(alterPreis);
          }
        }
      }

      var futurePreisRepository = new TFuturePreisRepository();
      // Loads all stored rows of this type and keeps those whose ID matches no list entry; with an
      // empty list every stored row is selected for deletion.
      List<int> obsolateFuturePreise = futurePreisRepository.Get<TFuturePreis>().Where(
        ff => futurePreise.All(ff1 => ff1.ID != ff.ID)).Select(f => f.ID).ToList();
      futurePreisRepository.Delete(obsolateFuturePreise);
    }

    /// <summary>
    /// Same synchronization for monthly gas prices, keyed by GasPreisID.
    /// </summary>
    public static void SaveGasMonatspreise(List<GasPreis> gasPreise) {
      foreach (GasPreis alterPreis in gasPreise) {
        if (alterPreis.GasPreisID == 0) {
          SqlAccessor.Insert(alterPreis);
        }
        else {
          if (alterPreis.Changed) {
            SqlAccessor.Update(alterPreis);
          }
        }
      }

      List<int> obsolateMonatspreise =
          GasPreisRepository.Current.Get().Where(
              gasPreis => gasPreise.All(gasPreis1 => gasPreis1.GasPreisID != gasPreis.GasPreisID))
              .Select(gasPreis => gasPreis.GasPreisID)
              .ToList();
      GasPreisRepository.Current.Delete(obsolateMonatspreise);
    }

    /// <summary>
    /// The deletion pass only looks at rows of the given product, so rows belonging to other
    /// products are kept.
    /// </summary>
    public static void SaveKautionspreise(List<KautionPreis> kautionspreise, enumProduct produkt) {
      foreach (KautionPreis alterPreis in kautionspreise) {
        if (alterPreis.KautionPreisID == 0) {
          SqlAccessor.Insert(alterPreis);
        }
        else {
          if (alterPreis.Changed) {
            SqlAccessor.Update(alterPreis);
          }
        }
      }

      List<int> obsolatePreislaufzeiten =
          KautionPreisRepository.Current.Get((int)produkt)
              .Where(kaPreis => kautionspreise.All(kaPreis1 => kaPreis1.KautionPreisID != kaPreis.KautionPreisID))
              .Select(kaPreis => kaPreis.KautionPreisID)
              .ToList();
      KautionPreisRepository.Current.Delete(obsolatePreislaufzeiten);
    }

    /// <summary>
    /// Same synchronization for monthly electricity prices, keyed by StrompreisID.
    /// </summary>
    public static void SaveStromMonatspreise(List<StrompreisVIK> stromPreise) {
      foreach (StrompreisVIK alterPreis in stromPreise) {
        if (alterPreis.StrompreisID == 0) {
          SqlAccessor.Insert(alterPreis);
        }
        else {
          if (alterPreis.Changed) {
            SqlAccessor.Update(alterPreis);
          }
        }
      }

      List<int> obsolateMonatspreise =
          StrompreisVikRepository.Current.Get()
              .Where(stromPreis => stromPreise.All(stromPreis1 => stromPreis1.StrompreisID != stromPreis.StrompreisID))
              .Select(stromPreis => stromPreis.StrompreisID)
              .ToList();
      StrompreisVikRepository.Current.Delete(obsolateMonatspreise);
    }

    /// <summary>
    /// Ändert die Beschreibung im Sparcheck basierend anhand der aktuellen Marktpreise
    /// </summary>
    public static void UpdateSpaText() {
      // Template for the script line written into the description; {0} takes the percentage as
      // produced by double.ToString with the invariant culture, so its decimal separator is a point.
      const string changeHTML = "$state.nationalClubRabatt.bonus = {0};";

      var client = new SpaTextClient();
      var gasFuturePreise = new GasFuturePreisRepository().GetAktuell<GasFuturePreis>();
      // Rounding the ratio to two decimals before scaling yields a whole-number percentage. Spot
      // 80 and term 100 give 1 - 0.8 = 0.2, hence 20. Spot 87.7 and term 100 give 0.123, rounded
      // to 0.12, hence 12.
      var gasTarifkundenspredingrate = Math.Round(1 - gasFuturePreise.EK_Spot_dynamisch.ToDouble()
                                         / gasFuturePreise.EK_Termin.ToDouble(), 2) * 100;
      // The outer Math.Round trims floating-point noise left by the multiplication by 100; the gas
      // value is sent with 111 as second argument.
      client.BeschreibungAktualisieren(string.Format(changeHTML, Math.Round(gasTarifkundenspredingrate, 2).ToString(CultureInfo.InvariantCulture)), 111);

      var stromFuturePreise = new StromFuturePreisRepository().GetAktuell<StromFuturePreis>();
      // Same calculation for electricity; a zero term price makes the double division produce
      // infinity or NaN, which is then formatted as is.
      var stromTarifkundenspredingrate = Math.Round(1 - stromFuturePreise.EK_Spot_dynamisch.ToDouble()
                                          / stromFuturePreise.EK_Termin.ToDouble(), 2) * 100;
      // The electricity value is sent with 91 as second argument.
      client.BeschreibungAktualisieren(String.Format(changeHTML, Math.Round(stromTarifkundenspredingrate, 2).ToString(CultureInfo.InvariantCulture)), 91);
    }
  }
}
