using System.Drawing;
using lanneno.UI.Forms.Controls.Grid;
namespace Verwaltung.Formulare.SecurityAbschlag
{
	partial class SecurityAbschlagAuswahlForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
				components.Dispose();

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
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.setzenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.entfernenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.grid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.BackColor = System.Drawing.Color.White;
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						setzenMenuItem,
						entfernenMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93707281);
			this.menuStrip.Size = new System.Drawing.Size(965, 24);
			this.menuStrip.TabIndex = 2;
			this.menuStrip.Text = HiddenStrings.HiddenText.Get(-1909248522 ^ -1909250490);
			// 
			// setzenMenuItem
			// 
			this.setzenMenuItem.Image = global::Verwaltung.Properties.Resources.Ok_icon;
			this.setzenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
			this.setzenMenuItem.Name = HiddenStrings.HiddenText.Get(1658876317 << 5 ^ 1544014582);
			this.setzenMenuItem.Size = new System.Drawing.Size(165, 20);
			this.setzenMenuItem.Text = HiddenStrings.HiddenText.Get(1566264572 ^ 1565701476);
			this.setzenMenuItem.Click += new System.EventHandler(this.SetzenMenuItem_Click);
			// 
			// entfernenMenuItem
			// 
			this.entfernenMenuItem.Image = global::Verwaltung.Properties.Resources.Cancel2;
			this.entfernenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
			this.entfernenMenuItem.Name = HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1412028404);
			this.entfernenMenuItem.Size = new System.Drawing.Size(183, 20);
			this.entfernenMenuItem.Text = HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1610542410);
			this.entfernenMenuItem.Click += new System.EventHandler(this.EntfernenMenuItem_Click);
			// 
			// grid
			// 
			this.grid.AutoLayout = false;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.IDColumnName = null;
			this.grid.Location = new System.Drawing.Point(0, 24);
			this.grid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
			this.grid.MasterTemplate.AllowAddNewRow = false;
			this.grid.MasterTemplate.AllowDeleteRow = false;
			this.grid.MasterTemplate.AllowEditRow = false;
			this.grid.MasterTemplate.AllowRowResize = false;
			this.grid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
			this.grid.MasterTemplate.EnableFiltering = true;
			this.grid.MasterTemplate.EnableGrouping = false;
			this.grid.MasterTemplate.MultiSelect = true;
			this.grid.MasterTemplate.ViewDefinition = tableViewDefinition1;
			this.grid.Name = HiddenStrings.HiddenText.Get(1194199758 ^ 1193799808);
			this.grid.ShowAssignedColumnsOnly = false;
			this.grid.Size = new System.Drawing.Size(965, 427);
			this.grid.TabIndex = 3;
			this.grid.TitleText = HiddenStrings.HiddenText.Get(-1242401962 ^ -1242399146);
			this.grid.SelectionChanged += new System.EventHandler(this.Grid_SelectionChanged);
			// 
			// SecurityAbschlagAuswahlForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(965, 451);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.menuStrip);
			this.KeyPreview = true;
			this.Name = HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 23008234);
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = HiddenStrings.HiddenText.Get(unchecked(867844371 - 941115020) ^ -72875965);
			this.Load += new System.EventHandler(this.Form_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem setzenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem entfernenMenuItem;
		private LannenoRadGridView grid;
	}
}
