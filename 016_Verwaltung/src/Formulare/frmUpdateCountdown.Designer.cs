using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HiddenStrings;

namespace Verwaltung.Formulare;

public class frmUpdateCountdown : Form
{
    private DateTime _closeTime;

    private readonly Color _normalColor;

    private readonly Color _warningColor;

    private IContainer components;

    private System.Windows.Forms.Timer timerCountdown;

    private Label lblInfo;

    private Label lblRemaining;

    public frmUpdateCountdown(DateTime closeTime)
    {
        Verwaltung.ObfuscatorRuntime.Initialize();
        _normalColor = SystemColors.ControlText;
        _warningColor = Color.Red;

        _closeTime = closeTime;
        InitializeComponent();
    }

    private void frmUpdateCountdown_Load(object sender, EventArgs e)
    {
        UpdateRemainingTime();
    }

    private void UpdateRemainingTime()
    {
        var timeSpan = _closeTime.Subtract(DateTime.Now);
        lblRemaining.ForeColor = timeSpan < new TimeSpan(0, 1, 0) ? _warningColor : _normalColor;
        lblRemaining.Text = timeSpan.ToString(HiddenText.Get(-822087818 ^ -822710914));
    }

    private void timerCountdown_Tick(object sender, EventArgs e)
    {
        UpdateRemainingTime();
        if (_closeTime < DateTime.Now)
        {
            timerCountdown.Enabled = false;
            Application.Exit();
        }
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
        components = new Container();
        timerCountdown = new System.Windows.Forms.Timer(components);
        lblInfo = new Label();
        lblRemaining = new Label();
        SuspendLayout();
        timerCountdown.Enabled = true;
        timerCountdown.Interval = 1000;
        timerCountdown.Tick += timerCountdown_Tick;
        lblInfo.Dock = DockStyle.Top;
        lblInfo.Location = new Point(0, 0);
        lblInfo.Name = HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2059657967);
        lblInfo.Size = new Size(199, 40);
        lblInfo.TabIndex = 0;
        lblInfo.Text = HiddenText.Get(-100767714 ^ -101193184);
        lblInfo.TextAlign = ContentAlignment.TopCenter;
        lblRemaining.Dock = DockStyle.Top;
        lblRemaining.Font = new Font(HiddenText.Get(-384709833 ^ -384802847), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblRemaining.Location = new Point(0, 40);
        lblRemaining.Name = HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735398028);
        lblRemaining.Size = new Size(199, 20);
        lblRemaining.TabIndex = 1;
        lblRemaining.Text = HiddenText.Get(unchecked(246189880 + -1637383713) ^ -1390570985);
        lblRemaining.TextAlign = ContentAlignment.TopCenter;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Info;
        base.ClientSize = new Size(199, 63);
        ControlBox = false;
        base.Controls.Add(lblRemaining);
        base.Controls.Add(lblInfo);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Name = HiddenText.Get(-822087818 ^ -822711198);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = "";
        TopMost = true;
        Load += frmUpdateCountdown_Load;
        ResumeLayout(false);
    }
}
