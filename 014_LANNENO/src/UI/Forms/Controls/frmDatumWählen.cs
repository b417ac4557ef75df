using System;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls;

/// <summary>
/// Small dialog with a month calendar for LannenoDateTextBox. Choosing a day (click or Enter)
/// closes it with OK and SelectedDate set; Escape closes it with Cancel.
/// </summary>
public class frmDatumWählen : Form
{
    private MonthCalendar monthCalendar;

    public frmDatumWählen()
    {
        InitializeComponent();
    }

    public DateTime SelectedDate
    {
        get => monthCalendar.SelectionStart.Date;
        set => monthCalendar.SetDate(value.Date);
    }

    private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
    {
        DialogResult = DialogResult.OK;
    }

    private void frmDatumWählen_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            DialogResult = DialogResult.OK;
        }
        else if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
        }
    }

    private void InitializeComponent()
    {
        monthCalendar = new MonthCalendar();
        SuspendLayout();
        // 
        // monthCalendar
        // 
        monthCalendar.Location = new Point(0, 0);
        monthCalendar.MaxSelectionCount = 1;
        monthCalendar.Name = "monthCalendar";
        monthCalendar.TabIndex = 0;
        monthCalendar.DateSelected += monthCalendar_DateSelected;
        // 
        // frmDatumWählen
        // 
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(monthCalendar);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        KeyPreview = true;
        Name = "frmDatumWählen";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = "Datum wählen";
        KeyDown += frmDatumWählen_KeyDown;
        ResumeLayout(false);
    }
}
