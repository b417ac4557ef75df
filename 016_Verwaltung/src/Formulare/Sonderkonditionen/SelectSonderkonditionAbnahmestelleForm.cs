/*
 * Loads the Strom and Gas Abnahmestellen of one firm into a filterable multi-select grid when the
 * form loads. Each of the two selection buttons asks for confirmation and then stores the IDs of
 * either the selected rows or all rows in AbnahmestellenIds, which the caller reads after the
 * dialog closes.
 */
using lanneno.Data.Entities.AS.Views;
using lanneno.Manager;
using Lanneno.Api.Model;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Abnahmestellen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Sonderkonditionen;

public partial class SelectSonderkonditionAbnahmestelleForm : Form
{
    private readonly AbnahmestellenClient _abnahmestellenClient;
    private readonly long _firmaId;
    private List<long> _abnahmestellenIds;

    public SelectSonderkonditionAbnahmestelleForm(AbnahmestellenClient abnahmestellenClient, long firmaId)
    {
        InitializeComponent();
        // Starts empty, so a caller reading the IDs after Cancel gets an empty list instead of
        // null.
        _abnahmestellenIds = [];
        _abnahmestellenClient = abnahmestellenClient;
        _firmaId           = firmaId;
    }

    public List<long> AbnahmestellenIds
    {
        get => _abnahmestellenIds;
        set => _abnahmestellenIds = value;
    }

    private void Form_Load(object sender, EventArgs e)
    {
        var abnahmestellen = _abnahmestellenClient.GetAbnahmestellen(
            true,
            [],
            [enumProduct.Strom, enumProduct.Gas],
            _firmaId);

        // The click handlers cast each row's DataBoundItem back to AbnahmestellenView, so this
        // source must yield those objects.
        _gview.DataSource = abnahmestellen;
    }

    private void _btnSelectAbnahmestellen_Click(object sender, EventArgs e)
    {
        // If the question is declined, AbnahmestellenIds keeps its previous value.
        if (MessageBoxLanneno.ShowQuestionMessage(ResourceMetadata.MSG_AS_SELECT) != DialogResult.Yes) return;

        var gridViewSelectedRowsCollection = _gview.SelectedRows;
        AbnahmestellenIds = gridViewSelectedRowsCollection
            .Select(x => ((AbnahmestellenView)x.DataBoundItem).ID).ToList();
    }

    private void _btnSelectAlleAbnahmestellen_Click(object sender, EventArgs e)
    {
        if (MessageBoxLanneno.ShowQuestionMessage(ResourceMetadata.MSG_AS_SELECT) != DialogResult.Yes) return;

        var gridViewSelectedRowsCollection = _gview.Rows;
        AbnahmestellenIds = gridViewSelectedRowsCollection
            .Select(x => ((AbnahmestellenView)x.DataBoundItem).ID).ToList();
    }
}
