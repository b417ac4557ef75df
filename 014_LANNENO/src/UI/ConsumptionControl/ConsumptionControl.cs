/*
 * Shows a customer's yearly electricity and gas consumption and the gross monthly and yearly
 * amounts derived from it, each yearly consumption times a rate. Assigning a format, a rate or
 * ConsumptionCustomer recomputes every label text through RefreshUI. Assigning Rights only changes
 * which label groups are visible, through SetRights. All labels and the info button start hidden
 * in the designer, so nothing shows until Rights includes the matching flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Abnahmestellen.Verbräuche;

namespace lanneno.UI.ConsumptionControl
{
    public partial class ConsumptionControl : UserControl
    {
        /// <summary>
        /// Rates multiplied by the yearly consumption to get the yearly amount; the DefaultValue
        /// attributes on the properties repeat these numbers, so change both together or the
        /// designer will treat the defaults as custom values.
        /// </summary>
        private double _electricityCA = 0.223407;
        private double _gasCA = 0.044208;
        private ControlRights _rights;
        private VerbrauchKunde _customerConsumption = new VerbrauchKunde();
        private string _formatVerbräuche;
        private string _formatBeträge;

        public ConsumptionControl()
        {
            InitializeComponent();
            // The lines are drawn on the table's own surface, using the positions of labels inside
            // it as guides.
            TableLayout.Paint += Tablelkapital_Paint;

            // Must run after InitializeComponent, because each setter calls RefreshUI, which
            // writes to the labels; at this point it works on the empty VerbrauchKunde from the
            // field initializer.
            FormatBeträge = "N0";
            FormatVerbräuche = "N0";
        }

        public ConsumptionControl(LannenoReference reference) : this()
        {
            Reference = reference;
        }

        [Browsable(true)]
        [Description("Das Format, mit dem Geldbeträge angezeigt werden sollen.")]
        public string FormatBeträge
        {
            get => _formatBeträge;
            set
            {
                _formatBeträge = value;
                RefreshUI();
            }
        }

        [Browsable(true)]
        [Description("Das Format, mit dem Verbräuche angezeigt werden sollen.")]
        public string FormatVerbräuche
        {
            get => _formatVerbräuche;
            set
            {
                _formatVerbräuche = value;
                RefreshUI();
            }
        }

        [Browsable(true)]
        [DefaultValue(0.044208)]
        public double GasCA
        {
            get => _gasCA;
            set
            {
                _gasCA = value;
                RefreshUI();
            }
        }

        [Browsable(true)]
        [DefaultValue(0.223407)]
        public double ElectricityCA
        {
            get
            {
                return _electricityCA;
            }
            set
            {
                _electricityCA = value;
                RefreshUI();
            }
        }

        [Browsable(true)]
        public LannenoReference Reference { get; set; }


        /// <summary>
        /// The default 0 carries no flags, which keeps every group hidden.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        public ControlRights Rights
        {
            get => _rights;
            set
            {
                _rights = value;
                SetRights();
            }
        }

        /// <summary>
        /// May be set to null; RefreshUI and the derived properties then treat every count and
        /// consumption as zero.
        /// </summary>
        [Browsable(false)]
        public VerbrauchKunde ConsumptionCustomer
        {
            get => _customerConsumption;
            set
            {
                _customerConsumption = value;
                RefreshUI();
            }
        }

        public decimal ElectricityConsumptionYear
        {
            get
            {
                return ConsumptionCustomer?.ConsumptionYearElectricity ?? decimal.Zero;
            }
        }

        public decimal GasConsumptionYear
        {
            get
            {
                return ConsumptionCustomer?.ConsumptionYearGas ?? decimal.Zero;
            }
        }

        /// <summary>
        /// Yearly amount divided by 12, e.g. 12000 kWh at 0.223407 gives 2680.884 per year and
        /// 223.407 per month.
        /// </summary>
        public decimal ElectricityRevenueMonth
        {

            get
            {
                return ElectricityRevenueYear / 12;
            }
        }

        public decimal ElectricityRevenueYear
        {
            get
            {
                // The double rate is converted to decimal so all later arithmetic stays in
                // decimal.
                return (ElectricityConsumptionYear * (decimal)ElectricityCA);
            }
        }

        public decimal GasRevenueYear
        {
            get
            {
                return GasConsumptionYear * (decimal)GasCA;
            }
        }

        public decimal GasRevenueMonth
        {
            get
            {
                return GasRevenueYear / 12;
            }
        }

        public decimal TotalRevenueYear
        {
            get
            {
                return GasRevenueYear + ElectricityRevenueYear;
            }
        }

        /// <summary>
        /// Sums the unrounded monthly values, which equals TotalRevenueYear / 12 apart from decimal
        /// rounding.
        /// </summary>
        public decimal TotalRevenueMonth
        {
            get
            {
                return GasRevenueMonth + ElectricityRevenueMonth;
            }
        }

        public decimal TotalConsumptionYear => GasConsumptionYear + ElectricityConsumptionYear;

        private void InfoButton_Click(object sender, EventArgs e)
        {
            // With no customer there is no list to show, so the modal dialog is skipped.
            if (ConsumptionCustomer == null)
                return;
            KapitalInfo kapitalInfo = new KapitalInfo(ConsumptionCustomer.AbnahmestellenVerbräuche);
            kapitalInfo.ShowDialog();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Draws one line above the Strom row and a double line (two pixels apart) above the Summe
        /// row, running from 5 px to 5 px short of the control's width.
        /// </summary>
        private void Tablelkapital_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(new Pen(Brushes.Black), 5, StromLabel.Top - 2, this.Width - 5, StromLabel.Top - 2);
            e.Graphics.DrawLine(new Pen(Brushes.Black), 5, SummeLabel.Top - 3, this.Width - 5, SummeLabel.Top - 3);
            e.Graphics.DrawLine(new Pen(Brushes.Black), 5, SummeLabel.Top - 1, this.Width - 5, SummeLabel.Top - 1);
        }

        private void RefreshUI()
        {
            // Entries with RefType 2 are counted for the Strom row and those with RefType 3 for
            // the Erdgas row; a null customer gives 0 for both.
            int stromMeter = ConsumptionCustomer?.AbnahmestellenVerbräuche.Where(w => w.RefType == 2).Count() ?? 0;
            int erdgasMeter = ConsumptionCustomer?.AbnahmestellenVerbräuche.Where(w => w.RefType == 3).Count() ?? 0;
            StromLabel.Text = $"Strom ({stromMeter})";
            ErdgasLabel.Text = $"Erdgas ({erdgasMeter})";

            // The cast to int truncates toward zero before formatting, and it throws
            // OverflowException for values outside the int range.
            StromKwhLabel.Text = ((int)ElectricityConsumptionYear).ToString(FormatVerbräuche);
            ErdgasKwhLabel.Text = ((int)GasConsumptionYear).ToString(FormatVerbräuche);


            StromMonatLabel.Text = ((int)ElectricityRevenueMonth).ToString(FormatBeträge);
            ErdgasMonatLabel.Text = ((int)GasRevenueMonth).ToString(FormatBeträge);

            StromJahrLabel.Text = ((int)ElectricityRevenueYear).ToString(FormatBeträge);
            ErdgasJahrLabel.Text = ((int)GasRevenueYear).ToString(FormatBeträge);

            // Totals are cut from the unrounded sums, so they can differ by one from the displayed
            // rows: 10.6 and 10.6 show as 10 and 10, but the total shows 21.
            SummeKwhLabel.Text = ((int)TotalConsumptionYear).ToString(FormatVerbräuche);
            SummeMonatLabel.Text = ((int)TotalRevenueMonth).ToString(FormatBeträge);
            SummeJahrLabel.Text = ((int)TotalRevenueYear).ToString(FormatBeträge);
        }

        /// <summary>
        /// Each row or column group follows one flag: ShowContent controls the row titles,
        /// ShowConsumption the kWh column, ShowInfo the button, and ShowRiskCapital both amount
        /// columns. Label texts are not touched here.
        /// </summary>
        private void SetRights()
        {

            StromLabel.Visible = Rights.HasFlag(ControlRights.ShowContent);
            ErdgasLabel.Visible = Rights.HasFlag(ControlRights.ShowContent);
            SummeLabel.Visible = Rights.HasFlag(ControlRights.ShowContent);

            KwhLabel.Visible = Rights.HasFlag(ControlRights.ShowConsumption);
            StromKwhLabel.Visible = Rights.HasFlag(ControlRights.ShowConsumption);
            ErdgasKwhLabel.Visible = Rights.HasFlag(ControlRights.ShowConsumption);
            SummeKwhLabel.Visible = Rights.HasFlag(ControlRights.ShowConsumption);

            InfoButton.Visible = Rights.HasFlag(ControlRights.ShowInfo);

            BruttoMonatLabel.Visible = Rights.HasFlag(ControlRights.ShowRiskCapital);
            StromMonatLabel.Visible = Rights.HasFlag(ControlRights.ShowRiskCapital);
            ErdgasMonatLabel.Visible = Rights.HasFlag(ControlRights.ShowRiskCapital);
            SummeMonatLabel.Visible = Rights.HasFlag(ControlRights.ShowRiskCapital);

            BruttoJahrLabel.Visible = Rights.HasFlag(ControlRights.ShowRiskCapital);
            StromJahrLabel.Visible = Rights.HasFlag(ControlRights.ShowRiskCapital);
            ErdgasJahrLabel.Visible = Rights.HasFlag(ControlRights.ShowRiskCapital);
            SummeJahrLabel.Visible = Rights.HasFlag(ControlRights.ShowRiskCapital);
        }
    }
}
