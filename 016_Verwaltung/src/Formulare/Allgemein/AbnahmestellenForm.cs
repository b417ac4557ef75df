/*
 * A modal dialog that lists Abnahmestellen for one company in a multi-select grid and appends the
 * user's selection to the list the caller passed in. Loading fills the grid through
 * AbnahmestellenClient, sending the IDs of the stations already held. OK or a double-click appends
 * the selected rows and closes with DialogResult.OK. Closing consults a pending-changes flag and
 * may ask whether to save first. Two flags, _sicherheitsabfrage and _suppressSicherheitsabfrage,
 * work together so that changes made while the grid is being bound do not count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.AS.Views;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.User;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Abnahmestellen;

namespace Verwaltung.Formulare.Allgemein
{
    public class AbnahmestellenForm : Form
    {
        /// <summary>
        /// When true, closing the form shows the save question.
        /// </summary>
        private bool _sicherheitsabfrage;
        /// <summary>
        /// While true, SetSicherheitsabfrage ignores every change.
        /// </summary>
        private bool _suppressSicherheitsabfrage;
        private readonly long _idfirma;
        private readonly List<enumProduct> _products;
        /// <summary>
        /// The caller's list is kept by reference and extended in place, so the caller reads the
        /// result from its own list.
        /// </summary>
        private readonly List<AbnahmestellenView> _abnahmestellen;
        private IContainer components;
        private RadButton btnOk;
        private RadButton btnAbbrechen;
        private LannenoRadGridView grdAbnahmestellen;
//--------------------------------------------------------------------------------------------------------------------
        public AbnahmestellenForm(List<AbnahmestellenView> abnahmestellen, long idFirma, List<enumProduct> products)
        {
            InitializeComponent();
            _idfirma = idFirma;

            // If the caller names no products, all four products are used: ZEP, NBE, MGM and SLP.
            _products = products ?? new List<enumProduct> { enumProduct.ZEP, enumProduct.NBE, enumProduct.MGM, enumProduct.SLP };
            _abnahmestellen = abnahmestellen ?? new List<AbnahmestellenView>();
        }
//--------------------------------------------------------------------------------------------------------------------
        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            InitGrid();
        }
//--------------------------------------------------------------------------------------------------------------------
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A false answer from QuestionOnSicherheitsabfrage cancels the close and keeps the
            // dialog open.
            e.Cancel = !QuestionOnSicherheitsabfrage();
        }
//--------------------------------------------------------------------------------------------------------------------
        private void btnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (AbnahmestellenHinzufuegen())
            {
                // Setting DialogResult on a modal form also closes it, so no explicit Close is
                // needed here.
                DialogResult = DialogResult.OK;
            }
        }
//--------------------------------------------------------------------------------------------------------------------
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }
//--------------------------------------------------------------------------------------------------------------------
        private void grdAbnahmestellen_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (AbnahmestellenHinzufuegen())
            {
                DialogResult = DialogResult.OK;
                // DialogResult is set first so the dialog returns OK. Close then runs FormClosing
                // like any other close.
                Close();
            }
        }
//--------------------------------------------------------------------------------------------------------------------
        private bool QuestionOnSicherheitsabfrage()
        {
            if (_sicherheitsabfrage)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage(MessageTexts.AbnahmestelleNichtGespeichert, MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    // Yes saves the selection before closing. If nothing is selected, the result
                    // is false and the close is cancelled.
                    case DialogResult.Yes: return AbnahmestellenHinzufuegen();
                    case DialogResult.No: return true;
                    case DialogResult.Cancel: return false;
                    default: throw new UnhandledEnumValueException(result);
                }
            }
            return true;
        }
//--------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Initialisiert das Grid mit den entsprechenden Abnahmestellen.
        /// </summary>
        private void InitGrid()
        {
            // The previous suppression state is saved so it can be restored afterwards, which also
            // keeps nested calls correct.
            var suppress = _suppressSicherheitsabfrage;
            _suppressSicherheitsabfrage = true;

            try
            {
                var client = new AbnahmestellenClient();
                // The IDs of the already chosen stations are passed along with the products and
                // the company ID.
                grdAbnahmestellen.DataSource = client.GetAbnahmestellen(true, _abnahmestellen.Select(x => x.ID).ToList(), _products, _idfirma);
            }
            finally
            {
                // Restored in finally, so suppression is lifted even if loading throws.
                _suppressSicherheitsabfrage = suppress;
            }
            // After a fresh load, nothing counts as unsaved yet.
            SetSicherheitsabfrage(false);
        }
//--------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Setzt, sofern nicht unterdrückt, die Sicherheitsabfrage.
        /// </summary>
        private void SetSicherheitsabfrage(bool value)
        {
            // Binding the grid can trigger changes; while suppressed, they must not mark the form
            // as changed.
            if (_suppressSicherheitsabfrage)
            {
                return;
            }
            _sicherheitsabfrage = value;
        }
//--------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Holt abzugelegene Abnahmestellen und hängt sie unten an die bereits gesetzen an.
        /// </summary>
        private bool AbnahmestellenHinzufuegen()
        {
            var abnahmestellen = grdAbnahmestellen.GetSelectedEntitiesOfType<AbnahmestellenView>();

            // An empty selection returns false, so the OK button and the double-click leave the
            // dialog open.
            if (abnahmestellen != null && abnahmestellen.Count() == 0)
            {
                return false;
            }

            // The selected rows are appended after the entries the list already holds.
            _abnahmestellen.AddRange(abnahmestellen);

            SetSicherheitsabfrage(false);

            return true;
        }
//--------------------------------------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
//--------------------------------------------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var tableViewDefinition1 = new TableViewDefinition();
            btnOk = new RadButton();
            btnAbbrechen = new RadButton();
            grdAbnahmestellen = new LannenoRadGridView(components);
            ((ISupportInitialize)btnOk).BeginInit();
            ((ISupportInitialize)btnAbbrechen).BeginInit();
            ((ISupportInitialize)grdAbnahmestellen).BeginInit();
            ((ISupportInitialize)grdAbnahmestellen.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new System.Drawing.Point(772, 417);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(90, 32);
            btnOk.TabIndex = 11;
            btnOk.Text = "OK";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new System.Drawing.Point(870, 417);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new System.Drawing.Size(90, 32);
            btnAbbrechen.TabIndex = 10;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            // 
            // grdAbnahmestellen
            // 
            grdAbnahmestellen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdAbnahmestellen.AutoLayout = false;
            grdAbnahmestellen.IDColumnName = null;
            grdAbnahmestellen.Location = new System.Drawing.Point(16, 21);
            grdAbnahmestellen.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            grdAbnahmestellen.MasterTemplate.AllowAddNewRow = false;
            grdAbnahmestellen.MasterTemplate.AllowDeleteRow = false;
            grdAbnahmestellen.MasterTemplate.AllowEditRow = false;
            grdAbnahmestellen.MasterTemplate.AllowRowResize = false;
            grdAbnahmestellen.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            grdAbnahmestellen.MasterTemplate.EnableFiltering = true;
            grdAbnahmestellen.MasterTemplate.EnableGrouping = false;
            grdAbnahmestellen.MasterTemplate.MultiSelect = true;
            grdAbnahmestellen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            grdAbnahmestellen.Name = "grdAbnahmestellen";
            grdAbnahmestellen.ReadOnly = true;
            grdAbnahmestellen.ShowAssignedColumnsOnly = false;
            grdAbnahmestellen.Size = new System.Drawing.Size(944, 390);
            grdAbnahmestellen.TabIndex = 0;
            grdAbnahmestellen.TitleText = "Abnahmestellen";
            grdAbnahmestellen.CellDoubleClick += new GridViewCellEventHandler(grdAbnahmestellen_CellDoubleClick);
            // 
            // AbnahmestellenForm
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnAbbrechen;
            ClientSize = new System.Drawing.Size(972, 461);
            Controls.Add(grdAbnahmestellen);
            Controls.Add(btnOk);
            Controls.Add(btnAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AbnahmestellenForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Abnahmestellen";
            FormClosing += new FormClosingEventHandler(Form_FormClosing);
            Load += new EventHandler(Form_Load);
            ((ISupportInitialize)btnOk).EndInit();
            ((ISupportInitialize)btnAbbrechen).EndInit();
            ((ISupportInitialize)grdAbnahmestellen.MasterTemplate).EndInit();
            ((ISupportInitialize)grdAbnahmestellen).EndInit();
            ResumeLayout(false);
        }
    }

}
