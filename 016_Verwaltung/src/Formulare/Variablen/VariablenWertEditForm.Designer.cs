using lanneno.Data.Entities.Variablen;
using lanneno.UI.Forms.Controls;

namespace Verwaltung.Formulare.Variablen
{
   public partial class VariablenWertEditForm
   {
      /// <summary>
      /// Verwendete Komponenten. 
      /// </summary>
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Die verwendeten Resourcen freigeben.
      /// </summary>
      /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         components = new System.ComponentModel.Container();
         tb_OK = new Telerik.WinControls.UI.RadButton();
         tb_Cancel = new Telerik.WinControls.UI.RadButton();
         txt_Wert = new Telerik.WinControls.UI.RadTextBox();
         chk_Wert = new Telerik.WinControls.UI.RadCheckBox();
         lblPar = new Telerik.WinControls.UI.RadLabel();
         lblPar123 = new Telerik.WinControls.UI.RadLabel();
         cmb_Typ = new LannenoRadDropDownList();
         dtp_GueltigAb = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
         lblGueltigAb = new Telerik.WinControls.UI.RadLabel();
         dtp_GueltigBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
         lblGueltigBis = new Telerik.WinControls.UI.RadLabel();
         nud_Wert = new Telerik.WinControls.UI.RadSpinEditor();
         dtp_Wert = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
         bt_MaxDate = new Telerik.WinControls.UI.RadButton();
         toolTip_Main = new System.Windows.Forms.ToolTip(components);
         ((System.ComponentModel.ISupportInitialize)tb_OK).BeginInit();
         ((System.ComponentModel.ISupportInitialize)tb_Cancel).BeginInit();
         ((System.ComponentModel.ISupportInitialize)txt_Wert).BeginInit();
         ((System.ComponentModel.ISupportInitialize)chk_Wert).BeginInit();
         ((System.ComponentModel.ISupportInitialize)lblPar).BeginInit();
         ((System.ComponentModel.ISupportInitialize)lblPar123).BeginInit();
         ((System.ComponentModel.ISupportInitialize)cmb_Typ).BeginInit();
         ((System.ComponentModel.ISupportInitialize)dtp_GueltigAb).BeginInit();
         ((System.ComponentModel.ISupportInitialize)lblGueltigAb).BeginInit();
         ((System.ComponentModel.ISupportInitialize)dtp_GueltigBis).BeginInit();
         ((System.ComponentModel.ISupportInitialize)lblGueltigBis).BeginInit();
         ((System.ComponentModel.ISupportInitialize)nud_Wert).BeginInit();
         ((System.ComponentModel.ISupportInitialize)dtp_Wert).BeginInit();
         ((System.ComponentModel.ISupportInitialize)bt_MaxDate).BeginInit();
         SuspendLayout();
         // 
         // tb_OK
         // 
         tb_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         tb_OK.Location = new System.Drawing.Point(192, 134);
         tb_OK.Name = "tb_OK";
         tb_OK.Size = new System.Drawing.Size(90, 32);
         tb_OK.TabIndex = 10;
         tb_OK.Text = "OK";
         tb_OK.Click += ok_Click;
         // 
         // tb_Cancel
         // 
         tb_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         tb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         tb_Cancel.Location = new System.Drawing.Point(290, 134);
         tb_Cancel.Name = "tb_Cancel";
         tb_Cancel.Size = new System.Drawing.Size(90, 32);
         tb_Cancel.TabIndex = 9;
         tb_Cancel.Text = "Abbrechen";
         tb_Cancel.Click += cancel_Click;
         // 
         // txt_Wert
         // 
         txt_Wert.Location = new System.Drawing.Point(163, 91);
         txt_Wert.Name = "txt_Wert";
         txt_Wert.Size = new System.Drawing.Size(217, 20);
         txt_Wert.TabIndex = 7;
         txt_Wert.TextChanged += onPropertyChanged;
         // 
         // chk_Wert
         // 
         chk_Wert.Location = new System.Drawing.Point(163, 92);
         chk_Wert.Name = "chk_Wert";
         chk_Wert.Size = new System.Drawing.Size(51, 18);
         chk_Wert.TabIndex = 7;
         chk_Wert.Text = "false";
         chk_Wert.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
         chk_Wert.CheckStateChanged += chk_Wert_CheckStateChanged;
         // 
         // lblPar
         // 
         lblPar.Location = new System.Drawing.Point(12, 12);
         lblPar.Name = "lblPar";
         lblPar.Size = new System.Drawing.Size(52, 18);
         lblPar.TabIndex = 0;
         lblPar.Text = "Gültig ab";
         // 
         // lblPar123
         // 
         lblPar123.Location = new System.Drawing.Point(12, 67);
         lblPar123.Name = "lblPar123";
         lblPar123.Size = new System.Drawing.Size(52, 18);
         lblPar123.TabIndex = 5;
         lblPar123.Text = "Datenart";
         // 
         // cmb_Typ
         // 
         cmb_Typ.DefaultItemsCountInDropDown = 12;
         cmb_Typ.DropDownAnimationEnabled = true;
         cmb_Typ.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
         cmb_Typ.Location = new System.Drawing.Point(12, 91);
         cmb_Typ.Name = "cmb_Typ";
         cmb_Typ.Required = false;
         cmb_Typ.Size = new System.Drawing.Size(130, 18);
         cmb_Typ.TabIndex = 6;
         cmb_Typ.SelectedValueChanged += cmb_Datenart_SelectedValueChanged;
         // 
         // dtp_GueltigAb
         // 
         dtp_GueltigAb.CustomFormat = "dd.MM.yyyy HH:mm:ss";
         dtp_GueltigAb.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         dtp_GueltigAb.Location = new System.Drawing.Point(12, 36);
         dtp_GueltigAb.Name = "dtp_GueltigAb";
         dtp_GueltigAb.NullText = "Startdatum auswählen";
         dtp_GueltigAb.SetWithTime = true;
         dtp_GueltigAb.Size = new System.Drawing.Size(130, 18);
         dtp_GueltigAb.TabIndex = 1;
         dtp_GueltigAb.TabStop = false;
         dtp_GueltigAb.Text = "08:23:59";
         dtp_GueltigAb.Value = new System.DateTime(2022, 1, 27, 8, 23, 59, 0);
         dtp_GueltigAb.ValueChanged += onPropertyChanged;
         // 
         // lblGueltigAb
         // 
         lblGueltigAb.Location = new System.Drawing.Point(163, 12);
         lblGueltigAb.Name = "lblGueltigAb";
         lblGueltigAb.Size = new System.Drawing.Size(54, 18);
         lblGueltigAb.TabIndex = 2;
         lblGueltigAb.Text = "Gültig bis";
         // 
         // dtp_GueltigBis
         // 
         dtp_GueltigBis.CustomFormat = "dd.MM.yyyy HH:mm:ss";
         dtp_GueltigBis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         dtp_GueltigBis.Location = new System.Drawing.Point(163, 36);
         dtp_GueltigBis.Name = "dtp_GueltigBis";
         dtp_GueltigBis.NullText = "Enddatum auswählen";
         dtp_GueltigBis.SetWithTime = true;
         dtp_GueltigBis.Size = new System.Drawing.Size(130, 18);
         dtp_GueltigBis.TabIndex = 3;
         dtp_GueltigBis.TabStop = false;
         dtp_GueltigBis.Text = "08:23:50";
         dtp_GueltigBis.Value = new System.DateTime(2022, 1, 27, 8, 23, 50, 572);
         dtp_GueltigBis.ValueChanged += onPropertyChanged;
         // 
         // lblGueltigBis
         // 
         lblGueltigBis.Location = new System.Drawing.Point(163, 67);
         lblGueltigBis.Name = "lblGueltigBis";
         lblGueltigBis.Size = new System.Drawing.Size(30, 18);
         lblGueltigBis.TabIndex = 7;
         lblGueltigBis.Text = "Wert";
         // 
         // nud_Wert
         // 
         nud_Wert.Location = new System.Drawing.Point(163, 91);
         nud_Wert.Name = "nud_Wert";
         nud_Wert.Size = new System.Drawing.Size(124, 20);
         nud_Wert.TabIndex = 7;
         nud_Wert.ValueChanged += onPropertyChanged;
         // 
         // dtp_Wert
         // 
         dtp_Wert.CustomFormat = "dd.MM.yyyy";
         dtp_Wert.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         dtp_Wert.Location = new System.Drawing.Point(163, 91);
         dtp_Wert.Name = "dtp_Wert";
         dtp_Wert.NullText = "Wert auswählen";
         dtp_Wert.Size = new System.Drawing.Size(130, 18);
         dtp_Wert.TabIndex = 8;
         dtp_Wert.TabStop = false;
         dtp_Wert.Value = new System.DateTime(0L);
         dtp_Wert.ValueChanged += onPropertyChanged;
         // 
         // bt_MaxDate
         // 
         bt_MaxDate.Image = Properties.Resources.infinity_duotone_16;
         bt_MaxDate.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
         bt_MaxDate.Location = new System.Drawing.Point(299, 36);
         bt_MaxDate.Name = "bt_MaxDate";
         bt_MaxDate.Size = new System.Drawing.Size(23, 22);
         bt_MaxDate.TabIndex = 4;
         toolTip_Main.SetToolTip(bt_MaxDate, "unbegrenzte Gültigkeit");
         bt_MaxDate.Click += setMaxDateButton_Click;
         // 
         // VariablenWertEditForm
         // 
         AcceptButton = tb_OK;
         AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         BackColor = System.Drawing.Color.White;
         CancelButton = tb_Cancel;
         ClientSize = new System.Drawing.Size(392, 178);
         Controls.Add(bt_MaxDate);
         Controls.Add(dtp_Wert);
         Controls.Add(nud_Wert);
         Controls.Add(lblGueltigBis);
         Controls.Add(dtp_GueltigBis);
         Controls.Add(lblGueltigAb);
         Controls.Add(dtp_GueltigAb);
         Controls.Add(cmb_Typ);
         Controls.Add(lblPar123);
         Controls.Add(lblPar);
         Controls.Add(chk_Wert);
         Controls.Add(txt_Wert);
         Controls.Add(tb_OK);
         Controls.Add(tb_Cancel);
         FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         MaximizeBox = false;
         MinimizeBox = false;
         Name = "VariablenWertEditForm";
         ShowIcon = false;
         ShowInTaskbar = false;
         StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         Text = "Variablenwert bearbeiten";
         FormClosing += VariablenWertEditForm_FormClosing;
         Load += this_Load;
         ((System.ComponentModel.ISupportInitialize)tb_OK).EndInit();
         ((System.ComponentModel.ISupportInitialize)tb_Cancel).EndInit();
         ((System.ComponentModel.ISupportInitialize)txt_Wert).EndInit();
         ((System.ComponentModel.ISupportInitialize)chk_Wert).EndInit();
         ((System.ComponentModel.ISupportInitialize)lblPar).EndInit();
         ((System.ComponentModel.ISupportInitialize)lblPar123).EndInit();
         ((System.ComponentModel.ISupportInitialize)cmb_Typ).EndInit();
         ((System.ComponentModel.ISupportInitialize)dtp_GueltigAb).EndInit();
         ((System.ComponentModel.ISupportInitialize)lblGueltigAb).EndInit();
         ((System.ComponentModel.ISupportInitialize)dtp_GueltigBis).EndInit();
         ((System.ComponentModel.ISupportInitialize)lblGueltigBis).EndInit();
         ((System.ComponentModel.ISupportInitialize)nud_Wert).EndInit();
         ((System.ComponentModel.ISupportInitialize)dtp_Wert).EndInit();
         ((System.ComponentModel.ISupportInitialize)bt_MaxDate).EndInit();
         ResumeLayout(false);
         PerformLayout();
      }

      private Telerik.WinControls.UI.RadButton tb_OK;
      private Telerik.WinControls.UI.RadButton tb_Cancel;
      private Telerik.WinControls.UI.RadTextBox txt_Wert;
      private Telerik.WinControls.UI.RadCheckBox chk_Wert;
      private Telerik.WinControls.UI.RadLabel lblPar;
      private Telerik.WinControls.UI.RadLabel lblPar123;
      private LannenoRadDropDownList cmb_Typ;
      private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtp_GueltigAb;
      private Telerik.WinControls.UI.RadLabel lblGueltigAb;
      private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtp_GueltigBis;
      private Telerik.WinControls.UI.RadLabel lblGueltigBis;
      private Telerik.WinControls.UI.RadSpinEditor nud_Wert;
      private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtp_Wert;
      private Telerik.WinControls.UI.RadButton bt_MaxDate;
      private System.Windows.Forms.ToolTip toolTip_Main;
   }
}
