namespace Verwaltung
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Drawing;
    using global::System.Diagnostics;
    using global::System.Windows.Forms;

    partial class frmUserExtraEmails : global::System.Windows.Forms.Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::Telerik.WinControls.UI.TableViewDefinition radGridViewTvDef6 = new global::Telerik.WinControls.UI.TableViewDefinition();
            this.KlinkerBtn_cancel = new global::System.Windows.Forms.Button();
            this.KlinkerBtn_Save = new global::System.Windows.Forms.Button();
            this.KlinkerLabel_Email = new global::System.Windows.Forms.Label();
            this.KlinkerBtn_Add = new global::System.Windows.Forms.Button();
            this.KlinkerCheckbox_Aktiv = new global::System.Windows.Forms.CheckBox();
            this.KlinkerGrid_Advanced5 = new global::lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.KlinkerEmailbox_Email = new global::lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            ((global::System.ComponentModel.ISupportInitialize)this.KlinkerGrid_Advanced5).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)((global::Telerik.WinControls.UI.RadGridView)this.KlinkerGrid_Advanced5).MasterTemplate).BeginInit();
            this.SuspendLayout();
            this.KlinkerBtn_cancel.Font = new global::System.Drawing.Font(global::HiddenStrings.HiddenText.Get(-2090267018 ^ -2090235052), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.KlinkerBtn_cancel.Location = new global::System.Drawing.Point(12, 348);
            this.KlinkerBtn_cancel.Name = global::HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1766855478);
            this.KlinkerBtn_cancel.Size = new global::System.Drawing.Size(411, 30);
            this.KlinkerBtn_cancel.TabIndex = 6;
            this.KlinkerBtn_cancel.Text = global::HiddenStrings.HiddenText.Get(unchecked(-422431661 - 113715548) ^ -536113991);
            this.KlinkerBtn_cancel.UseVisualStyleBackColor = true;
            this.KlinkerBtn_cancel.Click += new global::System.EventHandler(this.KlinkerBtn_cancel_Click);

            this.KlinkerBtn_Save.Font = new global::System.Drawing.Font(global::HiddenStrings.HiddenText.Get(999572213 ^ 999606231), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.KlinkerBtn_Save.Location = new global::System.Drawing.Point(12, 313);
            this.KlinkerBtn_Save.Name = global::HiddenStrings.HiddenText.Get(2136728135 >> 6 ^ 33466755);
            this.KlinkerBtn_Save.Size = new global::System.Drawing.Size(204, 30);
            this.KlinkerBtn_Save.TabIndex = 4;
            this.KlinkerBtn_Save.Text = global::HiddenStrings.HiddenText.Get(unchecked(867844371 - 941115020) ^ -73380957);
            this.KlinkerBtn_Save.UseVisualStyleBackColor = true;
            this.KlinkerBtn_Save.Click += new global::System.EventHandler(this.KlinkerBtn_Save_Click);
            this.KlinkerLabel_Email.AutoSize = true;
            this.KlinkerLabel_Email.Font = new global::System.Drawing.Font(global::HiddenStrings.HiddenText.Get(31808419 ^ 31841921), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.KlinkerLabel_Email.Location = new global::System.Drawing.Point(12, 283);
            this.KlinkerLabel_Email.Name = global::HiddenStrings.HiddenText.Get(unchecked(-649743040 + -1393376220) ^ -2043022900);
            this.KlinkerLabel_Email.Size = new global::System.Drawing.Size(36, 14);
            this.KlinkerLabel_Email.TabIndex = 1;
            this.KlinkerLabel_Email.Text = global::HiddenStrings.HiddenText.Get(-38457366 ^ -38499538);
            this.KlinkerBtn_Add.Font = new global::System.Drawing.Font(global::HiddenStrings.HiddenText.Get(-441814047 ^ -441780541), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.KlinkerBtn_Add.Location = new global::System.Drawing.Point(222, 313);
            this.KlinkerBtn_Add.Name = global::HiddenStrings.HiddenText.Get(600921284 ^ 601198104);
            this.KlinkerBtn_Add.Size = new global::System.Drawing.Size(201, 30);
            this.KlinkerBtn_Add.TabIndex = 5;
            this.KlinkerBtn_Add.Text = global::HiddenStrings.HiddenText.Get(512803964 ^ 512805112);
            this.KlinkerBtn_Add.UseVisualStyleBackColor = true;
            this.KlinkerBtn_Add.Click += new global::System.EventHandler(this.KlinkerBtn_Add_Click);
            this.KlinkerCheckbox_Aktiv.AutoSize = true;
            this.KlinkerCheckbox_Aktiv.Location = new global::System.Drawing.Point(373, 282);
            this.KlinkerCheckbox_Aktiv.Name = global::HiddenStrings.HiddenText.Get(1944968659 ^ 1944407819);
            this.KlinkerCheckbox_Aktiv.Size = new global::System.Drawing.Size(50, 17);
            this.KlinkerCheckbox_Aktiv.TabIndex = 3;
            this.KlinkerCheckbox_Aktiv.Text = global::HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960646646);
            this.KlinkerCheckbox_Aktiv.UseVisualStyleBackColor = true;
            this.KlinkerGrid_Advanced5.AutoLayout = false;
            this.KlinkerGrid_Advanced5.HierachyLevel = 0;
            this.KlinkerGrid_Advanced5.IDColumnName = null;
            this.KlinkerGrid_Advanced5.Location = new global::System.Drawing.Point(12, 12);
            this.KlinkerGrid_Advanced5.MasterTemplate.AddNewRowPosition = global::Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.KlinkerGrid_Advanced5.MasterTemplate.AllowAddNewRow = false;
            this.KlinkerGrid_Advanced5.MasterTemplate.AllowDeleteRow = false;
            this.KlinkerGrid_Advanced5.MasterTemplate.AllowEditRow = false;
            this.KlinkerGrid_Advanced5.MasterTemplate.AllowRowResize = false;
            this.KlinkerGrid_Advanced5.MasterTemplate.ClipboardCopyMode = global::Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.KlinkerGrid_Advanced5.MasterTemplate.EnableFiltering = true;
            this.KlinkerGrid_Advanced5.MasterTemplate.EnableGrouping = false;
            this.KlinkerGrid_Advanced5.MasterTemplate.MultiSelect = true;
            this.KlinkerGrid_Advanced5.MasterTemplate.ViewDefinition = radGridViewTvDef6;
            this.KlinkerGrid_Advanced5.Name = global::HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1989956308);
            this.KlinkerGrid_Advanced5.SelectedTemplate = null;
            this.KlinkerGrid_Advanced5.ShowAssignedColumnsOnly = false;
            this.KlinkerGrid_Advanced5.Size = new global::System.Drawing.Size(415, 262);
            this.KlinkerGrid_Advanced5.TabIndex = 0;
            this.KlinkerGrid_Advanced5.TitleText = global::HiddenStrings.HiddenText.Get(unchecked(-53737618 - 572014427) ^ -625752813);
            this.KlinkerEmailbox_Email.Culture = new global::System.Globalization.CultureInfo("");
            this.KlinkerEmailbox_Email.Location = new global::System.Drawing.Point(54, 280);
            ((global::Telerik.WinControls.UI.RadMaskedEditBox)this.KlinkerEmailbox_Email).Name = global::HiddenStrings.HiddenText.Get(unchecked(-649743040 + -1393376220) ^ -2043023338);
            this.KlinkerEmailbox_Email.Size = new global::System.Drawing.Size(313, 20);
            this.KlinkerEmailbox_Email.TabIndex = 2;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.White;
            this.ClientSize = new global::System.Drawing.Size(439, 390);
            this.ControlBox = false;
            this.Controls.Add(this.KlinkerEmailbox_Email);
            this.Controls.Add(this.KlinkerGrid_Advanced5);
            this.Controls.Add(this.KlinkerCheckbox_Aktiv);
            this.Controls.Add(this.KlinkerBtn_Add);
            this.Controls.Add(this.KlinkerBtn_cancel);
            this.Controls.Add(this.KlinkerBtn_Save);
            this.Controls.Add(this.KlinkerLabel_Email);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = global::HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1072897910);
            this.Text = global::HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195210879);
            this.Load += new global::System.EventHandler(this.frmUserExtraEmails_Load);
            ((global::System.ComponentModel.ISupportInitialize)((global::Telerik.WinControls.UI.RadGridView)this.KlinkerGrid_Advanced5).MasterTemplate).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.KlinkerGrid_Advanced5).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.ComponentModel.IContainer components = null;

        private global::System.Windows.Forms.Button KlinkerBtn_cancel;

        private global::System.Windows.Forms.Button KlinkerBtn_Save;

        private global::System.Windows.Forms.Label KlinkerLabel_Email;

        private global::System.Windows.Forms.Button KlinkerBtn_Add;

        private global::System.Windows.Forms.CheckBox KlinkerCheckbox_Aktiv;

        private global::lanneno.UI.Forms.Controls.Grid.LannenoRadGridView KlinkerGrid_Advanced5;

        private global::lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox KlinkerEmailbox_Email;
    }
}
