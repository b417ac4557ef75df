using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Forms.Controls.Provision;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Properties;

namespace Verwaltung.Formulare;

public partial class frmUserAgreementAdmin : Form, INotifyPropertyChanged
{
    #region Constructors

    /// <summary>
    /// Default constructor builds the form with no user and no rights; the IdUser and UserRights
    /// setters load data and reveal controls later.
    /// </summary>
    public frmUserAgreementAdmin()
    {
        NZIN7cYOBd8 = new UserAgreementDataHandler();
        s0sN7jTPSky = new UserAgreementProductDs();
        InitializeComponent();
        BW9N7rGJx6T = new RollenManager();

        LoadAdded();
        DataObject();
        UIFillToolTipTexts();
        // The product dataset is created again here, so the lookup and template tables are filled
        // into a fresh instance and anything loaded into the earlier one is dropped.
        s0sN7jTPSky = new UserAgreementProductDs();
        var userAgreementProductDataHandler = new UserAgreementProductDataHandler();
        userAgreementProductDataHandler.FillLookupTables(s0sN7jTPSky);
        userAgreementProductDataHandler.FillTemplateTable(s0sN7jTPSky);

        ItlN7z2yn3I.Enabled = false;
        // Assigning zero runs the UserRights setter, which hides every rights-dependent control
        // until real rights are set.
        UserRights = 0;
        // These controls start hidden; only the UserRights setter makes them visible again, one
        // flag per control.
        foreach (var control in new List<Control>
                 {
                     OXlNpaQmvIB, DldNpLaEWD7, gIyNpI7sWe2, ve2NpCotUXj, RwoNpEn6Btu, xFRNpSmL6hG,
                     t4GNpVH0XYr, pv0NpbpiaXB, N3xNpXldMPB
                 })
        {
            control.Visible = false;
        }

        ValidateIdUser();
        ControlProvisionTypeBehaviour();
        // The stamp search always allows these three modes; full portfolio search is added only by
        // the UserRights setter.
        wXGNp3DjhGL.Rights |= DistributionStampRights.SearchByWill |
                              DistributionStampRights.SearchByProductCategory |
                              DistributionStampRights.SearchByPICompany;
        // ValidateIdUser is called again for each comparison, so its result is evaluated up to
        // twice more after the call above.
        if (ValidateIdUser() == ValidationErrorResponse.NO_IDUSER_IN_TMPUSER ||
            ValidateIdUser() == ValidationErrorResponse.NO_IDUSER_MATCHES_IDUSER)
        {
            MDBNpntWHH5.Visible = true;
        }

        DoubleBuffered = true;
        wQaNBBYx2co.AutoScrollPosition = new Point(0, 0);
        wQaNBBYx2co.AutoScrollPosition = new Point(0, 0);
        wQaNBBYx2co.AutoScrollPosition = new Point(0, 0);
    }

    private void DataObject()
    {
        // The text column comes before the key column, as DataTableExtensions.FillLookupTextColumn takes them
        // (lookupColumnName, dataPropertyName); the two were the other way round here.
        DataTableExtensions.FillLookupTextColumn(b3FNpOv6LSn.tblUserAgreementLevel,
            b3FNpOv6LSn.tblUserAgreementLevel.Text_LevelColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementLevel.FK_Level2LevelType_IDColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementLevelType,
            b3FNpOv6LSn.tblUserAgreementLevelType.IDColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementLevelType.Text_LevelTypeColumn.ColumnName);
        DataTableExtensions.FillLookupTextColumn(b3FNpOv6LSn.tblUserAgreementAgency,
            b3FNpOv6LSn.tblUserAgreementAgency.SVA_Gen_NOColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementAgency.FK_State2Agency_IDColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementState,
            b3FNpOv6LSn.tblUserAgreementState.IDColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementState.Value_StateColumn.ColumnName);
        DataTableExtensions.FillLookupTextColumn(b3FNpOv6LSn.tblUserAgreementAgency,
            b3FNpOv6LSn.tblUserAgreementAgency.SVA_Gen_NOColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementAgency.IDColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementVersion,
            b3FNpOv6LSn.tblUserAgreementVersion.FK_Agency2Version_IDColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementVersion.Name_VersionColumn.ColumnName);
        DataTableExtensions.FillLookupTextColumn(b3FNpOv6LSn.tblUserAgreementAgency,
            b3FNpOv6LSn.tblUserAgreementAgency.SVA_Gen_NOColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementAgency.FK_AgencyType2Agency_IDColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementAgencyType,
            b3FNpOv6LSn.tblUserAgreementAgencyType.IDColumn.ColumnName,
            b3FNpOv6LSn.tblUserAgreementAgencyType.DescriptionColumn.ColumnName);
    }


    /// <summary>
    /// An id of zero leaves the form empty: no agreements are loaded and the grid layout is not
    /// restored.
    /// </summary>
    public frmUserAgreementAdmin(long idUser) : this()
    {
        // IdUser must be set before ShowSelectedAgreement, because the setter loads the datasets
        // that method reads.
        if (idUser == 0) return;
        IdUser = idUser;
        ShowSelectedAgreement();
        this.LoadDgvLayout();
    }


    private void RefreshSelectedRow(object sender, EventArgs e)
    {
        ShowSelectedAgreement();
    }

    private void rgvHvSearch_CellClick(object sender, GridViewCellEventArgs e)
    {
        // Header and filter cells report negative indices; clicks on them do not change the
        // selection.
        if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
        ShowSelectedAgreement();
    }

    private void rgvLevelAgreement_CellClick(object sender, GridViewCellEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            HandleLevelAgreementCellClick();
            ControlProvisionTypeBehaviour();
        }
    }

    private void rgvLevelAgreementData_ContextMenuOpening(
        object sender,
        ContextMenuOpeningEventArgs e
    )
    {
        // Only rows with a negative ID can be deleted from the context menu; rows with a positive
        // ID keep the delete item disabled.
        if (NUANBybZfPx.CurrentRow?.DataBoundItem == null) return;
        var row = (UserAgreementProductDs.tblUserAgreementProvisionStepPercentageRow)((DataRowView)NUANBybZfPx
                .CurrentRow.DataBoundItem)
            .Row;
        NUANBybZfPx.SetCustomContextMenuItemEnabled(Resources.Loeschen, row.ID < 0);
    }

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion


    #region Properties

    /// <summary>
    /// Each flag controls one set of controls; a missing flag hides the control rather than
    /// disabling it.
    /// </summary>
    public Rights UserRights
    {
        get => mLDN75Vdeig;
        set
        {
            mLDN75Vdeig = value;

            OXlNpaQmvIB.Visible = value.HasFlag(Rights.AddHV);
            DldNpLaEWD7.Visible = value.HasFlag(Rights.AddHV_VD);
            // Once any agreement rows exist, the AddHV_VD button stays visible but disabled.
            if (eEPNBaIKquV.Rows.Count > 0)
            {
                DldNpLaEWD7.Enabled = false;
                DldNpLaEWD7.ToolTipText = "Vorhandene Höchstgrenzverträge";
            }

            var canViewDetails = value.HasFlag(Rights.ViewHVDetails);
            gIyNpI7sWe2.Visible = canViewDetails;
            cRFNp9Z2yhw.Visible = canViewDetails;
            SdXNpJCve4T.Visible = canViewDetails;
            KXdNpya7eIs.Visible = canViewDetails;
            // Without ViewHVDetails, ViewHvDetailsVd still shows the detail panel, but with its
            // child controls hidden and the three detail fields read-only.
            if (!canViewDetails)
            {
                var canViewDetailsVd = value.HasFlag(Rights.ViewHvDetailsVd) ||
                                       value.HasFlag(Rights.ViewHVDetails);
                if (canViewDetailsVd)
                {
                    gIyNpI7sWe2.Visible = canViewDetailsVd;
                    foreach (Control control in gIyNpI7sWe2.Controls) control.Visible = false;
                }

                cRFNp9Z2yhw.Visible = canViewDetailsVd;
                SdXNpJCve4T.Visible = canViewDetailsVd;
                KXdNpya7eIs.Visible = canViewDetailsVd;
                cRFNp9Z2yhw.ReadOnly = canViewDetailsVd;
                SdXNpJCve4T.ReadOnly = canViewDetailsVd;
                KXdNpya7eIs.ReadOnly = canViewDetailsVd;
            }

            ve2NpCotUXj.Visible = value.HasFlag(Rights.ViewHVMetaData);
            RwoNpEn6Btu.Visible = value.HasFlag(Rights.DeleteHv);
            xFRNpSmL6hG.Visible = value.HasFlag(Rights.AddLevelAgreement);
            t4GNpVH0XYr.Visible = value.HasFlag(Rights.DeleteLevelAgreement);
            pv0NpbpiaXB.Visible = value.HasFlag(Rights.ViewLevelAgreementData);
            N3xNpXldMPB.Visible = value.HasFlag(Rights.ViewLevelAgreementMetaData);

            // This only adds the full search flag; setting rights again without
            // AllowFullStampSearch does not remove it.
            if (value.HasFlag(Rights.AllowFullStampSearch))
            {
                wXGNp3DjhGL.Rights |= DistributionStampRights.FullProductPortfolioSearch;
            }

            jyANpi3GuU1.Visible = false;
            if (value.HasFlag(Rights.SeeProductInfo))
            {
                jyANpi3GuU1.Visible = true;
            }
        }
    }


    /// <summary>
    /// Setting the id reloads agreements for that user, then loads products and provision steps for
    /// the IDs of all loaded levels.
    /// </summary>
    public long IdUser
    {
        get => OrkN7ecfiNw;
        set
        {
            OrkN7ecfiNw = value;
            b3FNpOv6LSn = NZIN7cYOBd8.LoadByUserId(value);
            var products = b3FNpOv6LSn.tblUserAgreementLevel
                .Select(level => level.ID)
                .ToList();
            UserAgreementProductDataHandler handler = new UserAgreementProductDataHandler();
            handler.FillByIdLvlAgreements(s0sN7jTPSky, products);

            // The lookup texts are filled again because LoadByUserId returned a new dataset
            // without them.
            LoadAdded();
            DataObject();
        }
    }

    public int UserRole
    {
        get => hbvN7gJFUPG;
        set
        {
            hbvN7gJFUPG = value;
            KfGNps6FRrB.Value = value.ToString();
        }
    }

    #endregion

    /// <summary>
    /// When a level row gets its final key after saving, product and provision step rows still
    /// holding the old temporary key are moved to the new one so they stay linked.
    /// </summary>
    private void FK_IDAgency_PrimaryKeyUpdated(
        object sender,
        PrimaryKeyUpdatedEventArgs e)
    {
        if (e.tableName == b3FNpOv6LSn.tblUserAgreementLevel.TableName)
        {
            foreach (var row in s0sN7jTPSky.tblUserAgreementProduct.Where(row => row.IDLevelAgreement == e.oldPkID))
                row.IDLevelAgreement = e.newPkID;

            foreach (var row in s0sN7jTPSky.tblUserAgreementProvisionStepPercentage.Where(row => row.IDLevelAgreement == e.oldPkID))
                row.IDLevelAgreement = e.newPkID;
        }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (UGuN7UOoGQ3 != null))
        {
            UGuN7UOoGQ3.Dispose();
        }
        base.Dispose(disposing);
    }
}
