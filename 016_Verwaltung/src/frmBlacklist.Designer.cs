using System;
using System.Windows.Forms;
using System.ComponentModel;
using lanneno.UI.Forms.Controls.Grid;


namespace Verwaltung
{
   public partial class frmBlacklist : Form
    {
      private IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if ( disposing && components != null )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      private void InitializeComponent()
        {
            this.components = new Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.txtFilter = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.btnClearFilter = new System.Windows.Forms.Button();
            this.lblFilter = new System.Windows.Forms.Label();
            this.grpEntries = new System.Windows.Forms.GroupBox();
            this.gridBlacklist = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpFilter.SuspendLayout();
            this.grpEntries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBlacklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBlacklist.MasterTemplate)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // grpFilter
            this.grpFilter.Controls.Add(this.txtFilter);
            this.grpFilter.Controls.Add(this.btnClearFilter);
            this.grpFilter.Controls.Add(this.lblFilter);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFilter.Location = new System.Drawing.Point(3, 3);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Padding = new System.Windows.Forms.Padding(5, 5, 10, 10);
            this.grpFilter.Size = new System.Drawing.Size(625, 50);
            this.grpFilter.TabIndex = 1;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "Filter ";
            // txtFilter
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilter.EvaluationType = null;
            this.txtFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilter.Location = new System.Drawing.Point(73, 18);
            this.txtFilter.MaxLength = 0;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Required = false;
            this.txtFilter.SetToolTip = "";
            this.txtFilter.Size = new System.Drawing.Size(446, 21);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // btnClearFilter
            this.btnClearFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearFilter.Location = new System.Drawing.Point(519, 18);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new System.Drawing.Size(96, 22);
            this.btnClearFilter.TabIndex = 181;
            this.btnClearFilter.Text = "Filter löschen";
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Click += new System.EventHandler(this.btnClearFilter_Click);
            // lblFilter
            this.lblFilter.AutoSize = true;
            this.lblFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFilter.Location = new System.Drawing.Point(5, 18);
            this.lblFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Padding = new System.Windows.Forms.Padding(3);
            this.lblFilter.Size = new System.Drawing.Size(68, 21);
            this.lblFilter.TabIndex = 180;
            this.lblFilter.Text = "Filter ";
            // grpEntries
            this.grpEntries.Controls.Add(this.gridBlacklist);
            this.grpEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEntries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEntries.Location = new System.Drawing.Point(3, 53);
            this.grpEntries.Name = "grpEntries";
            this.grpEntries.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.grpEntries.Size = new System.Drawing.Size(625, 281);
            this.grpEntries.TabIndex = 2;
            this.grpEntries.TabStop = false;
            this.grpEntries.Text = "Zuordnungen ";
            // gridBlacklist
            this.gridBlacklist.AutoLayout = false;
            this.gridBlacklist.IDColumnName = null;
            this.gridBlacklist.Location = new System.Drawing.Point(13, 21);
            this.gridBlacklist.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridBlacklist.MasterTemplate.AllowAddNewRow = false;
            this.gridBlacklist.MasterTemplate.AllowDeleteRow = false;
            this.gridBlacklist.MasterTemplate.AllowEditRow = false;
            this.gridBlacklist.MasterTemplate.AllowRowResize = false;
            this.gridBlacklist.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridBlacklist.MasterTemplate.EnableFiltering = true;
            this.gridBlacklist.MasterTemplate.EnableGrouping = false;
            this.gridBlacklist.MasterTemplate.MultiSelect = true;
            this.gridBlacklist.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridBlacklist.Name = "gridBlacklist";
            this.gridBlacklist.ShowAssignedColumnsOnly = false;
            this.gridBlacklist.Size = new System.Drawing.Size(602, 254);
            this.gridBlacklist.TabIndex = 0;
            this.gridBlacklist.TitleText = "pgg4dCwklN0L522nCgSZ";
            // pnlButtons
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(3, 334);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.pnlButtons.Size = new System.Drawing.Size(625, 36);
            this.pnlButtons.TabIndex = 3;
            // btnClose
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.Location = new System.Drawing.Point(540, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmBlacklist
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(631, 373);
            this.ControlBox = false;
            this.Controls.Add(this.grpEntries);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.grpFilter);
            this.MinimumSize = new System.Drawing.Size(250, 200);
            this.Name = "frmBlacklist";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "HOD Blacklist - Verwaltung ";
            this.Load += new System.EventHandler(this.frmBlacklist_Load);
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            this.grpEntries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBlacklist.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBlacklist)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.GroupBox grpFilter;
        private Classes.LannenoControls.LannenoTextBox txtFilter;
        private Button btnClearFilter;
        private Label lblFilter;
        private GroupBox grpEntries;
        private LannenoRadGridView gridBlacklist;
        private Panel pnlButtons;
        private Button btnClose;
    }
}
