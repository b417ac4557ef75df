/*
 * Lets the user tick which ProvisionsAktion entries apply to one asid for the gas or electricity
 * product, and saves that choice. Init must run first: it creates the services, sets the hint
 * text, applies role rights and fills the checked drop-down with the current actions. After that,
 * ReadData ticks the entries assigned to an asid, and WriteData saves the ticked set only when the
 * user changed something. The changed flag is guarded by changeIntern, so ticks set by the code
 * itself never count as edits. When no current action exists, or none is assigned and the user may
 * not edit, a hint label replaces the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Properties;
using lanneno.Data.Entities.ProvisionsAktion;
using lanneno.Data.Repositories.Meldung;
using lanneno.Data.Repositories.ProvisionsAktion;
using lanneno.Data.Services.Meldungen;
using lanneno.Data.Services.ProvisionsAktion;
using lanneno.enums.Meldung;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Rollen;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Provision.ProvisionsAktion
{
    public class ProvisionsAktionControl : UserControl
    {
        private enumProduct produkt;
        /// <summary>
        /// Set true by a user tick and reset to false after each load; WriteData saves nothing
        /// while it is false.
        /// </summary>
        private bool changed;
        /// <summary>
        /// True while the code itself fills or ticks the list, so that SetChangeFlag ignores those
        /// changes.
        /// </summary>
        private bool changeIntern;
        private ProvisionsAktionService provisionsAktionService;
        private ProvisionsAktionZuAbnahmestelleService provisionsAktionZuAbnahmestelleService;
        private readonly RollenManager rollenManager;
        private readonly MeldungenService meldungenService;
        /// <summary>
        /// Set by ApplyUserRights; it makes the list read-only and cancels its popup when false.
        /// </summary>
        private bool bearbeitenErlaubt;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadLabel AktionRadLabel;
        private Telerik.WinControls.UI.RadGroupBox AktionRadGroupBox;
        private Telerik.WinControls.UI.RadCheckedDropDownList AktionRadCheckedDropDownList;
        private Telerik.WinControls.UI.RadLabel HinweisRadLabel;
        private Telerik.WinControls.UI.RadButton HistorieRadButton;
        private ToolTip ToolTip;

        public ProvisionsAktionControl()
        {
            InitializeComponent();
            rollenManager = new RollenManager();
            meldungenService = new MeldungenService(MeldungRepository.Current);

            // Every key typed into the drop-down's text area is marked handled, so entries can
            // only be changed through the popup.
            AktionRadCheckedDropDownList.CheckedDropDownListElement.AutoCompleteEditableAreaElement.AutoCompleteTextBox.KeyPress += this.AutoCompleteTextBox_KeyPress;
        }

        private void HistorieRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            using (ProvisionsAktionHistorieForm form = new ProvisionsAktionHistorieForm(produkt))
            {
                form.ShowDialog(this);
            }
        }

        private void AktionRadCheckedDropDownList_ItemCheckedChanged(object sender, Telerik.WinControls.UI.RadCheckedListDataItemEventArgs e)
        {
            // Marks the control as edited; during ReadData and SetDropDownDataSource changeIntern
            // turns this into a no-op.
            SetChangeFlag(true);
        }

        private void AutoCompleteTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void AktionRadCheckedDropDownList_PopupOpening(object sender, CancelEventArgs e)
        {
            // Without edit rights the popup is cancelled, in addition to ReadOnly, so the ticks
            // cannot be changed.
            if (!bearbeitenErlaubt)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The order matters: the services must exist before SetDropDownDataSource uses them, and
        /// ApplyUserRights sets bearbeitenErlaubt, which ReadData later reads; ReadData and
        /// WriteData rely on these services.
        /// </summary>
        public void Init(enumProduct produkt)
        {
            this.produkt = produkt;
            provisionsAktionService = new ProvisionsAktionService(ProvisionsAktionRepository.Current);
            provisionsAktionZuAbnahmestelleService = new ProvisionsAktionZuAbnahmestelleService(ProvisionsAktionZuAbnahmestelleRepository.Current);
            SetHinweisMeldung();
            ApplyUserRights();
            SetDropDownDataSource();
        }

        private void SetHinweisMeldung()
        {
            // Default hint for the case that no current action exists; ReadData may swap it for
            // the 'editing not allowed' message.
            HinweisRadLabel.Text = meldungenService.GetMeldung(Meldung.ProvisionsAktionNichtVorhanden);
        }

        /// <summary>
        /// A display or edit role for the product makes the control visible, but only the edit role
        /// allows editing; a product other than Gas or Strom throws UnhandledEnumValueException.
        /// </summary>
        private void ApplyUserRights()
        {
            bool anzeigen;
            switch (produkt)
            {
                case enumProduct.Gas:
                    anzeigen = rollenManager.HatRolle(Rolle.GasAbnahmestellenProvisionsaktionenAnzeigen) || rollenManager.HatRolle(Rolle.GasAbnahmestellenProvisionsaktionenBearbeiten);
                    bearbeitenErlaubt = rollenManager.HatRolle(Rolle.GasAbnahmestellenProvisionsaktionenBearbeiten);
                    break;
                case enumProduct.Strom:
                    anzeigen = rollenManager.HatRolle(Rolle.StromAbnahmestellenProvisionsaktionenAnzeigen) || rollenManager.HatRolle(Rolle.StromAbnahmestellenProvisionsaktionenBearbeiten);
                    bearbeitenErlaubt = rollenManager.HatRolle(Rolle.StromAbnahmestellenProvisionsaktionenBearbeiten);
                    break;
                default:
                    throw new UnhandledEnumValueException(produkt);
            }

            Visible = anzeigen;

            AktionRadCheckedDropDownList.ReadOnly = !bearbeitenErlaubt;
            // The history button depends on one role that is the same for both products.
            HistorieRadButton.Visible = rollenManager.HatRolle(Rolle.ProvisionsAktionenHistorieAnzeigen);
        }

        /// <summary>
        /// Clears all ticks first; a null asid leaves the list unticked and returns early.
        /// </summary>
        public void ReadData(long? asid)
        {
            bool oldChangeIntern = changeIntern;
            changeIntern = true;
            try
            {
                AktionRadCheckedDropDownList.CheckedItems.Clear();
                if (!asid.HasValue)
                {
                    return;
                }

                List<ProvisionsAktionEntity> assignedAktionen = provisionsAktionService.Get(produkt, asid.Value);
                foreach (var aktion in assignedAktionen)
                {
                    // Single requires each assigned action to appear exactly once among the loaded
                    // current actions; a missing or duplicated value throws
                    // InvalidOperationException.
                    var listItem = AktionRadCheckedDropDownList.Items.Single(item => item.Value.Equals(aktion.ProvisionsAktionID));
                    AktionRadCheckedDropDownList.Items[AktionRadCheckedDropDownList.Items.IndexOf(listItem)].Checked = true;

                    // At least one assigned action exists, so the list is shown instead of the
                    // hint.
                    SetControls(false);
                }

                // Example: no assigned action and no edit right hides the empty list and shows the
                // 'editing not allowed' message instead.
                if (!AktionRadCheckedDropDownList.CheckedItems.Any() && !bearbeitenErlaubt)
                {
                    HinweisRadLabel.Text = meldungenService.GetMeldung(Meldung.ProvisionsAktionBearbeitenNichtErlaubt);
                    SetControls(true);
                }
            }
            finally
            {
                changeIntern = oldChangeIntern;
            }

            // Runs after changeIntern is restored, so the freshly loaded state counts as
            // unchanged.
            SetChangeFlag(false);
        }

        public void WriteData(long asid)
        {
            if (changed)
            {
                // Builds one row per ticked item, carrying the asid and the product's integer
                // value; if nothing is ticked, Save gets an empty set.
                IEnumerable<ProvisionsAktionZuAbnahmestelle> provisionsAktionen = AktionRadCheckedDropDownList.CheckedItems.Select(x => new ProvisionsAktionZuAbnahmestelle()
                {
                    ProvisionsAktionID = x.Value.ToInt(),
                    ASID = asid,
                    ProduktID = (int)produkt
                });
                provisionsAktionZuAbnahmestelleService.Save(provisionsAktionen, asid, produkt);
            }
        }

        private void SetDropDownDataSource()
        {
            bool oldChangeIntern = changeIntern;
            changeIntern = true;
            try
            {
                List<ProvisionsAktionEntity> aktionen = provisionsAktionService.GetAktuelleProvisionsAktionen(produkt);
                AktionRadCheckedDropDownList.SetDataSourceAndResetSelectedValue(aktionen, displayMember: nameof(ProvisionsAktionEntity.Name), valueMember: nameof(ProvisionsAktionEntity.ProvisionsAktionID));
                // Example: a null or empty list of current actions hides the list and shows the
                // hint label.
                bool hinweis = aktionen == null || !aktionen.Any();
                SetControls(hinweis);
            }
            finally
            {
                changeIntern = oldChangeIntern;
            }

            SetChangeFlag(false);
        }

        private void SetChangeFlag(bool changed)
        {
            // Changes made while changeIntern is true are ignored.
            if (changeIntern)
            {
                return;
            }

            this.changed = changed;
        }

        /// <summary>
        /// The hint label sits over the same area as the list and its label, so exactly one of the
        /// two is visible.
        /// </summary>
        private void SetControls(bool showHinweis)
        {
            AktionRadLabel.Visible = !showHinweis;
            AktionRadCheckedDropDownList.Visible = !showHinweis;

            HinweisRadLabel.Visible = showHinweis;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AktionRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.AktionRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.HistorieRadButton = new Telerik.WinControls.UI.RadButton();
            this.AktionRadCheckedDropDownList = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.HinweisRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AktionRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktionRadGroupBox)).BeginInit();
            this.AktionRadGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistorieRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktionRadCheckedDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisRadLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // AktionRadLabel
            // 
            this.AktionRadLabel.Location = new System.Drawing.Point(5, 30);
            this.AktionRadLabel.Name = "AktionRadLabel";
            this.AktionRadLabel.Size = new System.Drawing.Size(39, 18);
            this.AktionRadLabel.TabIndex = 0;
            this.AktionRadLabel.Text = "Aktion";
            // 
            // AktionRadGroupBox
            // 
            this.AktionRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.AktionRadGroupBox.Controls.Add(this.HistorieRadButton);
            this.AktionRadGroupBox.Controls.Add(this.AktionRadCheckedDropDownList);
            this.AktionRadGroupBox.Controls.Add(this.AktionRadLabel);
            this.AktionRadGroupBox.Controls.Add(this.HinweisRadLabel);
            this.AktionRadGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AktionRadGroupBox.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.AktionRadGroupBox.HeaderText = "Provisions-Aktion";
            this.AktionRadGroupBox.Location = new System.Drawing.Point(0, 0);
            this.AktionRadGroupBox.Name = "AktionRadGroupBox";
            this.AktionRadGroupBox.Size = new System.Drawing.Size(290, 62);
            this.AktionRadGroupBox.TabIndex = 1;
            this.AktionRadGroupBox.Text = "Provisions-Aktion";
            // 
            // HistorieRadButton
            // 
            this.HistorieRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HistorieRadButton.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.HistorieRadButton.Image = Resources.clock_rotate_left_duotone_16;
            this.HistorieRadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HistorieRadButton.Location = new System.Drawing.Point(258, 27);
            this.HistorieRadButton.Name = "HistorieRadButton";
            this.HistorieRadButton.Size = new System.Drawing.Size(26, 24);
            this.HistorieRadButton.TabIndex = 4;
            this.ToolTip.SetToolTip(this.HistorieRadButton, "Historie anzeigen");
            this.HistorieRadButton.Click += new System.EventHandler(this.HistorieRadButton_Click);
            // 
            // AktionRadCheckedDropDownList
            // 
            this.AktionRadCheckedDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AktionRadCheckedDropDownList.Location = new System.Drawing.Point(50, 27);
            this.AktionRadCheckedDropDownList.Name = "AktionRadCheckedDropDownList";
            this.AktionRadCheckedDropDownList.Size = new System.Drawing.Size(202, 22);
            this.AktionRadCheckedDropDownList.TabIndex = 2;
            this.AktionRadCheckedDropDownList.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.AktionRadCheckedDropDownList_ItemCheckedChanged);
            this.AktionRadCheckedDropDownList.PopupOpening += new System.ComponentModel.CancelEventHandler(this.AktionRadCheckedDropDownList_PopupOpening);
            // 
            // HinweisRadLabel
            // 
            this.HinweisRadLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.HinweisRadLabel.AutoSize = false;
            this.HinweisRadLabel.Location = new System.Drawing.Point(5, 21);
            this.HinweisRadLabel.Name = "HinweisRadLabel";
            this.HinweisRadLabel.Size = new System.Drawing.Size(247, 38);
            this.HinweisRadLabel.TabIndex = 3;
            this.HinweisRadLabel.Text = "Hinweis wird aus den Meldungen geladen.";
            // 
            // ProvisionsAktionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.AktionRadGroupBox);
            this.Name = "ProvisionsAktionControl";
            this.Size = new System.Drawing.Size(290, 62);
            ((System.ComponentModel.ISupportInitialize)(this.AktionRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktionRadGroupBox)).EndInit();
            this.AktionRadGroupBox.ResumeLayout(false);
            this.AktionRadGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistorieRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktionRadCheckedDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisRadLabel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
