namespace lanneno.UI.ConsumptionControl
{
    partial class ConsumptionControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Button InfoButton;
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.InfoButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.ErdgasLabel = new System.Windows.Forms.Label();
            this.StromLabel = new System.Windows.Forms.Label();
            this.BruttoMonatLabel = new System.Windows.Forms.Label();
            this.KwhLabel = new System.Windows.Forms.Label();
            this.TableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.StromJahrLabel = new System.Windows.Forms.Label();
            this.ErdgasJahrLabel = new System.Windows.Forms.Label();
            this.SummeJahrLabel = new System.Windows.Forms.Label();
            this.StromMonatLabel = new System.Windows.Forms.Label();
            this.ErdgasMonatLabel = new System.Windows.Forms.Label();
            this.SummeLabel = new System.Windows.Forms.Label();
            this.BruttoJahrLabel = new System.Windows.Forms.Label();
            this.ErdgasKwhLabel = new System.Windows.Forms.Label();
            this.SummeKwhLabel = new System.Windows.Forms.Label();
            this.SummeMonatLabel = new System.Windows.Forms.Label();
            this.StromKwhLabel = new System.Windows.Forms.Label();
            this.TableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoButton
            // 
            this.InfoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoButton.Location = new System.Drawing.Point(308, 54);
            this.InfoButton.Name = "InfoButton";
            this.InfoButton.Size = new System.Drawing.Size(25, 25);
            this.InfoButton.TabIndex = 2;
            this.InfoButton.Text = "i";
            this.InfoButton.UseVisualStyleBackColor = true;
            this.InfoButton.Visible = false;
            this.InfoButton.Click += new System.EventHandler(this.InfoButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 5;
            // 
            // ErdgasLabel
            // 
            this.ErdgasLabel.AutoSize = true;
            this.ErdgasLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErdgasLabel.Location = new System.Drawing.Point(3, 46);
            this.ErdgasLabel.Name = "ErdgasLabel";
            this.ErdgasLabel.Size = new System.Drawing.Size(45, 14);
            this.ErdgasLabel.TabIndex = 3;
            this.ErdgasLabel.Text = "Erdgas";
            this.ErdgasLabel.Visible = false;
            // 
            // StromLabel
            // 
            this.StromLabel.AutoSize = true;
            this.StromLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StromLabel.Location = new System.Drawing.Point(3, 31);
            this.StromLabel.Name = "StromLabel";
            this.StromLabel.Size = new System.Drawing.Size(41, 14);
            this.StromLabel.TabIndex = 2;
            this.StromLabel.Text = "Strom";
            this.StromLabel.Visible = false;
            // 
            // BruttoMonatLabel
            // 
            this.BruttoMonatLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BruttoMonatLabel.AutoSize = true;
            this.BruttoMonatLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BruttoMonatLabel.Location = new System.Drawing.Point(158, 1);
            this.BruttoMonatLabel.Name = "BruttoMonatLabel";
            this.BruttoMonatLabel.Size = new System.Drawing.Size(44, 28);
            this.BruttoMonatLabel.TabIndex = 1;
            this.BruttoMonatLabel.Text = "Brutto Monat";
            this.BruttoMonatLabel.Visible = false;
            // 
            // KwhLabel
            // 
            this.KwhLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.KwhLabel.AutoSize = true;
            this.KwhLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KwhLabel.Location = new System.Drawing.Point(73, 8);
            this.KwhLabel.Name = "KwhLabel";
            this.KwhLabel.Size = new System.Drawing.Size(53, 14);
            this.KwhLabel.TabIndex = 0;
            this.KwhLabel.Text = "kWh p.a.";
            this.KwhLabel.Visible = false;
            // 
            // TableLayout
            // 
            this.TableLayout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TableLayout.ColumnCount = 4;
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TableLayout.Controls.Add(this.StromJahrLabel, 3, 1);
            this.TableLayout.Controls.Add(this.ErdgasJahrLabel, 3, 2);
            this.TableLayout.Controls.Add(this.SummeJahrLabel, 3, 3);
            this.TableLayout.Controls.Add(this.StromMonatLabel, 2, 1);
            this.TableLayout.Controls.Add(this.ErdgasMonatLabel, 2, 2);
            this.TableLayout.Controls.Add(this.KwhLabel, 1, 0);
            this.TableLayout.Controls.Add(this.StromLabel, 0, 1);
            this.TableLayout.Controls.Add(this.ErdgasLabel, 0, 2);
            this.TableLayout.Controls.Add(this.SummeLabel, 0, 3);
            this.TableLayout.Controls.Add(this.BruttoJahrLabel, 3, 0);
            this.TableLayout.Controls.Add(this.ErdgasKwhLabel, 1, 2);
            this.TableLayout.Controls.Add(this.label6, 0, 0);
            this.TableLayout.Controls.Add(this.SummeKwhLabel, 1, 3);
            this.TableLayout.Controls.Add(this.SummeMonatLabel, 2, 3);
            this.TableLayout.Controls.Add(this.BruttoMonatLabel, 2, 0);
            this.TableLayout.Controls.Add(this.StromKwhLabel, 1, 1);
            this.TableLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TableLayout.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.TableLayout.Location = new System.Drawing.Point(4, 1);
            this.TableLayout.Name = "TableLayout";
            this.TableLayout.RowCount = 4;
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.TableLayout.Size = new System.Drawing.Size(301, 80);
            this.TableLayout.TabIndex = 3;
            // 
            // StromJahrLabel
            // 
            this.StromJahrLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StromJahrLabel.AutoSize = true;
            this.StromJahrLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StromJahrLabel.Location = new System.Drawing.Point(228, 31);
            this.StromJahrLabel.Name = "StromJahrLabel";
            this.StromJahrLabel.Size = new System.Drawing.Size(70, 14);
            this.StromJahrLabel.TabIndex = 13;
            this.StromJahrLabel.Text = "3224,209824";
            this.StromJahrLabel.Visible = false;
            // 
            // ErdgasJahrLabel
            // 
            this.ErdgasJahrLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ErdgasJahrLabel.AutoSize = true;
            this.ErdgasJahrLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErdgasJahrLabel.Location = new System.Drawing.Point(234, 46);
            this.ErdgasJahrLabel.Name = "ErdgasJahrLabel";
            this.ErdgasJahrLabel.Size = new System.Drawing.Size(64, 14);
            this.ErdgasJahrLabel.TabIndex = 15;
            this.ErdgasJahrLabel.Text = "626,559984";
            this.ErdgasJahrLabel.Visible = false;
            // 
            // SummeJahrLabel
            // 
            this.SummeJahrLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SummeJahrLabel.AutoSize = true;
            this.SummeJahrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummeJahrLabel.Location = new System.Drawing.Point(238, 64);
            this.SummeJahrLabel.Name = "SummeJahrLabel";
            this.SummeJahrLabel.Size = new System.Drawing.Size(60, 13);
            this.SummeJahrLabel.TabIndex = 14;
            this.SummeJahrLabel.Text = "3850,769";
            this.SummeJahrLabel.Visible = false;
            // 
            // StromMonatLabel
            // 
            this.StromMonatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StromMonatLabel.AutoSize = true;
            this.StromMonatLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StromMonatLabel.Location = new System.Drawing.Point(153, 31);
            this.StromMonatLabel.Name = "StromMonatLabel";
            this.StromMonatLabel.Size = new System.Drawing.Size(64, 14);
            this.StromMonatLabel.TabIndex = 10;
            this.StromMonatLabel.Text = "268,684152";
            this.StromMonatLabel.Visible = false;
            // 
            // ErdgasMonatLabel
            // 
            this.ErdgasMonatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ErdgasMonatLabel.AutoSize = true;
            this.ErdgasMonatLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErdgasMonatLabel.Location = new System.Drawing.Point(159, 46);
            this.ErdgasMonatLabel.Name = "ErdgasMonatLabel";
            this.ErdgasMonatLabel.Size = new System.Drawing.Size(58, 14);
            this.ErdgasMonatLabel.TabIndex = 12;
            this.ErdgasMonatLabel.Text = "52,213332";
            this.ErdgasMonatLabel.Visible = false;
            // 
            // SummeLabel
            // 
            this.SummeLabel.AutoSize = true;
            this.SummeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummeLabel.Location = new System.Drawing.Point(3, 64);
            this.SummeLabel.Name = "SummeLabel";
            this.SummeLabel.Size = new System.Drawing.Size(47, 13);
            this.SummeLabel.TabIndex = 4;
            this.SummeLabel.Text = "Summe";
            this.SummeLabel.Visible = false;
            // 
            // BruttoJahrLabel
            // 
            this.BruttoJahrLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BruttoJahrLabel.AutoSize = true;
            this.BruttoJahrLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BruttoJahrLabel.Location = new System.Drawing.Point(226, 8);
            this.BruttoJahrLabel.Name = "BruttoJahrLabel";
            this.BruttoJahrLabel.Size = new System.Drawing.Size(68, 14);
            this.BruttoJahrLabel.TabIndex = 6;
            this.BruttoJahrLabel.Text = "Brutto Jahr";
            this.BruttoJahrLabel.Visible = false;
            // 
            // ErdgasKwhLabel
            // 
            this.ErdgasKwhLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ErdgasKwhLabel.AutoSize = true;
            this.ErdgasKwhLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErdgasKwhLabel.Location = new System.Drawing.Point(112, 46);
            this.ErdgasKwhLabel.Name = "ErdgasKwhLabel";
            this.ErdgasKwhLabel.Size = new System.Drawing.Size(25, 14);
            this.ErdgasKwhLabel.TabIndex = 7;
            this.ErdgasKwhLabel.Text = "000";
            this.ErdgasKwhLabel.Visible = false;
            // 
            // SummeKwhLabel
            // 
            this.SummeKwhLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SummeKwhLabel.AutoSize = true;
            this.SummeKwhLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummeKwhLabel.Location = new System.Drawing.Point(109, 64);
            this.SummeKwhLabel.Name = "SummeKwhLabel";
            this.SummeKwhLabel.Size = new System.Drawing.Size(28, 13);
            this.SummeKwhLabel.TabIndex = 9;
            this.SummeKwhLabel.Text = "000";
            this.SummeKwhLabel.Visible = false;
            // 
            // SummeMonatLabel
            // 
            this.SummeMonatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SummeMonatLabel.AutoSize = true;
            this.SummeMonatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummeMonatLabel.Location = new System.Drawing.Point(157, 64);
            this.SummeMonatLabel.Name = "SummeMonatLabel";
            this.SummeMonatLabel.Size = new System.Drawing.Size(60, 13);
            this.SummeMonatLabel.TabIndex = 11;
            this.SummeMonatLabel.Text = "320,8974";
            this.SummeMonatLabel.Visible = false;
            // 
            // StromKwhLabel
            // 
            this.StromKwhLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StromKwhLabel.AutoSize = true;
            this.StromKwhLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StromKwhLabel.Location = new System.Drawing.Point(112, 31);
            this.StromKwhLabel.Name = "StromKwhLabel";
            this.StromKwhLabel.Size = new System.Drawing.Size(25, 14);
            this.StromKwhLabel.TabIndex = 8;
            this.StromKwhLabel.Text = "000";
            this.StromKwhLabel.Visible = false;
            // 
            // ConsumptionControl
            // 
            this.Controls.Add(this.TableLayout);
            this.Controls.Add(this.InfoButton);
            this.Name = "ConsumptionControl";
            this.Size = new System.Drawing.Size(337, 83);
            this.TableLayout.ResumeLayout(false);
            this.TableLayout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label ErdgasLabel;
        private System.Windows.Forms.Label StromLabel;
        private System.Windows.Forms.Label BruttoMonatLabel;
        private System.Windows.Forms.Label KwhLabel;
        private System.Windows.Forms.TableLayoutPanel TableLayout;
        private System.Windows.Forms.Label SummeLabel;
        private System.Windows.Forms.Label BruttoJahrLabel;
        private System.Windows.Forms.Label ErdgasKwhLabel;
        private System.Windows.Forms.Label StromKwhLabel;
        private System.Windows.Forms.Label SummeKwhLabel;
        private System.Windows.Forms.Label StromJahrLabel;
        private System.Windows.Forms.Label ErdgasJahrLabel;
        private System.Windows.Forms.Label SummeJahrLabel;
        private System.Windows.Forms.Label StromMonatLabel;
        private System.Windows.Forms.Label ErdgasMonatLabel;
        private System.Windows.Forms.Label SummeMonatLabel;



    }
}
