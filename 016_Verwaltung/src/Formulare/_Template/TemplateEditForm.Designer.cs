using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Data;
using lanneno.Data.Entities._Template;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare._Template;

public partial class TemplateEditForm
{
    private IContainer components = null;

    private RadButton btnSave;
    private RadButton btnCancel;
    private RadTextBox txtName;
    private RadCheckBox cbActiv;
    private RadLabel lbName;
    private RadLabel lbProduct;
    private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddProduct;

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
        txtName = new RadTextBox();
        cbActiv = new RadCheckBox();
        lbName = new RadLabel();
        lbProduct = new RadLabel();
        ddProduct = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
        ((System.ComponentModel.ISupportInitialize)btnSave).BeginInit();
        ((System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbActiv).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lbName).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lbProduct).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ddProduct).BeginInit();
        SuspendLayout();
        // 
        // btnSave
        // 
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new System.Drawing.Point(230, 190);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(90, 32);
        btnSave.TabIndex = 11;
        btnSave.Text = "btnSave";
        btnSave.Click += btnSave_Click;
        // 
        // btnCancel
        // 
        btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnCancel.DialogResult = DialogResult.Cancel;
        btnCancel.Location = new System.Drawing.Point(328, 190);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(90, 32);
        btnCancel.TabIndex = 10;
        btnCancel.Text = "btnCancel";
        btnCancel.Click += btnCancel_Click;
        // 
        // txtName
        // 
        txtName.Location = new System.Drawing.Point(13, 36);
        txtName.Name = "txtName";
        txtName.Size = new System.Drawing.Size(144, 20);
        txtName.TabIndex = 13;
        // 
        // cbActiv
        // 
        cbActiv.Location = new System.Drawing.Point(12, 131);
        cbActiv.Name = "cbActiv";
        cbActiv.Size = new System.Drawing.Size(115, 18);
        cbActiv.TabIndex = 14;
        cbActiv.Text = "cbActiv";
        cbActiv.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbName
        // 
        lbName.Location = new System.Drawing.Point(12, 12);
        lbName.Name = "lbName";
        lbName.Size = new System.Drawing.Size(62, 18);
        lbName.TabIndex = 17;
        lbName.Text = "lbName";
        // 
        // lbProduct
        // 
        lbProduct.Location = new System.Drawing.Point(12, 67);
        lbProduct.Name = "lbProduct";
        lbProduct.Size = new System.Drawing.Size(62, 18);
        lbProduct.TabIndex = 18;
        lbProduct.Text = "lbProduct";
        // 
        // ddProduct
        // 
        ddProduct.DefaultItemsCountInDropDown = 12;
        ddProduct.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
        ddProduct.Location = new System.Drawing.Point(12, 91);
        ddProduct.Name = "ddProduct";
        ddProduct.Required = false;
        ddProduct.Size = new System.Drawing.Size(145, 18);
        ddProduct.TabIndex = 19;
        // 
        // TemplateEditForm
        // 
        AcceptButton = btnSave;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        CancelButton = btnCancel;
        ClientSize = new System.Drawing.Size(430, 234);
        Controls.Add(ddProduct);
        Controls.Add(lbProduct);
        Controls.Add(lbName);
        Controls.Add(cbActiv);
        Controls.Add(txtName);
        Controls.Add(btnSave);
        Controls.Add(btnCancel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "TemplateEditForm";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "TemplateEditForm";
        FormClosing += NoPermissionsDetailForm_FormClosing;
        Load += TemplateEditForm_Load;
        ((System.ComponentModel.ISupportInitialize)btnSave).EndInit();
        ((System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtName).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbActiv).EndInit();
        ((System.ComponentModel.ISupportInitialize)lbName).EndInit();
        ((System.ComponentModel.ISupportInitialize)lbProduct).EndInit();
        ((System.ComponentModel.ISupportInitialize)ddProduct).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
