/*
 * Turns a set of validity periods, each with GueltigVon and GueltigBis, into a sorted,
 * non-overlapping timeline and can add the periods that close gaps between them.
 * GetTimelineFromTimeFragments first validates, then walks the Itenso TimeLineMomentCollection
 * built from the periods. At each moment, depending on whether ranges start, end or both, one of
 * three private helpers appends to the shared result list or edits its last entry, so they must
 * run in moment order. FindTimeGapsInTimeline and CreateTimeLimit supply the gap periods, and
 * GetZeitraeume maps any IGueltigkeitsInformation list to Zeitraum input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities._EntityInterfaces;
using Itenso.TimePeriod;


namespace lanneno.Mathematics
{
    public class ZeitraumService
    {
        /// <summary>
        /// Berechnet aus unzusammenhängenden Zeiträumen einen zusammenhängenden Zeitstrahl<br />
        /// Beispiele:<br /><br />
        /// 
        /// Eingabe 1:<br />
        /// 20.10.2022 - 31.12.2022<br />
        /// 01.01.2023 - 31.12.9999<br />
        /// <br />
        /// Ergebnis 1:<br />
        /// 20.10.2022 - 31.12.2022<br />
        /// 01.01.2023 - 31.12.9999<br />
        /// <br />
        ///<br /><br />
        /// Hinweis: Um die Ergebnisse auf die neue Liste in liste anzuwenden, übergibt man foreach das Ergebnis aus dieser Methode.<br />
        /// i.d.R werden damit die GueltigVon- und GueltigBis-Werte entsprechend angepsat.
        ///
        /// <param name="fillGaps">Wenn gesetzt, werden in der Antwort Zeiträume ersetzt, um Zeitlücken zu schließen
        /// Das Einpflegen von Zeitlücken ist bei den meisten MdCs cancellable, bei Kontakt.Einstellung allerdings nicht möglich. Daher ist ein automatisches Schließen von Zeitlücken nicht zielführend.
        /// </param>
        /// </summary>
        public (IEnumerable<Zeitraum> geglaetteteZeitstrahl, List<string> validierungsErgebnis) GetTimelineFromTimeFragments(
            IEnumerable<Zeitraum> zeitraeume, bool fillGaps = true)
        {
            var result = new List<Zeitraum>();

            var validierungsErgebnis = ZeitraeumeValidieren(zeitraeume);
            // Invalid input returns a null timeline together with the messages. On success the
            // second value is the empty list from this validation.
            if (validierungsErgebnis.Any())
                return (null, validierungsErgebnis);

            var timelineMoments = new TimeLineMomentCollection(zeitraeume.Select(s => new TimeRange(s.GueltigVon, s.GueltigBis, readOnly: false)));
            // index starts at 1 while the loop visits position index - 1, so
            // timelineMoments[index] in the helpers is the moment that follows the current one.
            var index = 1;
            foreach (var timelineMoment in timelineMoments)
            {
                var isNextItem = index < timelineMoments.Count;

                // A moment where ranges only start opens a period, and one where they only end
                // closes the last period. One where both happen becomes a single-day period, and a
                // moment with neither count matches no case.
                switch (timelineMoment.StartCount)
                {
                    case > 0 when timelineMoment.EndCount == 0:
                        ProbiereZeitraumVor(ref result, isNextItem, timelineMoment, timelineMoments, index);
                        break;
                    case 0 when timelineMoment.EndCount > 0:
                        FuegeLetztenZeitraumAn(ref result, isNextItem, timelineMoment, timelineMoments, index);
                        break;
                    case > 0 when timelineMoment.EndCount > 0:
                        SchliesseAmSelbenTagZeitraumAb(ref result, timelineMoment);
                        break;

                }
                index++;
            }

            if (fillGaps)
            {
                result.AddRange(FindTimeGapsInTimeline(result));
            }
            // Times are cut to the date, so a one-day period ending at 23:59:59.999 ends on its
            // own start date, while an open end of DateTime.MaxValue is kept as it is.
            result = result.Select(z => new Zeitraum
            {
                GueltigVon = z.GueltigVon.Date,
                GueltigBis = z.GueltigBis != DateTime.MaxValue ? z.GueltigBis.Date : z.GueltigBis,
            }).ToList();

            var ergebnis = result.OrderBy(sortiert => sortiert.GueltigVon).ThenBy(sortiert => sortiert.GueltigBis).AsEnumerable();
            return (ergebnis, validierungsErgebnis);
        }

        public List<string> ZeitraeumeValidieren(IEnumerable<Zeitraum> zeitraeume)
        {
            var ergebnis = new List<string>();
            // A null list yields exactly one message and stops. A GueltigVon equal to GueltigBis
            // passes, and each period whose start lies after its end adds one message.
            if (zeitraeume == null)
            {
                ergebnis.Add("Es wurde keine Liste von Zeiträumen zur Prüfung übergeben.");
                return ergebnis;
            }

            foreach (var zeitraum in zeitraeume)
            {
                if (zeitraum.GueltigVon > zeitraum.GueltigBis)
                {
                    ergebnis.Add($"Gültig-Von '{zeitraum.GueltigVon.ToShortDateString()}' darf nicht nach Gültig- Bis '{zeitraum.GueltigBis.ToShortDateString()}");
                }
            }

            return ergebnis;
        }

        public IEnumerable<Zeitraum> FindTimeGapsInTimeline(IEnumerable<Zeitraum> zeitraeume)
        {
            var result = new List<Zeitraum>();
            var timeGapCalculator = new TimeGapCalculator<TimeRange>();
            TimePeriodCollection timeLimit = CreateTimeLimit(zeitraeume);
            foreach (var timeGap in timeGapCalculator.GetGaps(timeLimit))
            {
                // Gaps shorter than two days are skipped. A period ending 31.12 followed by one
                // starting 01.01 leaves only the day boundary, while a next start of 03.01 gives
                // Days 3 and becomes the period 01.01 to 02.01.
                if (timeGap.Duration.Days <= 1) continue;
                DateTime zeitraumBis = DateTime.MaxValue;
                // An open-ended gap keeps DateTime.MaxValue, while any other end steps back one
                // day so the new period stops before the next existing one starts.
                if (!timeGap.End.Equals(DateTime.MaxValue))
                    zeitraumBis = timeGap.End.Date.AddDays(-1);

                var zeitraum = new Zeitraum
                {
                    GueltigVon = timeGap.Start.Date.AddDays(1),
                    GueltigBis = zeitraumBis
                };
            
                // A gap period already present in the input, with the same start date and exactly
                // the same end, is not added again.
                if (!zeitraeume.Any(zeit => zeit.GueltigVon.Date.Equals(zeitraum.GueltigVon.Date) && zeit.GueltigBis.Equals(zeitraumBis)))
                {
                    result.Add(zeitraum);
                }
            }
            
            return result;
        }

        public IEnumerable<Zeitraum> GetZeitraeume<T>(IEnumerable<T> liste) where T : IGueltigkeitsInformation
        {
            // Select is deferred, so each enumeration reads the source again and creates new
            // Zeitraum objects.
            return liste.Select(preis => new Zeitraum
            {
                GueltigVon = preis.GueltigVon,
                GueltigBis = preis.GueltigBis
            });
        }

        private void ProbiereZeitraumVor(ref List<Zeitraum> result, bool isNextItem, ITimeLineMoment moment,
            TimeLineMomentCollection timeLineMoments, int itemIndex)
        {
            var guelligBisFallback = DateTime.MaxValue;

            // If the next moment starts another range, this period ends the day before it.
            // Otherwise it stays open at DateTime.MaxValue until an end moment overwrites it. For
            // example, starts on 01.01 and 01.06 give 01.01 to 31.05.
            if (isNextItem)
            {
                if (timeLineMoments[itemIndex].StartCount > 0)
                    guelligBisFallback = timeLineMoments[itemIndex].Moment.AddDays(-1d);
            }
            // wenn letztes Moment zeitgleich Start & Ende aufweist
            /**********************
                 01.01.2023   31.12.9999
              *  >===|....|....|....|
              * 01.01.2023
                    01.01.2023   31.12.9999
                 *  |....|====>....|
              * **/
            if(moment.Moment == guelligBisFallback)
            {
                SchliesseAmSelbenTagZeitraumAb(ref result, moment);
                return;
            }


            result.Add(new Zeitraum
            {
                GueltigVon = moment.Moment,
                GueltigBis = guelligBisFallback,
            });
        }

        private void FuegeLetztenZeitraumAn(ref List<Zeitraum> result, bool isNextItem, ITimeLineMoment moment,
            TimeLineMomentCollection timeLineMoments, int itemIndex)
        {
            var newGueltigBis = DateTime.MaxValue;

            // Closes the last open period at this end moment. If it began at the same instant, its
            // end moves to the last millisecond of that day, so it still covers a full day.
            if (result.Any())
            {
                newGueltigBis = moment.Moment != DateTime.MaxValue ? moment.Moment : newGueltigBis;
                result[result.Count - 1].GueltigBis = newGueltigBis;
                if (result[result.Count - 1].GueltigVon == result[result.Count - 1].GueltigBis)
                    result[result.Count - 1].GueltigBis = newGueltigBis.AddDays(1d).AddMilliseconds(-1d);
            }

            // If the next moment is also a pure end, the range ending there outlasts the period
            // just closed, so a new period opens on the following day. For example, 01.01–31.12
            // overlapping 01.06–31.12.9999 gives 01.01–31.05, 01.06–31.12, and a period from 01.01
            // of the next year onward.
            if (isNextItem && timeLineMoments[itemIndex].EndCount > 0 && timeLineMoments[itemIndex].StartCount == 0)
                result.Add(new Zeitraum
                {
                    GueltigVon = moment.Moment.AddDays(1d),
                    GueltigBis = DateTime.MaxValue.Date
                });
        }

        private void SchliesseAmSelbenTagZeitraumAb(ref List<Zeitraum> result, ITimeLineMoment timelineMoment)
        {
            
            if (result.Any())
            {
                // kürze letzten Eingaben auf den Vortag
                var letzteGueltigeBis = result[result.Count - 1].GueltigBis;
                // Only an end at midnight is pulled back to the previous day. An end such as
                // DateTime.MaxValue or the 23:59:59.999 end of a one-day period stays as it is.
                if (letzteGueltigeBis.Hour == 0)
                {
                    result[result.Count - 1].GueltigBis = timelineMoment.Moment.AddDays(-1d);
                }
            }

            // ... neuer Zeitraum ausgehend vom aktuellen Datum am selben Tag mit hh:mm:ss
            var gueltigVon = timelineMoment.Moment;
            gueltigVon = gueltigVon.AddDays(1d);          //erhöht hier das Datum
            var gueltigBis = gueltigVon.AddMilliseconds(-1d); // reduziert dieses Moment um 1 Millisekunde
            // The new period covers the whole day of the moment, for example 05.03 00:00 to 05.03
            // 23:59:59.999.
            result.Add(new Zeitraum
            {
                GueltigVon = timelineMoment.Moment,
                GueltigBis = gueltigBis,
            });

        }

        private TimePeriodCollection CreateTimeLimit(IEnumerable<Zeitraum> zeitraeume)
        {
            // Wraps each period unchanged in a TimeRange so that TimeGapCalculator can work on it.
            var collection = new TimePeriodCollection();
            foreach (var item in zeitraeume)
            {
                var timeRange = new TimeRange(item.GueltigVon, item.GueltigBis, readOnly: false);
                collection.Add(timeRange);
            }

            return collection;
        }
    }
}
