using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Data.Repositories.Bearbeitungspauschalen;
using lanneno.Data.Services.Bearbeitungspauschalen;
using lanneno.Mathematics;

namespace lanneno.UI.Forms.Controls.DescriptionRadDropDownList
{
    /// <summary>
    /// Drop-down that searches handling fees (Bearbeitungspauschalen) by ID or description. Each
    /// entry shows the description, with the form-letter description (FSBeschreibung) below it.
    /// </summary>
    public class BearbeitungspauschaleSucheDescriptionRadDropDownList : DescriptionRadDropDownList<Bearbeitungspauschale>
    {
        #region Fields

        private const int searchTextLengthMinimum = 0;
        private Bearbeitungspauschale bearbeitungspauschale;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The designer sets DisplayMember and ValueMember, so there is no default here.
        /// </summary>
        public override string DisplayMember { get; set; }

        public override string ValueMember { get; set; }

        public override int SearchTextLengthMinimum => searchTextLengthMinimum;

        public override Bearbeitungspauschale SelectedEntity
        {
            get { return bearbeitungspauschale; }
            set { bearbeitungspauschale = value; }
        }

        #endregion Properties

        #region Methods

        public override void ApplySearch()
        {
            var bearbeitungspauschaleService = new BearbeitungspauschaleBearbeitungspauschaleService(
                BearbeitungspauschaleRepository.Current,
                new ZeitraumService());

            var intId = 0;
            // Text that is not an integer searches with ID 0, by description only.
            int.TryParse(GetText(), out intId);

            var getBearbeitungspauschalenTask = Task.Run(() => bearbeitungspauschaleService.SearchBearbeitungspauschale(intId, GetText()));
            getBearbeitungspauschalenTask.Wait();
            DataSource = getBearbeitungspauschalenTask.Result;
            if (DataSource == null || !(DataSource as List<Bearbeitungspauschale>).Any()) SetErrorItem();
        }

        public override string GetText()
        {
            if (SelectedItem != null && SelectedItem.DataBoundItem != null)
            {
                return GetText((Bearbeitungspauschale)SelectedItem.DataBoundItem);
            }
            return Text.Trim();
        }

        public override string GetText(Bearbeitungspauschale bearbeitungspauschale)
        {
            if (bearbeitungspauschale == null) return string.Empty;

            return bearbeitungspauschale.Beschreibung;
        }

        public override string GetDescriptionText(Bearbeitungspauschale bearbeitungspauschale)
        {
            var description = new StringBuilder(bearbeitungspauschale.FSBeschreibung ?? "");
            return description.ToString();
        }

        #endregion Methods
    }
}
