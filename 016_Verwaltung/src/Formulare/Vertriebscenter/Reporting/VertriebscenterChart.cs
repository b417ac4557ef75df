/*
 * Builds a stacked bar chart of order probability for a chosen product across a set of companies.
 * VertriebscenterChart turns the chosen product into the products to plot. For each one, it asks
 * InteressentenAuftragswahrscheinlichkeit for two keyed series from
 * VertriebscenterReportingService: quantity probability on the main axis and gross-profit
 * probability on the second axis. The same company id list is passed on to the chart, the helper
 * and the service.
 */
using System.Collections.Generic;
using System.Linq;

using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.Data.Services.Vertriebscenter;
using lanneno.UI.Forms.Charts;
using Telerik.Charting;
using Telerik.WinControls.UI;


namespace Verwaltung.Formulare.Vertriebscenter.Reporting;

public class VertriebscenterChart
{
    private readonly List<long> firmenIds;

    public VertriebscenterChart(List<long> firmenIds)
    {
        this.firmenIds = firmenIds;
    }

    public VertriebscenterBarReportingChart ReturnChart(enumProduct gewaehltesProdukt)
    {
        List<enumProduct> liste = [];
        // VEC is split into its A and B series so each gets its own pair of bars, while any other
        // product yields a single pair.
        if (gewaehltesProdukt == enumProduct.VEC)
        {
            liste.Add(enumProduct.VEC_A_SERIE);
            liste.Add(enumProduct.VEC_B_SERIE);
        }
        else
        {
            liste.Add(gewaehltesProdukt);
        }

        // The chart receives the originally chosen product, not the expanded list.
        var cart = new VertriebscenterBarReportingChart("Wahrscheinlichkeit nach Produkt", "Prozent", gewaehltesProdukt, firmenIds);

        foreach (enumProduct produkt in liste)
        {
            // The product enum goes to the service as its integer value.
            InteressentenAuftragswahrscheinlichkeit interessentenAuftragswahrscheinlichkeit = new InteressentenAuftragswahrscheinlichkeit((int)produkt, firmenIds);

            var result = interessentenAuftragswahrscheinlichkeit.GetMengenAuftragswahrscheinlichkeit();
            cart.AddBar(produkt.ToDescription(), result, "#e51e4b", "Mengenwahrscheinlichkeit“", false, ChartSeriesCombineMode.Stack);

            var result2 = interessentenAuftragswahrscheinlichkeit.GetRohertragAuftragswahrscheinlichkeit();
            cart.AddBarAtSecondYAxis(produkt.ToDescription(), result2, "#a1d9e3", "Rohertragswahrscheinlichkeit", false, ChartSeriesCombineMode.Stack);
        }

        return cart;
    }
}

public class InteressentenAuftragswahrscheinlichkeit
{
    private readonly int produkt;
    private readonly List<long> firmenIds;

    public InteressentenAuftragswahrscheinlichkeit(int produkt, List<long> firmenIds)
    {
        this.produkt = produkt;
        this.firmenIds = firmenIds;
    }

    public List<CategoricalDataPoint> GetMengenAuftragswahrscheinlichkeit()
    {
        var result = new List<CategoricalDataPoint>();
        // Each dictionary entry becomes one data point, with the key as the category and the value
        // as the bar height, so a null value is passed through as a null point.
        result.AddRange(GetMengenAuftragswahrscheinlichkeitService().Select(data => new CategoricalDataPoint(data.Value, data.Key)));
        return result;
    }

    public List<CategoricalDataPoint> GetRohertragAuftragswahrscheinlichkeit()
    {
        var result = new List<CategoricalDataPoint>();
        result.AddRange(GetRohertragAuftragswahrscheinlichkeitService().Select(data => new CategoricalDataPoint(data.Value, data.Key)));
        return result;
    }

    private Dictionary<string, long?> GetMengenAuftragswahrscheinlichkeitService()
    {
        // A new service is created on each call, over the repository's shared Current instance.
        var service = new VertriebscenterReportingService(InteressentAkquiseRepository.Current);
        return service.GetMengenAuftragswahrscheinlichkeit(produkt, firmenIds);
    }

    private Dictionary<string, double?> GetRohertragAuftragswahrscheinlichkeitService()
    {
        var service = new VertriebscenterReportingService(InteressentAkquiseRepository.Current);
        return service.GetRohertragAuftragswahrscheinlichkeit(produkt, firmenIds);
    }
}
