/*
 * Builds an admin form for a user's agreements, their levels and the products and provision steps
 * linked to those levels. The parameterless constructor creates the data handlers and datasets,
 * fills lookup and template tables, and starts with all rights cleared. The constructor taking a
 * user id then loads that user's data through the IdUser setter and shows the selected agreement.
 * Setting UserRights shows or hides buttons and panels flag by flag. Whenever AgreementDs is
 * replaced, DataObject must run again so the lookup text columns are rebuilt on the new tables.
 */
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

    public frmUserAgreementAdmin()
    {
        DataHandler = new UserAgreementDataHandler();
        AgreementProductDs = new UserAgreementProductDs();
        // InitializeComponent must run before anything below touches grids, buttons or panels,
        // since the UserRights setter reads AgencyGrid and sets control visibility.
        InitializeComponent();
        RoleManager = new RollenManager();

        LoadAdded();
        // Fills the lookup text columns on the dataset as it stands now; the IdUser setter repeats
        // this after it loads a new dataset.
        DataObject();
        UIFillToolTipTexts();
        AgreementProductDs = new UserAgreementProductDs();
        var userAgreementProductDataHandler = new UserAgreementProductDataHandler();
        // Lookup and template tables are filled once here and are kept when IdUser later fills
        // product rows into the same dataset.
        userAgreementProductDataHandler.FillLookupTables(AgreementProductDs);
        userAgreementProductDataHandler.FillTemplateTable(AgreementProductDs);

        ItlN7z2yn3I.Enabled = false;
        // Setting the property, not the field, runs the setter. With no flags set, every
        // flag-driven button and panel is hidden and product info is switched off.
        UserRights = 0;
        foreach (var control in new List<Control>
                 {
                     btnAddHv, btnAddHvVd, pnlHvDetails, pnlHvMetaData, btnDeleteHv, btnAddLevelAgreement,
                     btnDeleteLevelAgreement, pnlLevelAgreementData, pnlLevelAgreementMetaData
                 })
        {
            control.Visible = false;
        }

        // The warning label is shown only when validation returns one of the two responses about
        // the user id.
        ValidateIdUser();
        ControlProvisionTypeBehaviour();
        // The |= keeps any rights already set and adds three search options for every user. The
        // UserRights setter may add full portfolio search on top.
        DistributionStamp.Rights |= DistributionStampRights.SearchByWill |
                              DistributionStampRights.SearchByProductCategory |
                              DistributionStampRights.SearchByPICompany;
        if (ValidateIdUser() == ValidationErrorResponse.NO_IDUSER_IN_TMPUSER ||
            ValidateIdUser() == ValidationErrorResponse.NO_IDUSER_MATCHES_IDUSER)
        {
            lblUserWarning.Visible = true;
        }

        DoubleBuffered = true;
        ContentPanel.AutoScrollPosition = new Point(0, 0);
        ContentPanel.AutoScrollPosition = new Point(0, 0);
        ContentPanel.AutoScrollPosition = new Point(0, 0);
    }

    /// <summary>
    /// Each call fills a display text column in a target table by matching one of its key columns
    /// against a key column of a lookup table and copying that table's text.
    /// </summary>
    private void DataObject()
    {
        // The text column comes before the key column, as DataTableExtensions.FillLookupTextColumn takes them
        // (lookupColumnName, dataPropertyName); the two were the other way round here.
        DataTableExtensions.FillLookupTextColumn(AgreementDs.tblUserAgreementLevel,
            AgreementDs.tblUserAgreementLevel.Text_LevelColumn.ColumnName,
            AgreementDs.tblUserAgreementLevel.FK_Level2LevelType_IDColumn.ColumnName,
            AgreementDs.tblUserAgreementLevelType,
            AgreementDs.tblUserAgreementLevelType.IDColumn.ColumnName,
            AgreementDs.tblUserAgreementLevelType.Text_LevelTypeColumn.ColumnName);
        DataTableExtensions.FillLookupTextColumn(AgreementDs.tblUserAgreementAgency,
            AgreementDs.tblUserAgreementAgency.SVA_Gen_NOColumn.ColumnName,
            AgreementDs.tblUserAgreementAgency.FK_State2Agency_IDColumn.ColumnName,
            AgreementDs.tblUserAgreementState,
            AgreementDs.tblUserAgreementState.IDColumn.ColumnName,
            AgreementDs.tblUserAgreementState.Value_StateColumn.ColumnName);
        DataTableExtensions.FillLookupTextColumn(AgreementDs.tblUserAgreementAgency,
            AgreementDs.tblUserAgreementAgency.SVA_Gen_NOColumn.ColumnName,
            AgreementDs.tblUserAgreementAgency.IDColumn.ColumnName,
            AgreementDs.tblUserAgreementVersion,
            AgreementDs.tblUserAgreementVersion.FK_Agency2Version_IDColumn.ColumnName,
            AgreementDs.tblUserAgreementVersion.Name_VersionColumn.ColumnName);
        DataTableExtensions.FillLookupTextColumn(AgreementDs.tblUserAgreementAgency,
            AgreementDs.tblUserAgreementAgency.SVA_Gen_NOColumn.ColumnName,
            AgreementDs.tblUserAgreementAgency.FK_AgencyType2Agency_IDColumn.ColumnName,
            AgreementDs.tblUserAgreementAgencyType,
            AgreementDs.tblUserAgreementAgencyType.IDColumn.ColumnName,
            AgreementDs.tblUserAgreementAgencyType.DescriptionColumn.ColumnName);
    }


    /// <summary>
    /// The parameterless constructor runs first, so rights and lookups are already set up. An id of
    /// 0 leaves the form empty and skips loading the data and the grid layout.
    /// </summary>
    public frmUserAgreementAdmin(long idUser) : this()
    {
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
        // Header cells report a negative row or column index; these clicks are ignored.
        if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
        ShowSelectedAgreement();
    }

    private void rgvLevelAgreement_CellClick(object sender, GridViewCellEventArgs e)
    {
        // The wait cursor is set before the index check, so it is also set for header clicks that
        // do nothing else.
        Cursor.Current = Cursors.WaitCursor;
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            HandleLevelAgreementCellClick();
            // Runs after the level row is handled, so the provision type controls follow the newly
            // selected level.
            ControlProvisionTypeBehaviour();
        }
    }

    private void rgvLevelAgreementData_ContextMenuOpening(
        object sender,
        ContextMenuOpeningEventArgs e
    )
    {
        // No current row, or one not bound to data, leaves the menu unchanged.
        if (OverviewGrid.CurrentRow?.DataBoundItem == null) return;
        var row = (UserAgreementProductDs.tblUserAgreementProvisionStepPercentageRow)((DataRowView)OverviewGrid
                .CurrentRow.DataBoundItem)
            .Row;
        // Delete is enabled only for provision step rows whose ID is below zero.
        OverviewGrid.SetCustomContextMenuItemEnabled(Resources.Loeschen, row.ID < 0);
    }

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion


    #region Properties

    public Rights UserRights
    {
        get => CurrentRights;
        set
        {
            CurrentRights = value;

            btnAddHv.Visible = value.HasFlag(Rights.AddHV);
            btnAddHvVd.Visible = value.HasFlag(Rights.AddHV_VD);
            // Once the agency grid has rows, the VD add button is disabled with an explanatory
            // tooltip. This setter never enables it again.
            if (AgencyGrid.Rows.Count > 0)
            {
                btnAddHvVd.Enabled = false;
                btnAddHvVd.ToolTipText = "Vorhandene Höchstgrenzverträge";
            }

            var canViewDetails = value.HasFlag(Rights.ViewHVDetails);
            pnlHvDetails.Visible = canViewDetails;
            txtHvDetail1.Visible = canViewDetails;
            txtHvDetail2.Visible = canViewDetails;
            txtHvDetail3.Visible = canViewDetails;
            // Without full detail rights the panel can still be shown, with all its child controls
            // hidden. The three detail text boxes are then shown read-only. Because ViewHVDetails
            // is false in this branch, only ViewHvDetailsVd decides this.
            if (!canViewDetails)
            {
                var canViewDetailsVd = value.HasFlag(Rights.ViewHvDetailsVd) ||
                                       value.HasFlag(Rights.ViewHVDetails);
                if (canViewDetailsVd)
                {
                    pnlHvDetails.Visible = canViewDetailsVd;
                    foreach (Control control in pnlHvDetails.Controls) control.Visible = false;
                }

                txtHvDetail1.Visible = canViewDetailsVd;
                txtHvDetail2.Visible = canViewDetailsVd;
                txtHvDetail3.Visible = canViewDetailsVd;
                txtHvDetail1.ReadOnly = canViewDetailsVd;
                txtHvDetail2.ReadOnly = canViewDetailsVd;
                txtHvDetail3.ReadOnly = canViewDetailsVd;
            }

            pnlHvMetaData.Visible = value.HasFlag(Rights.ViewHVMetaData);
            btnDeleteHv.Visible = value.HasFlag(Rights.DeleteHv);
            btnAddLevelAgreement.Visible = value.HasFlag(Rights.AddLevelAgreement);
            btnDeleteLevelAgreement.Visible = value.HasFlag(Rights.DeleteLevelAgreement);
            pnlLevelAgreementData.Visible = value.HasFlag(Rights.ViewLevelAgreementData);
            pnlLevelAgreementMetaData.Visible = value.HasFlag(Rights.ViewLevelAgreementMetaData);

            // Full stamp search is only ever added here, never removed, so clearing the flag later
            // leaves it in place.
            if (value.HasFlag(Rights.AllowFullStampSearch))
            {
                DistributionStamp.Rights |= DistributionStampRights.FullProductPortfolioSearch;
            }

            // Hidden first so that a rights value without SeeProductInfo also hides a panel shown
            // before.
            pnlProductInfo.Visible = false;
            if (value.HasFlag(Rights.SeeProductInfo))
            {
                pnlProductInfo.Visible = true;
            }
        }
    }


    public long IdUser
    {
        get => CurrentId;
        set
        {
            CurrentId = value;
            // Replaces the whole agreement dataset; lookup columns on the old tables are lost
            // until DataObject runs below.
            AgreementDs = DataHandler.LoadByUserId(value);
            // The IDs of all loaded levels choose which product and provision rows are filled. For
            // example, levels 4 and 9 load only the rows linked to 4 or 9.
            var products = AgreementDs.tblUserAgreementLevel
                .Select(level => level.ID)
                .ToList();
            UserAgreementProductDataHandler handler = new UserAgreementProductDataHandler();
            handler.FillByIdLvlAgreements(AgreementProductDs, products);

            LoadAdded();
            DataObject();
        }
    }

    public int UserRole
    {
        get => DefaultRole;
        set
        {
            DefaultRole = value;
            txtUserRole.Value = value.ToString();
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
        // Key updates from any other table are ignored. For example, if level -3 is saved as 1207,
        // each product and step row with IDLevelAgreement -3 is changed to 1207.
        if (e.tableName == AgreementDs.tblUserAgreementLevel.TableName)
        {
            foreach (var row in AgreementProductDs.tblUserAgreementProduct.Where(row => row.IDLevelAgreement == e.oldPkID))
                row.IDLevelAgreement = e.newPkID;

            foreach (var row in AgreementProductDs.tblUserAgreementProvisionStepPercentage.Where(row => row.IDLevelAgreement == e.oldPkID))
                row.IDLevelAgreement = e.newPkID;
        }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // The designer's component container is disposed only on an explicit dispose, not from the
        // finalizer path. The base call always runs.
        if (disposing && (ComponentContainer != null))
        {
            ComponentContainer.Dispose();
        }
        base.Dispose(disposing);
    }
}
