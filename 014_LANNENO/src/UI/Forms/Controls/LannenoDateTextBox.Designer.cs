namespace lanneno.UI.Forms.Controls
{
    partial class LannenoDateTextBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.InnerTextBox = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.SelectDateButton = new System.Windows.Forms.Button();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // InnerTextBox
            // 
            this.InnerTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.InnerTextBox.Location = new System.Drawing.Point(0, 0);
            this.InnerTextBox.MaxLength = 20;
            this.InnerTextBox.Name = "InnerTextBox";
            this.InnerTextBox.Size = new System.Drawing.Size(78, 20);
            this.InnerTextBox.TabIndex = 0;
            // 
            // SelectDateButton
            // 
            this.SelectDateButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.SelectDateButton.BackgroundImage = global::lanneno.Properties.Resources.icon_calendar_16;
            this.SelectDateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SelectDateButton.Location = new System.Drawing.Point(79, -1);
            this.SelectDateButton.Name = "SelectDateButton";
            this.SelectDateButton.Size = new System.Drawing.Size(22, 22);
            this.SelectDateButton.TabIndex = 1;
            this.SelectDateButton.UseVisualStyleBackColor = true;
            this.SelectDateButton.Click += new System.EventHandler(this.SelectDateButton_Click);
            // 
            // ToolTip
            // 
            this.ToolTip.AutoPopDelay = 30000;
            this.ToolTip.BackColor = System.Drawing.Color.White;
            this.ToolTip.InitialDelay = 300;
            this.ToolTip.IsBalloon = true;
            this.ToolTip.ReshowDelay = 0;
            this.ToolTip.ShowAlways = true;
            this.ToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            // 
            // LannenoDateTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.SelectDateButton);
            this.Controls.Add(this.InnerTextBox);
            this.MaximumSize = new System.Drawing.Size(1000, 20);
            this.MinimumSize = new System.Drawing.Size(40, 20);
            this.Name = "LannenoDateTextBox";
            this.Size = new System.Drawing.Size(100, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LannenoTextBox InnerTextBox;
        private System.Windows.Forms.Button SelectDateButton;
        private System.Windows.Forms.ToolTip ToolTip;
    }
}
