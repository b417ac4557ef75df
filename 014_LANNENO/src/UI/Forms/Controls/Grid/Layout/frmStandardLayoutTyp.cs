/*
 * Modal picker for a layout type. Each of the three buttons stores its LayoutTypAuswahl value in
 * LayoutTyp and sets DialogResult to OK, while Escape sets Cancel, which ends a dialog opened with
 * ShowDialog.
 */
using lanneno.enums.GridLayouts;
using System;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Grid.Layout
{
    public partial class frmStandardLayoutTyp : Form
    {
        public frmStandardLayoutTyp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read this only after an OK result, since Cancel leaves its previous value.
        /// </summary>
        public LayoutTypAuswahl LayoutTyp { get; set; }

        private void AlleButton_Click(Object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.SetLayoutTyp(LayoutTypAuswahl.Alle);
        }

        private void FreieHandelsvertreterButton_Click(Object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.SetLayoutTyp(LayoutTypAuswahl.FreieHandelsvertreter);
        }

        private void InterneMitarbeiterButton_Click(Object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.SetLayoutTyp(LayoutTypAuswahl.InterneMitarbeiter);
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even when a button has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        private void SetLayoutTyp(LayoutTypAuswahl layoutTyp)
        {
            // Stored before DialogResult is set, so it is ready when ShowDialog returns.
            this.LayoutTyp = layoutTyp;
            this.DialogResult = DialogResult.OK;
        }
    }
}
