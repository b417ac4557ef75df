/*
 * Aggregates two surcharge parts into one summary object that is kept current through change
 * notifications. LannenoSurchargeBase raises PropertyChanged from its setters, and
 * LannenoSurchargeDetails subscribes to both of its parts. Each notification rewrites only the
 * matching field of the LannenoSurchargeSum object held by LannenoSurchargeTotal: amounts are
 * added, the earlier start and the later end are taken, and the source and availability flag are
 * copied only when both parts agree. The sum changes only in response to these events, so
 * assigning a part does not by itself recompute it.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using lanneno.Konstanten;

namespace lanneno.Data.LannenoSurcharge.WebAPI
{
    /// <summary>
    /// Keeps LannenoSurchargeSum, inherited from the base class, in step with two surcharge parts.
    /// Each change to a part recomputes only the field that changed.
    /// </summary>
    public class LannenoSurchargeDetails : LannenoSurchargeTotal
    {
        private LannenoSurchargeBase _lannenoSurcharge1;
        private LannenoSurchargeBase _lannenoSurcharge2;

        public LannenoSurchargeBase LannenoSurcharge1
        {
            get => _lannenoSurcharge1;
            set
            {
                _lannenoSurcharge1 = value;
                UpdatePropertyChanged();
            }
        }

        public LannenoSurchargeBase LannenoSurcharge2
        {
            get => _lannenoSurcharge2;
            set
            {
                _lannenoSurcharge2 = value;
                UpdatePropertyChanged();
            }
        }

        /// <summary>
        /// The base constructor has already created the sum with default values, so the sum stays
        /// at those defaults until a part raises its first change.
        /// </summary>
        public LannenoSurchargeDetails() : base()
        {
            _lannenoSurcharge1 = new LannenoSurchargeBase();
            _lannenoSurcharge2 = new LannenoSurchargeBase();

            UpdatePropertyChanged();
        }

        private void UpdatePropertyChanged()
        {
            // Removing the handler before adding it keeps a part from holding it twice when this
            // runs again; removing a handler that was never added has no effect.
            LannenoSurcharge1.PropertyChanged -= LannenoSurchargeList_PropertyChanged;
            LannenoSurcharge2.PropertyChanged -= LannenoSurchargeList_PropertyChanged;

            LannenoSurcharge1.PropertyChanged += LannenoSurchargeList_PropertyChanged;
            LannenoSurcharge2.PropertyChanged += LannenoSurchargeList_PropertyChanged;
        }

        private void LannenoSurchargeList_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // A null name, meaning all properties changed, becomes an empty string and falls
            // through to the default case, so it updates nothing.
            string propertyName = e.PropertyName ?? "";

            switch (propertyName)
            {
                case nameof(LannenoSurchargeBase.LannenoSurcharge):
                    // Any amount change resets the sum's source to 0. It stays 0 until a source
                    // change arrives while both parts have the same source.
                    LannenoSurchargeSum.LannenoSurchargeSource = 0;
                    // For example, parts of 1.50 and 2.25 give a sum of 3.75.
                    LannenoSurchargeSum.LannenoSurcharge = LannenoSurcharge1.LannenoSurcharge + LannenoSurcharge2.LannenoSurcharge;
                    break;

                case nameof(LannenoSurchargeBase.EffectiveFrom):
                    // The earlier start wins, so parts at ticks 100 and 200 give 100. A part still
                    // at its initial date also takes part in the comparison. The rebuilt DateTime
                    // has Unspecified kind.
                    LannenoSurchargeSum.EffectiveFrom = new DateTime(Math.Min(LannenoSurcharge1.EffectiveFrom.Ticks, LannenoSurcharge2.EffectiveFrom.Ticks));
                    break;

                case nameof(LannenoSurchargeBase.EffectiveTill):
                    LannenoSurchargeSum.EffectiveTill = new DateTime(Math.Max(LannenoSurcharge1.EffectiveTill.Ticks, LannenoSurcharge2.EffectiveTill.Ticks));
                    break;

                case nameof(LannenoSurchargeBase.LannenoSurchargeSource):
                    // When the parts' sources differ, the sum keeps whatever source it held
                    // before.
                    if (LannenoSurcharge1.LannenoSurchargeSource == LannenoSurcharge2.LannenoSurchargeSource)
                    {
                        LannenoSurchargeSum.LannenoSurchargeSource = LannenoSurcharge1.LannenoSurchargeSource;
                    }
                    break;

                case nameof(LannenoSurchargeBase.IsDataAvailable):
                    // Date setters also raise this name, so every date change re-runs this check.
                    // The flag is copied only when both parts agree.
                    if (LannenoSurcharge1.IsDataAvailable == LannenoSurcharge2.IsDataAvailable)
                    {
                        LannenoSurchargeSum.IsDataAvailable = LannenoSurcharge1.IsDataAvailable;
                    }
                    break;

                default:
                    break;
            }
        }
    }

    public class LannenoSurchargeTotal
    {
        private LannenoSurchargeBase _LannenoSurchargeSum;
        /// <summary>
        /// The setter raises no notification, and Details writes into whichever object this
        /// currently holds.
        /// </summary>
        public LannenoSurchargeBase LannenoSurchargeSum
        {
            get => _LannenoSurchargeSum;
            set
            {
                _LannenoSurchargeSum = value;
            }
        }

        public LannenoSurchargeTotal()
        {
            LannenoSurchargeSum = new LannenoSurchargeBase();
        }
    }

    public class LannenoSurchargeBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Both dates start at the same MinLannenoDate constant until they are set.
        /// </summary>
        private DateTime _EffectiveFrom = LannenoKonstanten.MinLannenoDate;
        private DateTime _EffectiveTill = LannenoKonstanten.MinLannenoDate;
        private decimal _LannenoSurcharge;
        private int _LannenoSurchargeSource;

        public event PropertyChangedEventHandler PropertyChanged;

        private bool _IsDataAvailable;
        public bool IsDataAvailable
        {
            get => _IsDataAvailable;
            set
            {
                // Setters notify only on a real change, so assigning the current value never
                // reaches the aggregating handler.
                if (_IsDataAvailable != value)
                {
                    _IsDataAvailable = value;
                    OnPropertyChanged();
                }
            }
        }

        public DateTime EffectiveFrom
        {
            get => _EffectiveFrom;
            set
            {
                if (_EffectiveFrom != value)
                {
                    _EffectiveFrom = value;
                    OnPropertyChanged();
                    // This announces IsDataAvailable even though its value did not change,
                    // prompting listeners to re-read it after every date change.
                    OnPropertyChanged(nameof(IsDataAvailable));
                }
            }
        }

        public DateTime EffectiveTill
        {
            get => _EffectiveTill;
            set
            {
                if (_EffectiveTill != value)
                {
                    _EffectiveTill = value;
                    OnPropertyChanged();
                    OnPropertyChanged(nameof(IsDataAvailable));
                }
            }
        }

        public decimal LannenoSurcharge
        {
            get => _LannenoSurcharge;
            set
            {
                if (_LannenoSurcharge != value)
                {
                    _LannenoSurcharge = value;
                    OnPropertyChanged();
                }
            }
        }

        public int LannenoSurchargeSource
        {
            get => _LannenoSurchargeSource;
            set
            {
                if (_LannenoSurchargeSource != value)
                {
                    _LannenoSurchargeSource = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// CallerMemberName supplies the calling setter's property name when no name is passed.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
