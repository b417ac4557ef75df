using System;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Insolvenz;
using lanneno.Data.Repositories.Insolvenz;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Insolvenzen;

/// <summary>
/// Lets the user pick one of a company's insolvencies (InsolvenzRepository) for a contact. OK (button or double
/// click) is only possible with a row selected; the choice is in AusgewaehlteInsolvenz.
/// </summary>
public class frmInsolvenzAuswahl : Form
{
    private readonly long idFirma;
    private readonly LannenoRadGridView gridInsolvenzen;
    private readonly RadButton btnOK;
    private readonly RadButton btnAbbrechen;

    public frmInsolvenzAuswahl(long idFirma)
    {
        this.idFirma = idFirma;

        gridInsolvenzen = new LannenoRadGridView { Location = new Point(12, 12), Size = new Size(560, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
        gridInsolvenzen.ReadOnly = true;
        gridInsolvenzen.CellDoubleClick += (sender, e) => Bestaetigen();
        btnOK = new RadButton { Text = "OK", Location = new Point(416, 322), Size = new Size(75, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        btnOK.Click += (sender, e) => Bestaetigen();
        btnAbbrechen = new RadButton { Text = "Abbrechen", Location = new Point(497, 322), Size = new Size(75, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        btnAbbrechen.Click += (sender, e) => DialogResult = DialogResult.Cancel;

        Controls.Add(gridInsolvenzen);
        Controls.Add(btnOK);
        Controls.Add(btnAbbrechen);
        ClientSize = new Size(584, 358);
        Text = "Insolvenz auswählen";
        StartPosition = FormStartPosition.CenterParent;
        Load += (sender, e) => gridInsolvenzen.DataSource = InsolvenzRepository.Current.Get(this.idFirma);
    }

    public RAInsolvenz AusgewaehlteInsolvenz { get; private set; }

    private void Bestaetigen()
    {
        AusgewaehlteInsolvenz = gridInsolvenzen.GetSelectedEntityOfType<RAInsolvenz>();
        if (AusgewaehlteInsolvenz != null)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
