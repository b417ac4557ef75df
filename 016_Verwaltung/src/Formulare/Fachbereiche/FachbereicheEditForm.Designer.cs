using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Fachbereiche
{
    partial class FachbereicheEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.button_save = new Telerik.WinControls.UI.RadButton();
            this.button_cancel = new Telerik.WinControls.UI.RadButton();
            this.textBox_Bezeichnung = new Telerik.WinControls.UI.RadTextBox();
            this.label_Bezeichnung = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize) (this.button_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.button_cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textBox_Bezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.label_Bezeichnung)).BeginInit();
            this.SuspendLayout();
            // 
            // button_save
            // 
            this.button_save.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save.Location = new System.Drawing.Point(133, 101);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(90, 32);
            this.button_save.TabIndex = 3;
            this.button_save.Text = "Speichern";
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(231, 101);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(90, 32);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // textBox_Bezeichnung
            // 
            this.textBox_Bezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Bezeichnung.Location = new System.Drawing.Point(13, 36);
            this.textBox_Bezeichnung.Name = "textBox_Bezeichnung";
            this.textBox_Bezeichnung.Size = new System.Drawing.Size(308, 20);
            this.textBox_Bezeichnung.TabIndex = 1;
            // 
            // label_Bezeichnung
            // 
            this.label_Bezeichnung.Location = new System.Drawing.Point(12, 12);
            this.label_Bezeichnung.Name = "label_Bezeichnung";
            this.label_Bezeichnung.Size = new System.Drawing.Size(70, 18);
            this.label_Bezeichnung.TabIndex = 0;
            this.label_Bezeichnung.Text = "Bezeichnung";
            // 
            // FachbereicheEditForm
            // 
            this.AcceptButton = this.button_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(333, 145);
            this.Controls.Add(this.label_Bezeichnung);
            this.Controls.Add(this.textBox_Bezeichnung);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FachbereicheEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ortsteil ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.Load_Form_Edit);
            ((System.ComponentModel.ISupportInitialize) (this.button_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.button_cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textBox_Bezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.label_Bezeichnung)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RadButton button_save;
        private RadButton button_cancel;
        private RadTextBox textBox_Bezeichnung;
        private RadLabel label_Bezeichnung;
    }
}
