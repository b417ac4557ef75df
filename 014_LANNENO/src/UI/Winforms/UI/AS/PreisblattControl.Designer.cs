using lanneno.Data.Entities.FirstSale.Preisblätter;
using lanneno.Data.Repositories.FirstSale.Preisblätter;
using lanneno.Extensions;
using lanneno.FirstSale;
using lanneno.UI;
using lanneno.UI.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LANNENO.UI.Winforms.UI.AS;

/// <inheritdoc />
public class PreisblattControl : UserControl
{
    private readonly bool _isDesignMode;
    private long? _asID;
    private System.ComponentModel.IContainer components = null;
    private Button PreisblattHistorieButton;
    private Label PreisblattLabel;
    private TextBox PreisblattTextBox;
    private ToolTip ToolTip;

    /// <summary>
    /// Gets/sets the AS id.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.ReadOnly(true)]
    public long? ASID
    {
        get => _asID;

        set
        {
            _asID = value;
            ReadData();
        }
    }

    public PreisblattControl()
    {
        InitializeComponent();

        _isDesignMode = ControlExtensions.IsDesignMode(this);
    }

    private void PreisblattHistorieButton_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        if (_asID is null)
        {
            return;
        }

        using PreisblattHistorie preisblattHistorie = new PreisblattHistorie(_asID.Value);
        _ = preisblattHistorie.ShowDialog(this);
    }

    private void ReadData()
    {
        if (_isDesignMode)
        {
            return;
        }

        try
        {
            List<Preisblatt> preisblätter;

            if (_asID is not null)
            {
                preisblätter = PreisblätterRepository.GetAktivePreisblätter(_asID.Value).ToList();
            }
            else
            {
                preisblätter = new List<Preisblatt>();
            }

            PreisblattTextBox.Text = _asID is not null
                ? PreisblattManager.GetPreisblattNameString(preisblätter)
                : null;

            PreisblattHistorieButton.Enabled = true;
        }
        catch
        {
            PreisblattHistorieButton.Enabled = false;

            NotificationManager.ShowDesktopMessage("Preisblatt nicht verfügbar", "Das Preisblatt konnte nicht aus First Sale abgerufen werden.", ToolTipIcon.Warning);
        }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components is not null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.PreisblattHistorieButton = new System.Windows.Forms.Button();
            this.PreisblattLabel = new System.Windows.Forms.Label();
            this.PreisblattTextBox = new System.Windows.Forms.TextBox();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // PreisblattHistorieButton
            // 
            this.PreisblattHistorieButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PreisblattHistorieButton.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreisblattHistorieButton.Image = global::LANNENO.UI.Winforms.Properties.Resources.clock_rotate_left_duotone_16;
            this.PreisblattHistorieButton.Location = new System.Drawing.Point(208, -1);
            this.PreisblattHistorieButton.Name = "PreisblattHistorieButton";
            this.PreisblattHistorieButton.Size = new System.Drawing.Size(22, 22);
            this.PreisblattHistorieButton.TabIndex = 2;
            this.ToolTip.SetToolTip(this.PreisblattHistorieButton, "Preisblatthistorie anzeigen");
            this.PreisblattHistorieButton.UseVisualStyleBackColor = true;
            this.PreisblattHistorieButton.Click += new System.EventHandler(this.PreisblattHistorieButton_Click);
            // 
            // PreisblattLabel
            // 
            this.PreisblattLabel.AutoSize = true;
            this.PreisblattLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreisblattLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PreisblattLabel.Location = new System.Drawing.Point(-4, 3);
            this.PreisblattLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.PreisblattLabel.Name = "PreisblattLabel";
            this.PreisblattLabel.Size = new System.Drawing.Size(63, 14);
            this.PreisblattLabel.TabIndex = 0;
            this.PreisblattLabel.Text = "Preisblatt:";
            // 
            // PreisblattTextBox
            // 
            this.PreisblattTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PreisblattTextBox.ForeColor = System.Drawing.Color.Black;
            this.PreisblattTextBox.Location = new System.Drawing.Point(65, 0);
            this.PreisblattTextBox.Name = "PreisblattTextBox";
            this.PreisblattTextBox.ReadOnly = true;
            this.PreisblattTextBox.Size = new System.Drawing.Size(141, 20);
            this.PreisblattTextBox.TabIndex = 1;
            // 
            // ToolTip
            // 
            this.ToolTip.AutoPopDelay = 30000;
            this.ToolTip.BackColor = System.Drawing.Color.White;
            this.ToolTip.InitialDelay = 200;
            this.ToolTip.ReshowDelay = 100;
            // 
            // PreisblattControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PreisblattTextBox);
            this.Controls.Add(this.PreisblattHistorieButton);
            this.Controls.Add(this.PreisblattLabel);
            this.Name = "PreisblattControl";
            this.Size = new System.Drawing.Size(229, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
}
