using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using Telerik.WinControls.UI;
using lanneno.UI.Forms.Controls;

namespace Verwaltung.Formulare.Benutzer.UserStufe
{
 public partial class UserStufeEdit
 {
   private IContainer components = null;

   private RadButton btnSave;

   private RadButton btnCancel;

   private RadCheckBox chkAPVariable;

   private RadLabel lblAPStufe;

   private RadLabel lblUserGruppe;

   private LannenoRadDropDownList rddlUserGruppe;

   private RadSpinEditor sedAPStufe;

   private RadSpinEditor sedBPStufe;

   private RadLabel lblBPStufe;

   private RadCheckBox chkBPVariable;

   private RadSpinEditor sedFPAPStufe;

   private RadLabel lblFPAPStufe;

   private RadCheckBox chkFPAPVariable;

   private RadSpinEditor sedFPBPStufe;

   private RadLabel lblFPBPStufe;

   private RadCheckBox chkFPBPVariable;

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
     btnSave = new RadButton();
     btnCancel = new RadButton();
     chkAPVariable = new RadCheckBox();
     lblAPStufe = new RadLabel();
     lblUserGruppe = new RadLabel();
     rddlUserGruppe = new LannenoRadDropDownList();
     sedAPStufe = new RadSpinEditor();
     sedBPStufe = new RadSpinEditor();
     lblBPStufe = new RadLabel();
     chkBPVariable = new RadCheckBox();
     sedFPAPStufe = new RadSpinEditor();
     lblFPAPStufe = new RadLabel();
     chkFPAPVariable = new RadCheckBox();
     sedFPBPStufe = new RadSpinEditor();
     lblFPBPStufe = new RadLabel();
     chkFPBPVariable = new RadCheckBox();
     ((System.ComponentModel.ISupportInitialize)btnSave).BeginInit();
     ((System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
     ((System.ComponentModel.ISupportInitialize)chkAPVariable).BeginInit();
     ((System.ComponentModel.ISupportInitialize)lblAPStufe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)lblUserGruppe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)rddlUserGruppe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)sedAPStufe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)sedBPStufe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)lblBPStufe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)chkBPVariable).BeginInit();
     ((System.ComponentModel.ISupportInitialize)sedFPAPStufe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)lblFPAPStufe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)chkFPAPVariable).BeginInit();
     ((System.ComponentModel.ISupportInitialize)sedFPBPStufe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)lblFPBPStufe).BeginInit();
     ((System.ComponentModel.ISupportInitialize)chkFPBPVariable).BeginInit();
     SuspendLayout();
     btnSave.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
     btnSave.Location = new System.Drawing.Point(119, 303);
     btnSave.Name = "btnSave";
     btnSave.Size = new System.Drawing.Size(90, 32);
     btnSave.TabIndex = 14;
     btnSave.Text = "Speichern";
     btnSave.Click += new System.EventHandler(btnSave_Click);
     btnCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
     btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
     btnCancel.Location = new System.Drawing.Point(217, 303);
     btnCancel.Name = "btnCancel";
     btnCancel.Size = new System.Drawing.Size(90, 32);
     btnCancel.TabIndex = 15;
     btnCancel.Text = "Abbrechen";
     btnCancel.Click += new System.EventHandler(btnCancel_Click);
     chkAPVariable.Location = new System.Drawing.Point(118, 37);
     chkAPVariable.Name = "chkAPVariable";
     chkAPVariable.Size = new System.Drawing.Size(90, 18);
     chkAPVariable.TabIndex = 2;
     chkAPVariable.Text = "variabel";
     chkAPVariable.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
     lblAPStufe.Location = new System.Drawing.Point(12, 12);
     lblAPStufe.Name = "lblAPStufe";
     lblAPStufe.Size = new System.Drawing.Size(49, 18);
     lblAPStufe.TabIndex = 0;
     lblAPStufe.Text = "AP-Stufe*";
     lblUserGruppe.Location = new System.Drawing.Point(12, 247);
     lblUserGruppe.Name = "lblUserGruppe";
     lblUserGruppe.Size = new System.Drawing.Size(71, 18);
     lblUserGruppe.TabIndex = 12;
     lblUserGruppe.Text = "Benutzergruppe:";
     rddlUserGruppe.DefaultItemsCountInDropDown = 20;
     rddlUserGruppe.DropDownAnimationEnabled = true;
     rddlUserGruppe.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
     rddlUserGruppe.Location = new System.Drawing.Point(12, 271);
     rddlUserGruppe.Name = "rddlUserGruppe";
     rddlUserGruppe.Required = false;
     rddlUserGruppe.Size = new System.Drawing.Size(145, 18);
     rddlUserGruppe.TabIndex = 13;
     sedAPStufe.DecimalPlaces = 4;
     sedAPStufe.Increment = new decimal(new int[4] {
1,
0,
0,
65536
});
     sedAPStufe.Location = new System.Drawing.Point(12, 36);
     sedAPStufe.Maximum = new decimal(new int[4] {
15,
0,
0,
65536
});
     sedAPStufe.Name = "sedAPStufe";
     sedAPStufe.Size = new System.Drawing.Size(100, 20);
     sedAPStufe.TabIndex = 1;
     sedBPStufe.DecimalPlaces = 4;
     sedBPStufe.Increment = new decimal(new int[4] {
1,
0,
0,
65536
});
     sedBPStufe.Location = new System.Drawing.Point(12, 95);
     sedBPStufe.Maximum = new decimal(new int[4] {
15,
0,
0,
65536
});
     sedBPStufe.Name = "sedBPStufe";
     sedBPStufe.Size = new System.Drawing.Size(100, 20);
     sedBPStufe.TabIndex = 4;
     lblBPStufe.Location = new System.Drawing.Point(12, 70);
     lblBPStufe.Name = "lblBPStufe";
     lblBPStufe.Size = new System.Drawing.Size(48, 18);
     lblBPStufe.TabIndex = 3;
     lblBPStufe.Text = "BP-Stufe*";
     chkBPVariable.Location = new System.Drawing.Point(118, 96);
     chkBPVariable.Name = "chkBPVariable";
     chkBPVariable.Size = new System.Drawing.Size(90, 18);
     chkBPVariable.TabIndex = 5;
     chkBPVariable.Text = "variabel";
     chkBPVariable.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
     sedFPAPStufe.DecimalPlaces = 4;
     sedFPAPStufe.Increment = new decimal(new int[4] {
1,
0,
0,
65536
});
     sedFPAPStufe.Location = new System.Drawing.Point(12, 161);
     sedFPAPStufe.Maximum = new decimal(new int[4] {
15,
0,
0,
65536
});
     sedFPAPStufe.Name = "sedFPAPStufe";
     sedFPAPStufe.Size = new System.Drawing.Size(100, 20);
     sedFPAPStufe.TabIndex = 7;
     lblFPAPStufe.Location = new System.Drawing.Point(12, 136);
     lblFPAPStufe.Name = "lblFPAPStufe";
     lblFPAPStufe.Size = new System.Drawing.Size(64, 18);
     lblFPAPStufe.TabIndex = 6;
     lblFPAPStufe.Text = "FP-AP-Stufe";
     chkFPAPVariable.Location = new System.Drawing.Point(118, 161);
     chkFPAPVariable.Name = "chkFPAPVariable";
     chkFPAPVariable.Size = new System.Drawing.Size(105, 18);
     chkFPAPVariable.TabIndex = 8;
     chkFPAPVariable.Text = "FP-AP-Variabel";
     chkFPAPVariable.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
     sedFPBPStufe.DecimalPlaces = 4;
     sedFPBPStufe.Increment = new decimal(new int[4] {
1,
0,
0,
65536
});
     sedFPBPStufe.Location = new System.Drawing.Point(12, 218);
     sedFPBPStufe.Maximum = new decimal(new int[4] {
15,
0,
0,
65536
});
     sedFPBPStufe.Name = "sedFPBPStufe";
     sedFPBPStufe.Size = new System.Drawing.Size(100, 20);
     sedFPBPStufe.TabIndex = 10;
     lblFPBPStufe.Location = new System.Drawing.Point(12, 194);
     lblFPBPStufe.Name = "lblFPBPStufe";
     lblFPBPStufe.Size = new System.Drawing.Size(63, 18);
     lblFPBPStufe.TabIndex = 9;
     lblFPBPStufe.Text = "FP-BP-Stufe";
     chkFPBPVariable.Location = new System.Drawing.Point(119, 221);
     chkFPBPVariable.Name = "chkFPBPVariable";
     chkFPBPVariable.Size = new System.Drawing.Size(105, 18);
     chkFPBPVariable.TabIndex = 11;
     chkFPBPVariable.Text = "FP-BP-Variabel";
     chkFPBPVariable.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
     AcceptButton = btnSave;
     AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
     AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
     BackColor = System.Drawing.Color.White;
     CancelButton = btnCancel;
     ClientSize = new System.Drawing.Size(319, 347);
     Controls.Add(chkFPBPVariable);
     Controls.Add(sedFPBPStufe);
     Controls.Add(lblFPBPStufe);
     Controls.Add(sedFPAPStufe);
     Controls.Add(lblFPAPStufe);
     Controls.Add(chkFPAPVariable);
     Controls.Add(sedBPStufe);
     Controls.Add(lblBPStufe);
     Controls.Add(chkBPVariable);
     Controls.Add(sedAPStufe);
     Controls.Add(rddlUserGruppe);
     Controls.Add(lblUserGruppe);
     Controls.Add(lblAPStufe);
     Controls.Add(chkAPVariable);
     Controls.Add(btnSave);
     Controls.Add(btnCancel);
     FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
     MaximizeBox = false;
     MinimizeBox = false;
     Name = "UserStufeEdit";
     ShowIcon = false;
     ShowInTaskbar = false;
     StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
     Text = "UserStufeEdit";
     FormClosing += new System.Windows.Forms.FormClosingEventHandler(UserStufeEdit_FormClosing);
     Load += new System.EventHandler(UserStufeEdit_Load);
     ((System.ComponentModel.ISupportInitialize)btnSave).EndInit();
     ((System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
     ((System.ComponentModel.ISupportInitialize)chkAPVariable).EndInit();
     ((System.ComponentModel.ISupportInitialize)lblAPStufe).EndInit();
     ((System.ComponentModel.ISupportInitialize)lblUserGruppe).EndInit();
     ((System.ComponentModel.ISupportInitialize)rddlUserGruppe).EndInit();
     ((System.ComponentModel.ISupportInitialize)sedAPStufe).EndInit();
     ((System.ComponentModel.ISupportInitialize)sedBPStufe).EndInit();
     ((System.ComponentModel.ISupportInitialize)lblBPStufe).EndInit();
     ((System.ComponentModel.ISupportInitialize)chkBPVariable).EndInit();
     ((System.ComponentModel.ISupportInitialize)sedFPAPStufe).EndInit();
     ((System.ComponentModel.ISupportInitialize)lblFPAPStufe).EndInit();
     ((System.ComponentModel.ISupportInitialize)chkFPAPVariable).EndInit();
     ((System.ComponentModel.ISupportInitialize)sedFPBPStufe).EndInit();
     ((System.ComponentModel.ISupportInitialize)lblFPBPStufe).EndInit();
     ((System.ComponentModel.ISupportInitialize)chkFPBPVariable).EndInit();
     ResumeLayout(false);
     PerformLayout();
   }
 }
}
