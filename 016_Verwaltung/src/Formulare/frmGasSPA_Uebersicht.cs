/*
 * Computes the advantage of every calculation variant for one set of delivery points, shows them
 * ranked in a grid, and fills two summary boxes: the customer's current mode and the top-ranked
 * variant. InitForm must run before the form loads, because the Load handler reads the stored step
 * type, the delivery-point list, the helper and the parent form's type combo. Load fills the
 * shared list mclsSort and the table dtb together, binds and sorts the grid, and then derives both
 * summary records from them. The two buttons and a grid double-click all open, or bring forward,
 * one comparison form for the chosen variant.
 */
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.SQL.SQLHelpers;
using LANNENO.UI.Winforms.Manager;
using Verwaltung.Classes.Abnahmestellen;
namespace Verwaltung.Formulare;

public partial class frmGasSPA_Uebersicht : System.Windows.Forms.Form
{
    private frmFirma m_ObjFormPapa;

    private string mSchrittart;

    private System.Collections.Generic.List<GasSparanalyseView> mtblAbnahmestelle;

    private Helfer.SPA mObjSPAHelfer;

    /// <summary>
    /// Gets one entry per row added to dtb, in the same order, so a grid row can be mapped back to
    /// its per-variant data list, which the grid itself does not show.
    /// </summary>
    private readonly System.Collections.Generic.List<Helfer.SPA.GasSpaSort> mclsSort;

    private Helfer.SPA.GasSpaSort mVorteilsdatensatz;

    private Helfer.SPA.GasSpaSort mKundendatensatz;

    /// <summary>
    /// InitCalcTable gives this table its columns; AddVergleichsdatensatz adds rows positionally,
    /// so both must keep the same column order.
    /// </summary>
    private System.Data.DataTable dtb;

    private readonly SparanalyseManager<GasSparanalyseView> _sAnalyseManager;

    public frmGasSPA_Uebersicht()
    {
        mclsSort = new System.Collections.Generic.List<Helfer.SPA.GasSpaSort>();
        dtb = new System.Data.DataTable();
        InitializeComponent();
        _sAnalyseManager = new SparanalyseManager<GasSparanalyseView>();
    }

    /// <summary>
    /// Only stores the values; nothing is computed until the form's Load handler runs.
    /// </summary>
    public void InitForm(string pstrFirma, System.Collections.Generic.List<GasSparanalyseView> ptblAbnahmestelle, ref frmFirma objFormPapa)
    {
        mSchrittart = pstrFirma;
        mtblAbnahmestelle = ptblAbnahmestelle;
        mObjSPAHelfer = new Helfer.SPA();
        m_ObjFormPapa = objFormPapa;
    }

    /// <summary>
    /// A non-empty Kundenvorteil text is shown as it stands, with empty numeric fields and no data
    /// list (mstrStrom null). Otherwise the helper fills the image and advantage fields through
    /// ref, and the calculated list is kept for later detail views.
    /// </summary>
    private void AddVergleichsdatensatz(Helfer.SPA.clsSPAWert pstrkalk, int pintIndex, string pstrName, int pintSpaTyp, string pstrSpaTyp)
    {
        Helfer.SPA.GasSpaSort pclsDatensatz = new()
        {
            mstrName = pstrName,
            mstrID = pstrSpaTyp,
            mintKalkIndex = pintIndex,
            mintSpaModeId = pintSpaTyp
        };
        if (pstrkalk.Kundenvorteil != "")
        {
            pclsDatensatz.mstrImage = "";
            pclsDatensatz.mstrVorteil = "";
            pclsDatensatz.mstrVorteilStr = pstrkalk.Kundenvorteil;
            pclsDatensatz.mstrStrom = null;
        }
        else
        {
            mObjSPAHelfer.GetImage(pstrkalk.mintVorteil, ref pclsDatensatz.mstrImage, ref pclsDatensatz.mstrVorteil);
            mObjSPAHelfer.GetCustomerBenefit(pstrkalk.mintVorteil, ref pclsDatensatz.mstrVorteilStr);
            pclsDatensatz.mstrStrom = pstrkalk.mintVorteil;
        }
        mclsSort.Add(pclsDatensatz);
        dtb.Rows.Add(
            pclsDatensatz.mstrName,
            pclsDatensatz.mstrID,
            clsConvertor.ADODbl(pclsDatensatz.mstrImage),
            clsConvertor.ADODbl(pclsDatensatz.mstrVorteil),
            pclsDatensatz.mstrVorteilStr);
    }

    private void BerechneVergleich()
    {
        var vorteilend = Helfer.SPA.GetVorteilAlleSchrittarten();
        var typen = Helfer.SPA.GetAllSPATyps_Gas();
        Helfer.SPA.clsSPAWert pstrkalk = new();
        mObjSPAHelfer.InitCalcTable(ref dtb);
        // The combo value is used as a 1-based row index into typen, so a value of 2 reads
        // typen.Rows[1]. Every variant row therefore gets the same SPA type ID and name; only UID
        // and BEZEICHNUNG change per row.
        int intspaTyp = clsConvertor.ADOInt(m_ObjFormPapa.cboSpaTyp.SelectedValue);

        for (int i = 0; i < vorteilend.Rows.Count; i++)
        {
            pstrkalk = mObjSPAHelfer.GetKundenVorteil(mSchrittart, mtblAbnahmestelle, vorteilend, i, intspaTyp);
            AddVergleichsdatensatz(pstrkalk, clsConvertor.ADOInt(vorteilend.Rows[i]["UID"]), clsConvertor.ADOString(vorteilend.Rows[i]["BEZEICHNUNG"]), clsConvertor.ADOInt(typen.Rows[intspaTyp - 1]["ID"]), clsConvertor.ADOString(typen.Rows[intspaTyp - 1]["NAME"]));
        }
    }

    private void cmdCancel_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void CommandButton4_Click(object sender, System.EventArgs e)
    {
        if (!_sAnalyseManager.CheckSpaTable(mVorteilsdatensatz.mstrStrom))
        {
            return;
        }

        AufrufSPAKalkulation(mVorteilsdatensatz.mstrStrom, mVorteilsdatensatz.mintKalkIndex, mVorteilsdatensatz.mintSpaModeId);
    }

    private void CommandButton3_Click(object sender, System.EventArgs e)
    {
        if (!_sAnalyseManager.CheckSpaTable(mKundendatensatz.mstrStrom))
        {
            return;
        }

        AufrufSPAKalkulation(mKundendatensatz.mstrStrom, mKundendatensatz.mintKalkIndex, mKundendatensatz.mintSpaModeId);
    }

    /// <summary>
    /// If a comparison form is already open, it is only focused, and the arguments passed here are
    /// not applied to it.
    /// </summary>
    private void AufrufSPAKalkulation(System.Collections.Generic.List<GasSparanalyseView> mtblAbnahmestelle, int pintKalkIndex, int pintSpaModeId)
    {
        if (MdiManager.IsFormAlreadyOpen(typeof(frmVergleichsrechnungGas)) is not frmVergleichsrechnungGas frm)
        {
            frm = new frmVergleichsrechnungGas
            {
                MdiParent = MdiParent
            };
            frm.InitForm(mtblAbnahmestelle, mSchrittart, pintKalkIndex, pintSpaModeId, ref m_ObjFormPapa);
            frm.Show();
        }
        else
        {
            frm.Select();
        }
    }

    private void BindeGrid()
    {
        // Binding the table binds its DefaultView, so the grid shows rows by Rank descending, and
        // grdIst.Rows[0] is the best variant that SetzeVorteilsdatensatz reads.
        dtb.DefaultView.Sort = stdPub.cstLiterals.DataTable.SystemColumns.Rank + " desc";
        grdIst.DataSource = dtb;
    }

    private void grdIst_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
    {
        // Matches the current row by both name and UID; the loop does not stop at a match, so
        // every matching entry is handled.
        for (int i = 0; i < mclsSort.Count; i++)
        {
            if (mclsSort[i].mstrName == clsConvertor.ADOString(grdIst.CurrentRow.Cells["COL_BEZEICHNUNG"].Value)
                && mclsSort[i].mstrID == clsConvertor.ADOString(grdIst.CurrentRow.Cells["COL_UID"].Value))
            {
                if (!_sAnalyseManager.CheckSpaTable(mclsSort[i].mstrStrom))
                {
                    return;
                }

                AufrufSPAKalkulation(mclsSort[i].mstrStrom, mclsSort[i].mintKalkIndex, mclsSort[i].mintSpaModeId);
            }
        }
    }

    /// <summary>
    /// The order matters: the grid must be bound and sorted before the best record is read from its
    /// first row, and both records must be set before they are displayed.
    /// </summary>
    private void frmGasSPA_Uebersicht_Load(object sender, System.EventArgs e)
    {
        BerechneVergleich();
        BindeGrid();
        SetzeKundendatensatz();
        SetzeVorteilsdatensatz();
        ZeigeErgebnis();
    }

    private void SetzeVorteilsdatensatz()
    {
        // Copies the fields of the entry that matches the grid's top row; if several entries
        // match, the last one wins.
        for (int i = 0; i < mclsSort.Count; i++)
        {
            if (mclsSort[i].mstrName == clsConvertor.ADOString(grdIst.Rows[0].Cells["COL_BEZEICHNUNG"].Value)
                && mclsSort[i].mstrID == clsConvertor.ADOString(grdIst.Rows[0].Cells["COL_UID"].Value))
            {
                mVorteilsdatensatz.mintKalkIndex = mclsSort[i].mintKalkIndex;
                mVorteilsdatensatz.mintSpaModeId = mclsSort[i].mintSpaModeId;
                mVorteilsdatensatz.mstrName = mclsSort[i].mstrName;
                mVorteilsdatensatz.mstrID = mclsSort[i].mstrID;
                mVorteilsdatensatz.mstrImage = mclsSort[i].mstrImage;
                mVorteilsdatensatz.mstrVorteil = mclsSort[i].mstrVorteil;
                mVorteilsdatensatz.mstrStrom = mclsSort[i].mstrStrom;
            }
        }
    }

    private void SetzeKundendatensatz()
    {
        // Loads the customer's stored record for this step type, then takes its data list, savings
        // and advantage from the computed entry with the same name; the ID is not compared.
        mKundendatensatz = Helfer.SPA.GetKundenDatensatzFromTemp(mSchrittart);

        for (int i = 0; i < mclsSort.Count; i++)
        {
            if (mclsSort[i].mstrName == mKundendatensatz.mstrName)
            {
                mKundendatensatz.mstrStrom = mclsSort[i].mstrStrom;
                mKundendatensatz.mstrImage = mclsSort[i].mstrImage;
                mKundendatensatz.mstrVorteil = mclsSort[i].mstrVorteil;
            }
        }
    }

    private void ZeigeErgebnis()
    {
        txtKunde_SPA_Modus.Text = mKundendatensatz.mstrName;
        // mstrImage holds the yearly savings, converted to a number and formatted as a euro amount
        // with decimals.
        txtKunde_Ersparnis.Text = string.Format(stdPub.cstLiterals.Value.Currency.Euro.WithDecimals, clsConvertor.ADODbl(mKundendatensatz.mstrImage));
        txtKunde_Vorteil.Text = mKundendatensatz.mstrVorteil;
        txtBeste_SPA_Modus.Text = mVorteilsdatensatz.mstrName;
        txtBeste_Ersparnis.Text = string.Format(stdPub.cstLiterals.Value.Currency.Euro.WithDecimals, clsConvertor.ADODbl(mVorteilsdatensatz.mstrImage));
        txtBeste_Vorteil.Text = mVorteilsdatensatz.mstrVorteil;
    }
}
