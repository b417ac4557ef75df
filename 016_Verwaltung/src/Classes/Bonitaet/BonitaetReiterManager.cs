/*
 * Loads and saves the credit-rating tab for one company and product through a BonitaetsControl
 * supplied by the owning form. Both operations do nothing while the tab page is not part of the
 * tab control. Each first points the control at the record through a LannenoReference built from
 * the given id and the product.
 */
using Verwaltung.Formulare;
using System.Windows.Forms;

namespace Verwaltung.Classes.Bonitaet
{
    public class BonitaetReiterManager
    {
        private readonly Verwaltung.Formulare.BonitaetsControl _bonitaetsControl;
        private readonly long _idFirma;
        private readonly TabPage _bonitaetPage;
        private readonly enumProduct _produkt;
        private readonly TabControl _tabControl;

        public BonitaetReiterManager(TabControl tabControl, TabPage page, enumProduct produkt,
            long idFirma, BonitaetsControl bonitaetControl)
        {
            _tabControl = tabControl;
            _bonitaetPage = page;
            _produkt = produkt;
            _idFirma = idFirma;
            _bonitaetsControl = bonitaetControl;
        }

        public void ReadBonitaetReiter(long asId)
        {
            if (!_tabControl.TabPages.Contains(_bonitaetPage))
                return;
            _bonitaetsControl.Reference = new LannenoReference(asId, _produkt);
            _bonitaetsControl.ReadData(_idFirma);
        }

        public void WriteBonitaetReiter(FirmaChangedEventHandler firmaChanged, long asId)
        {
            if (!_tabControl.TabPages.Contains(_bonitaetPage))
                return;
            _bonitaetsControl.Reference = new LannenoReference(asId, _produkt);
            // After saving, the tab is repainted and listeners learn that the company changed,
            // with its id passed as text. The data is then read back so the control shows what was
            // stored.
            _bonitaetsControl.WriteData();
            _tabControl.Invalidate();
            firmaChanged?.Invoke(this, new EventArgsFirmaChanged(_idFirma.ToString()));
            ReadBonitaetReiter(asId);
        }
    }
}
