/*
 * Builds one tab for each supported provision type read from the cached type table, and puts a
 * type page in each tab. All pages share the same IdVp and data set, so an edit on any tab lands
 * in one data set. Init must be called after construction; until then the panel shows the
 * designer's empty data set and no tabs.
 */
using lanneno.Data.ProvisionPaymentRules;
using lanneno.Data.ProvisionTyp;
using System.Windows.Forms;

using static lanneno.Data.ProvisionPaymentRules.ProvisionPaymentRulesDs;
using static lanneno.Data.ProvisionTyp.ProvisionTypDs;

namespace lanneno.UI.Forms.Controls.ProvisionPaymentRules
{
    public partial class ProvisionPaymentRulesMainPanel : UserControl
    {
        public ProvisionPaymentRulesMainPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Init replaces the designer-created data set with the caller's, so every page binds to
        /// the caller's rows.
        /// </summary>
        public void Init(long IdVp, ProvisionPaymentRulesDs BindingDataSet)
        {
            idVp = IdVp;
            bindingDataSet = BindingDataSet;
            CreateTabs();
        }
        private void CreateTabs()
        {
            // Clearing first lets a repeated Init rebuild the tabs without duplicating them.
            tabControl1.TabPages.Clear();
            ProvisionTypDataHandler DataHandler = new ProvisionTypDataHandler();
            ProvisionTypDs ds = DataHandler.GetCachedDataSet();
            foreach (tblProvisionTypRow item in ds.tblProvisionTyp.Rows)
            {
                // The numeric id is cast straight to the enum, and only the four cases below set
                // supported; a type outside them is skipped by the continue and gets no tab.
                lanneno.Data.ProvisionTyp.enumProvisionTyp provisionTyp = (lanneno.Data.ProvisionTyp.enumProvisionTyp)item.IdProvisionTyp;

                bool supported = false;
                switch (provisionTyp)
                {
                    case lanneno.Data.ProvisionTyp.enumProvisionTyp.Strom_AM:
                    case lanneno.Data.ProvisionTyp.enumProvisionTyp.VorOrt_Aussendienst:
                    case lanneno.Data.ProvisionTyp.enumProvisionTyp.Geraete:
                    case lanneno.Data.ProvisionTyp.enumProvisionTyp.VorOrt_Telesales:
                        supported = true;
                        break;
                }
                if (!supported)
                    continue;

                // The tab caption is the type's Bezeichnung, and tabs appear in the row order of
                // the cached table.
                TabPage page = new TabPage(item.Bezeichnung);
                tabControl1.TabPages.Add(page);
                ProvisionPaymentRulesTypePage pagecontrol = new ProvisionPaymentRulesTypePage() { Dock = DockStyle.Fill };
                pagecontrol.Init(idVp, provisionTyp, bindingDataSet);
                page.Controls.Add(pagecontrol);
            }
        }
    }
}
