/*
 * Page navigation strip driven by a PaginationManager, which Init must supply before any button,
 * SetControls or ReadData runs. A button asks the manager to move, and only a successful move
 * calls ReadData. ReadData raises PageChanged with the new page and then SetControls refreshes the
 * spin editor and the "von N" label. While SetControls writes to the editor, the changeIntern flag
 * makes ReadData and the editor's ValueChanged handler return early, so a refresh from code never
 * raises PageChanged again.
 */
using System;
using lanneno.Extensions;
using lanneno.SQL.Pagination;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Paging;

public partial class PagingControl : UserControl {
    public event EventHandler<int>? PageChanged;

    private PaginationManager? paginationManager;
    private bool changeIntern;

    public PagingControl() {
        this.InitializeComponent();
    }

    public void Init(PaginationManager paginationManager) => this.paginationManager = paginationManager;

    public void SetControls() {
        // Saves the previous flag and restores it in finally, so a nested call keeps the outer
        // state and an exception cannot leave the flag stuck on.
        Boolean bSwitch = this.changeIntern;
        this.changeIntern = true;

        try {
            string strTotalPagesCount = $"{this.paginationManager!.TotalPagesCount:n0}";

            // With zero pages the range is 0..0, so a value of 0 stays valid.
            this.AktuelleSeiteRadSpinEditor.Minimum = this.paginationManager.TotalPagesCount == 0 ? 0 : 1;
            this.AktuelleSeiteRadSpinEditor.Maximum = this.paginationManager.TotalPagesCount;

            // Example: with 5 pages and CurrentPage 7, the current page drops to 5, the editor
            // shows 5 and the label reads "von 5".
            if (this.paginationManager.CurrentPage > this.paginationManager.TotalPagesCount) {
                this.paginationManager.CurrentPage = this.paginationManager.TotalPagesCount;
            }

            this.AktuelleSeiteRadSpinEditor.Value = this.paginationManager.CurrentPage;
            this.VonRadLabel.Text = "von " + strTotalPagesCount;
        }
        finally {
            this.changeIntern = bSwitch;
        }
    }

    public void ReadData(object? sender) {
        if (this.changeIntern) {
            return;
        }

        // Handlers run before SetControls, so the controls show any manager state the handlers
        // changed.
        this.PageChanged?.Invoke(sender, this.paginationManager!.CurrentPage);

        this.SetControls();
    }

    public void ChangeFocus(object? sender, Boolean focusSenderAgain, RadLabel radLabel) {
        // Focus always goes to the label first and returns to the sender only when it is a spin
        // editor or a text box.
        radLabel.Focus();

        if (focusSenderAgain) {
            if (sender is RadSpinEditor radSpinEditor) {
                radSpinEditor.Focus();
            }

            if (sender is RadTextBox radTextBox) {
                radTextBox.Focus();
            }
        }
    }

    private void ErsteSeiteButton_Click(object? sender, EventArgs e) {
        Cursor.Current = Cursors.WaitCursor;

        if (this.paginationManager!.NavigateFirst()) {
            this.ReadData(sender);
        }
    }

    private void VorherigeSeiteButton_Click(object? sender, EventArgs e) {
        Cursor.Current = Cursors.WaitCursor;

        if (this.paginationManager!.NavigatePrevious()) {
            this.ReadData(sender);
        }
    }

    private void NaechsteSeiteButton_Click(object? sender, EventArgs e) {
        Cursor.Current = Cursors.WaitCursor;

        if (this.paginationManager!.NavigateNext()) {
            this.ReadData(sender);
        }
    }

    private void LetzteSeiteButton_Click(object? sender, EventArgs e) {
        Cursor.Current = Cursors.WaitCursor;

        if (this.paginationManager!.NavigateLast()) {
            this.ReadData(sender);
        }
    }

    private void AktuelleSeiteRadSpinEditor_ValueChanged(object? sender, EventArgs e) {
        Cursor.Current = Cursors.WaitCursor;

        // The wait cursor is set even when an internal update makes this handler return early.
        if (this.changeIntern) {
            return;
        }

        // A value above Maximum is replaced by Maximum, and this pass returns without navigating.
        if (this.AktuelleSeiteRadSpinEditor.Value > this.AktuelleSeiteRadSpinEditor.Maximum) {
            this.AktuelleSeiteRadSpinEditor.Value = this.AktuelleSeiteRadSpinEditor.Maximum;
            return;
        }

        this.paginationManager!.CurrentPage = this.AktuelleSeiteRadSpinEditor.Value.ToInt();
        this.ReadData(sender);
    }
}
