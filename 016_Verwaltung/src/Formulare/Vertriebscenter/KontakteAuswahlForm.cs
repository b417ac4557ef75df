using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Repositories.Kontakt;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Vertriebscenter
{
    /// <summary>
    /// Lets the user pick the contact for a company's acquisitions when several come into question: the root
    /// contacts of the company's interested-party contacts (contact type 71), as the detail form counts them.
    /// OK (button or double click) needs a selected row; the choice is in KontaktId.
    /// </summary>
    public class KontakteAuswahlForm : Form
    {
        private const int KontaktartInteressent = 71;

        private readonly long firmaId;
        private readonly LannenoRadGridView gridKontakte;
        private readonly RadButton btnOK;
        private readonly RadButton btnAbbrechen;

        public KontakteAuswahlForm(long firmaId)
        {
            this.firmaId = firmaId;

            gridKontakte = new LannenoRadGridView { Location = new Point(12, 12), Size = new Size(560, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            gridKontakte.ReadOnly = true;
            gridKontakte.CellDoubleClick += (sender, e) => Bestaetigen();
            btnOK = new RadButton { Text = "OK", Location = new Point(416, 322), Size = new Size(75, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnOK.Click += (sender, e) => Bestaetigen();
            btnAbbrechen = new RadButton { Text = "Abbrechen", Location = new Point(497, 322), Size = new Size(75, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnAbbrechen.Click += (sender, e) => DialogResult = DialogResult.Cancel;

            Controls.Add(gridKontakte);
            Controls.Add(btnOK);
            Controls.Add(btnAbbrechen);
            ClientSize = new Size(584, 358);
            Text = "Kontakt auswählen";
            StartPosition = FormStartPosition.CenterParent;
            Load += (sender, e) => KontakteLaden();
        }

        public long KontaktId { get; private set; }

        private void KontakteLaden()
        {
            var rootIds = KontakteRepository.Current.Get(firmaId, KontaktartInteressent)
                .Select(kontakt => KontakteRepository.Current.FindRootKontaktID(kontakt.ID))
                .Distinct()
                .ToList();
            gridKontakte.DataSource = rootIds.Any() ? KontakteRepository.Current.GetKontakte(rootIds) : new System.Collections.Generic.List<Kontakt>();
        }

        private void Bestaetigen()
        {
            var kontakt = gridKontakte.GetSelectedEntityOfType<Kontakt>();
            if (kontakt != null)
            {
                KontaktId = kontakt.ID;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
