/*
 * A Windows Forms dialog hosts one contact-editing control for a business partner and passes that
 * control's save and delete outcomes on to callers. InitForm has to run before the form loads,
 * because Load hands the stored partner ID, the session role ID and the contact ID to the control.
 * A save raises Changed and can mark the form, so that closing it also raises
 * ChangesSavedAndWindowClosed. A delete broadcasts a global event, raises Changed and closes the
 * dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Data.Entities.Kontakt.Filter;
using lanneno.Events;
using lanneno.Events.EventArgs.Kontakte;
using Verwaltung.Formulare.Kontakte;

namespace Verwaltung.Formulare.Geschaeftspartner;

public class GeschaeftspartnerKontaktEditForm : Form
{
    public delegate void ChangedEventHandler(object sender, EventArgs e);

    private long? _kontaktId;

    private int _geschaeftspartnerId;

    private bool _changesSaved;

    private long _currentKontaktId;

    private IContainer components;

    private GeschaeftspartnerKontaktControl geschaeftspartnerKontaktControl;

    public long KontaktID
    {
        get
        {
            return _currentKontaktId;
        }
        internal set
        {
            _currentKontaktId = value;
        }
    }

    public event ChangedEventHandler Changed;

    public event EventHandler<EventArgs> ChangesSavedAndWindowClosed;

    public GeschaeftspartnerKontaktEditForm()
    {
        InitializeComponent();
    }

    private void GeschaeftspartnerKontaktEditForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (_changesSaved)
        {
            ChangesSavedAndWindowClosed?.Invoke(sender, new EventArgs());
        }

        // The form disposes itself once it has closed, after any saved-changes notification has
        // gone out.
        Dispose();
    }

    private void GeschaeftspartnerKontaktEditForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!geschaeftspartnerKontaktControl.IsDeleted)
        {
            // Closing is cancelled whenever DisposeAllowed returns true; once the contact is
            // deleted, that check is skipped and the form always closes.
            e.Cancel = geschaeftspartnerKontaktControl.DisposeAllowed();
        }
    }

    private void GeschaeftspartnerKontaktEditForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Escape closes the form with Cancel, but FormClosing still runs, so the control can
            // still block the close.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }

    private void GeschaeftspartnerKontaktEditForm_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        geschaeftspartnerKontaktControl.KontaktFilter = new GeschaeftspartnerKontaktViewFilter
        {
            GeschaeftspartnerIDFilter = _geschaeftspartnerId,
            UserGroupIDFilter = Verwaltung.Session.UserSession.Current.GetRoleID()
        };
        geschaeftspartnerKontaktControl.KontaktID = _kontaktId;
    }

    private void tmp_OnSaved(object sender, EventArgs e)
    {
        // A save counts for this form only if no contact was given (null or 0) or the control
        // still holds the same ID; Changed is raised either way.
        if (!_kontaktId.HasValue || _kontaktId == 0 || geschaeftspartnerKontaktControl.KontaktID == _kontaktId)
        {
            _changesSaved = true;
            _kontaktId = geschaeftspartnerKontaktControl.KontaktID;
        }

        OnChanged();
    }

    private void tmp_OnDeleted(object sender, KontaktEventArgs e)
    {
        GlobalEvents.RaiseKontaktGeloescht(e.KontaktID, sender);
        OnChanged();
        DialogResult = DialogResult.OK;
        Close();
    }

    public void InitForm(int geschaeftspartnerID, long? kontaktID)
    {
        _geschaeftspartnerId = geschaeftspartnerID;
        _kontaktId = kontaktID;
        // With no contact ID, InitForm(5, null) leaves KontaktID at 0.
        KontaktID = kontaktID ?? 0;
    }

    private void OnChanged()
    {
        Changed?.Invoke(this, new EventArgs());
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
        geschaeftspartnerKontaktControl = new GeschaeftspartnerKontaktControl();
        SuspendLayout();
        geschaeftspartnerKontaktControl.BackColor = System.Drawing.Color.White;
        geschaeftspartnerKontaktControl.Dock = DockStyle.Fill;
        geschaeftspartnerKontaktControl.Location = new System.Drawing.Point(0, 0);
        geschaeftspartnerKontaktControl.Name = "GeschaeftspartnerKontaktControl";
        geschaeftspartnerKontaktControl.Size = new System.Drawing.Size(1113, 631);
        geschaeftspartnerKontaktControl.TabIndex = 0;
        geschaeftspartnerKontaktControl.Deleted += tmp_OnDeleted;
        geschaeftspartnerKontaktControl.Saved += tmp_OnSaved;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.BackColor = System.Drawing.SystemColors.Window;
        base.ClientSize = new System.Drawing.Size(1113, 631);
        base.Controls.Add(geschaeftspartnerKontaktControl);
        base.Name = "GeschaeftspartnerKontaktEditForm";
        base.ShowIcon = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        Text = "Kontakt bearbeiten";
        base.FormClosing += GeschaeftspartnerKontaktEditForm_FormClosing;
        base.FormClosed += GeschaeftspartnerKontaktEditForm_FormClosed;
        base.Load += GeschaeftspartnerKontaktEditForm_Load;
        base.KeyDown += GeschaeftspartnerKontaktEditForm_KeyDown;
        ResumeLayout(performLayout: false);
    }
}
