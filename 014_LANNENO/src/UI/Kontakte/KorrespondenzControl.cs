/*
 * Shows a contact's correspondence as a selectable Telerik list and passes the user's selection
 * changes on to the host. Setting IDKontakt or NeuenKontaktAnzeigen reloads the list through
 * ReadData. ReadData binds sorted KorrespondenzElement items, or shows the hint label when the
 * contact has no correspondence, and then preselects an item through SelectEmailWithKontaktID.
 * That preselection and the list's selection handlers share the flag _changeIntern, so a selection
 * made by code raises neither SelectionChanging nor SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanneno.Extensions;

namespace lanneno.UI.Kontakte;
public partial class KorrespondenzControl : UserControl
{
    /// <summary>
    /// True while the control sets the selection itself; both selection handlers then return
    /// without raising events.
    /// </summary>
    private bool               _changeIntern;
    /// <summary>
    /// Captured once after InitializeComponent; ReadData does nothing while it is true.
    /// </summary>
    private readonly bool      _isDesignMode;
    private long?              _idKontakt;
    private bool               _neuenKontaktAnzeigen;
    List<KorrespondenzElement> _korrespondenzElemente;

    public KorrespondenzControl()
    {
        InitializeComponent();
        _isDesignMode = this.IsDesignMode();
    }

    [Description("Tritt ein, wenn der Benutzer einen anderen Kontakt in der Liste selektiert hat.")]
    public event EventHandler<lanneno.Kontakte.KorrespondenzElementEventArgs> SelectionChanged;

    [Description("Tritt ein, wenn der Benutzer einen anderen Kontakt in der Liste selektiert.")]
    public event EventHandler<CancelEventArgs> SelectionChanging;

    [Browsable(false)]
    [ReadOnly(true)]
    public bool NeuenKontaktAnzeigen
    {
        get { return _neuenKontaktAnzeigen; }
        set
        {
            _neuenKontaktAnzeigen = value;
            ReadData();
        }
    }

    [Browsable(false)]
    [ReadOnly(true)]
    public long? IDKontakt
    {
        get { return _idKontakt; }
        set
        {
            // Every assignment reloads, even of the same value, and ReadData may overwrite
            // _neuenKontaktAnzeigen.
            _idKontakt = value;
            ReadData();
        }
    }

    private void ListView_SelectedItemChanged(object  sender,
                                              EventArgs e)
    {
        // The wait cursor is set before the early returns, so it also appears for selections made
        // by code.
        Cursor.Current = Cursors.WaitCursor;
        if(_changeIntern) { return; }

        if(ListView.SelectedItem == null) { return; }
        if(ListView.SelectedItem.DataBoundItem == null) { return; }

        var ea = new lanneno.Kontakte.KorrespondenzElementEventArgs((KorrespondenzElement)ListView.SelectedItem.DataBoundItem);
        SelectionChanged?.Invoke(this, ea);
    }

    private void ListView_SelectedItemChanging(object sender, Telerik.WinControls.UI.ListViewItemCancelEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        if(_changeIntern) { return; }

        var ea = new CancelEventArgs();
        SelectionChanging?.Invoke(this, ea);
        // If a host handler sets Cancel, the previous item stays selected.
        e.Cancel = ea.Cancel;
    }

    private void ListView_VisualItemCreating(object sender, Telerik.WinControls.UI.ListViewVisualItemCreatingEventArgs e)
    {
        // Only the ListView view type gets the custom element; other view types keep the default
        // visual items.
        if(ListView.ViewType == Telerik.WinControls.UI.ListViewType.ListView)
        {
            e.VisualItem = new KorrespondenzListViewDataCellElement();
        }
    }

    private void ReadData()
    {
        if(_isDesignMode)
        {
            return;
        }

        // Without a contact ID the list holds a placeholder for a new record, and only one is
        // added, so repeated calls add no more.
        if(!_idKontakt.HasValue)
        {
            _neuenKontaktAnzeigen = true;

            if(_korrespondenzElemente == null)
            {
                _korrespondenzElemente = new List<KorrespondenzElement>();
            }
            if(!_korrespondenzElemente.Exists(k => k.IstNeuerDatensatz))
            {
                _korrespondenzElemente.Add(new KorrespondenzElement(true
                                                                   ,null));
            }

            ApplySort();

            ListView.DataSource = null;
            ListView.DataSource = _korrespondenzElemente;

            SetHinweisLabelVisible(false);

            SelectEmailWithKontaktID(_idKontakt);

            return;
        }

        var korrespondenzKontakte = lanneno.Kontakte.KontaktManager.GetKorrespondenzKontakte(_idKontakt.Value);
        if(korrespondenzKontakte.Any())
        {
            // Found contacts replace the list, which drops any placeholder, and new-record mode is
            // switched off.
            _neuenKontaktAnzeigen = false;
            _korrespondenzElemente = korrespondenzKontakte
                                    .Select(k => new KorrespondenzElement(false
                                                                         ,k))
                                    .ToList();
            ApplySort();
            ListView.DataSource = _korrespondenzElemente;

            SetHinweisLabelVisible(false);

            SelectEmailWithKontaktID(_idKontakt);

            return;
        }

        // With no correspondence the list is emptied and the hint label is shown instead.
        ListView.DataSource = null;

        SetHinweisLabelVisible(true);
    }

    private void ApplySort()
    {
        // Placeholders come first because false sorts before true, then the newest Erstelldatum,
        // then the highest ID; for example, contacts with IDs 5 and 7 on the same date appear as
        // 7, then 5.
        _korrespondenzElemente = _korrespondenzElemente
                                .OrderBy(k => !k.IstNeuerDatensatz)
                                .ThenByDescending(k => k.Kontakt?.Erstelldatum)
                                .ThenByDescending(k => k.Kontakt?.ID)
                                .ToList();
    }

    public void SelectEmailWithKontaktID(long? kontaktID)
    {
        if(!ListView.Items.Any()) { return; }

        // The previous value is restored in finally, so a nested call does not clear the flag of
        // an outer one.
        var changeIntern = _changeIntern;

        try
        {
            _changeIntern = true;

            if(_neuenKontaktAnzeigen)
            {
                // Single throws unless exactly one placeholder is bound.
                ListView.SelectedItem = ListView.Items.Single(item => ((KorrespondenzElement)item.DataBoundItem).IstNeuerDatensatz);

                return;
            }

            // SingleOrDefault throws if two bound contacts share the same ID.
            var item = ListView
                      .Items
                      .SingleOrDefault(item => ((KorrespondenzElement)item.DataBoundItem).IstNeuerDatensatz == false
                                            && ((KorrespondenzElement)item.DataBoundItem).Kontakt.ID == kontaktID);
            if(item == null)
            {
                // An unknown ID selects the first item, which after ApplySort is the placeholder
                // or the newest contact.
                ListView.SelectedItem = ListView.Items.First();
                return;
            }

            ListView.SelectedItem = item;
        }
        finally
        {
            _changeIntern = changeIntern;
        }
    }

    private void SetHinweisLabelVisible(bool visible)
    {
        HinweisLabel.Visible = visible;
    }
}
