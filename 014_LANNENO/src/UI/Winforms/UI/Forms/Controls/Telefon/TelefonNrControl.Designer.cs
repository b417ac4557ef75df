// The designer part of TelefonNrControl was not shipped: the controls the code declares are
// created here in the plainest working layout (dial-code list on the left, number box with the
// call button on the right).
namespace LANNENO.UI.Winforms.UI.Forms.Controls.Telefon
{
    partial class TelefonNrControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LaendervorwahlDropDown = new Telerik.WinControls.UI.RadDropDownList();
            this.TelefonNrButtonTextBox = new Telerik.WinControls.UI.RadButtonTextBox();
            this.AnrufButtonElement = new Telerik.WinControls.UI.RadButtonElement();
            ((System.ComponentModel.ISupportInitialize)(this.LaendervorwahlDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefonNrButtonTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // LaendervorwahlDropDown
            // 
            this.LaendervorwahlDropDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.LaendervorwahlDropDown.Name = "LaendervorwahlDropDown";
            this.LaendervorwahlDropDown.Size = new System.Drawing.Size(70, 20);
            this.LaendervorwahlDropDown.TabIndex = 0;
            this.LaendervorwahlDropDown.Leave += new System.EventHandler(this.LaendervorwahlDropDown_Leave);
            // 
            // AnrufButtonElement
            // 
            this.AnrufButtonElement.Name = "AnrufButtonElement";
            this.AnrufButtonElement.Text = "Anrufen";
            this.AnrufButtonElement.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.AnrufButtonElement.Click += new System.EventHandler(this.AnrufButtonElement_Click);
            // 
            // TelefonNrButtonTextBox
            // 
            this.TelefonNrButtonTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TelefonNrButtonTextBox.Name = "TelefonNrButtonTextBox";
            this.TelefonNrButtonTextBox.RightButtonItems.Add(this.AnrufButtonElement);
            this.TelefonNrButtonTextBox.TabIndex = 1;
            this.TelefonNrButtonTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TelefonNrTextBox_KeyDown);
            this.TelefonNrButtonTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TelefonNrTextBox_KeyPress);
            this.TelefonNrButtonTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TelefonNrTextBox_KeyUp);
            this.TelefonNrButtonTextBox.Leave += new System.EventHandler(this.TelefonNrTextBox_Leave);
            // 
            // TelefonNrControl
            // 
            this.Controls.Add(this.TelefonNrButtonTextBox);
            this.Controls.Add(this.LaendervorwahlDropDown);
            this.Name = "TelefonNrControl";
            this.Size = new System.Drawing.Size(250, 20);
            ((System.ComponentModel.ISupportInitialize)(this.LaendervorwahlDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefonNrButtonTextBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
