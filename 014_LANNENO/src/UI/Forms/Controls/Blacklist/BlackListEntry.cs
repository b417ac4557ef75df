/*
 * Edits one row of the provision blacklist table through bound controls: an ID label, a reference
 * ID text box and three drop-down lists for reference type, provision type and behaviour.
 * Assigning BindingRow unbinds the previous row, then fills the lists from the lookup data
 * handlers and binds their SelectedValue to the row's key columns. While bound, the control
 * listens to the row's table and resets its background on changes. Each list is validated after
 * focus leaves it and turns light coral when its value fails. The delete button marks the row
 * deleted after the user confirms.
 */
#nullable enable

namespace lanneno.UI.Forms.Controls.Blacklist
{
	using System;
	using System.Data;
	using System.Windows.Forms;

	using lanneno.Data.ProvisionBlacklist;
	using lanneno.Data.ProvisionBlackListIdTyp;
	using lanneno.Data.ProvisionBlacklistVerhalten;
	using lanneno.Manager;
	using lanneno.UI.Forms.Addons;
	using lanneno.UI.Forms.Controls.ColorHandler;

	public class BlackListEntry : UserControl
	{
		/// <summary>
		/// The row currently shown; null until BindingRow is first assigned.
		/// </summary>
		private ProvisionBlacklistDs.tblProvisionBlacklistRow? _BindingRow;

		/// <summary>
		/// Holds the designer colors of the three lists and of the control itself, so they can be
		/// restored after error shading or a row change.
		/// </summary>
		private readonly ColorHandler colorHandler = new ColorHandler();

		private readonly ProvisionBlacklistDataHandler provisionBlacklistDh = new ProvisionBlacklistDataHandler();
		private readonly ProvisionBlacklistIdTypDataHandler provisionBlacklistIdTypDh = new ProvisionBlacklistIdTypDataHandler();
		private readonly ProvisionBlacklistVerhaltenDataHandler provisionBlacklistVerhaltenDh = new ProvisionBlacklistVerhaltenDataHandler();
		private readonly lanneno.Data.ProvisionTyp.ProvisionTypDataHandler ProvisionTypDh = new lanneno.Data.ProvisionTyp.ProvisionTypDataHandler();
        private System.ComponentModel.IContainer? components = null;
        private System.Windows.Forms.Label lblRefTyp;
        private System.Windows.Forms.ComboBox cboRefTyp;
        private System.Windows.Forms.Label lblRefId;
        private System.Windows.Forms.TextBox txtRefId;
        private System.Windows.Forms.Label lblVerhalten;
        private System.Windows.Forms.ComboBox cboVerhalten;
        private System.Windows.Forms.ComboBox cboProvisionTyp;
        private System.Windows.Forms.Label lblProvisionTyp;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblId;

        /// <summary>
        /// Guards removeBindings and addBindings so bindings and the RowChanged handler are
        /// attached at most once and removed only when attached.
        /// </summary>
        private bool isBound = false;

		public ProvisionBlacklistDs.tblProvisionBlacklistRow? BindingRow
		{
			get => _BindingRow;

			set
			{
				// Order matters: removeBindings still reads the old row to detach its table's
				// RowChanged handler before the field is replaced.
				removeBindings();
				_BindingRow = value;
				addBindings();
			}
		}

		public BlackListEntry()
		{
			InitializeComponent();
			DisableMouseWheelScrolling();
			InitColorHandling();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (MessageBoxLanneno.ShowQuestionMessage("Möchten Sie diesen Eintrag wirklich löschen?") == DialogResult.Yes)
			{
				// DataRow.Delete removes a row in the Added state outright; any other row is only
				// marked Deleted until changes are accepted.
				BindingRow!.Delete();
			}
		}

		/// <summary>
		/// Initialisiere farb handling.
		/// </summary>
		private void InitColorHandling()
		{
			// Runs after InitializeComponent, so the saved colors are the designer values rather
			// than a validation color.
			this.colorHandler.SaveInitialColor(this.cboProvisionTyp);
			this.colorHandler.SaveInitialColor(this.cboRefTyp);
			this.colorHandler.SaveInitialColor(this.cboVerhalten);

			this.colorHandler.SaveInitialColor(this);
		}

		private void removeBindings()
		{
			if (!this.isBound)
			{
				return;
			}

			this.cboRefTyp.DataBindings.Clear();
			this.cboProvisionTyp.DataBindings.Clear();
			this.cboVerhalten.DataBindings.Clear();

			this.lblId.DataBindings.Clear();
			this.txtRefId.DataBindings.Clear();

			BindingRow!.Table.RowChanged -= Table_RowChanged;

			this.isBound = false;
		}

		private void addBindings()
		{
			if (this.isBound)
			{
				return;
			}

			// Each list gets its data source before its SelectedValue binding is added, so the
			// bound key can match an item; reference and provision types come from cached data
			// sets, behaviours from LoadDataSet.
			cboBindingHelper.BindCboDataSource(this.cboRefTyp, this.provisionBlacklistIdTypDh.GetCachedDataSet().tblProvisionBlacklistIdTyp, addPleaseSelect: true);
			this.cboRefTyp.DataBindings.Add("SelectedValue", BindingRow, nameof(BindingRow.IdProvisionBlacklistIdTyp));

			cboBindingHelper.BindCboDataSource(this.cboProvisionTyp, this.ProvisionTypDh.GetCachedDataSet().tblProvisionTyp, addPleaseSelect: true);
			this.cboProvisionTyp.DataBindings.Add("SelectedValue", BindingRow, nameof(BindingRow.IdProvisionTyp));

			cboBindingHelper.BindCboDataSource(this.cboVerhalten, this.provisionBlacklistVerhaltenDh.LoadDataSet().tblProvisionBlacklistVerhalten, addPleaseSelect: true);
			this.cboVerhalten.DataBindings.Add("SelectedValue", BindingRow, nameof(BindingRow.IdProvisionBlacklistVerhalten));

			this.lblId.DataBindings.Add("text", BindingRow, nameof(BindingRow.IdProvisionBlacklist));
			this.txtRefId.DataBindings.Add("text", BindingRow, nameof(BindingRow.RefId));

			// RowChanged fires for any row of the table, not only this one; the handler then looks
			// at this control's own row.
			BindingRow!.Table.RowChanged += Table_RowChanged;

			this.isBound = true;
		}

		private void Table_RowChanged(object? sender, DataRowChangeEventArgs e)
		{
			// A newly added row gets a white background; for any other state the saved initial
			// color is restored.
			if (BindingRow!.RowState == DataRowState.Added)
			{
				this.BackColor = System.Drawing.Color.White;
				return;
			}

			this.colorHandler.ApplyInitialColor(this);
		}

		/// <summary>
		/// Disables the Mouse Wheel to Scroll up/down in the ComboBoxes
		/// </summary>
		private void DisableMouseWheelScrolling()
		{
			// On a DropDownList the wheel would change the selection and therefore the bound
			// column; the handler marks the event handled to stop that.
			cboRefTyp.MouseWheel += cboDisableMouseWheel;
			cboProvisionTyp.MouseWheel += cboDisableMouseWheel;
			cboVerhalten.MouseWheel += cboDisableMouseWheel;
		}

		/// <summary>
		/// Event Behandlung für Mouse Whell auf ComboBox.
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event arguments.</param>
		private void cboDisableMouseWheel(object? sender, MouseEventArgs e)
		{
			((HandledMouseEventArgs)e).Handled = true;
		}

		private void BlackListEntry_Paint(object? sender, PaintEventArgs e)
		{
			// Draws a gray solid frame around the client area; the Resize handler invalidates so
			// the frame is redrawn at the new edges.
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, System.Drawing.Color.Gray, ButtonBorderStyle.Solid);
		}

		private void BlackListEntry_Resize(object? sender, EventArgs e)
		{
			Invalidate();
		}

		private void cboRefTyp_Validated(object? sender, EventArgs e)
		{
			// Runs after Validated, by which time the binding has normally written the selection
			// into the row, so the check reads the new value.
			this.ValidateBoundControl(new ProvisionBlackListValidation(), this.cboRefTyp);
		}

		private void cboProvisionTyp_Validated(object? sender, EventArgs e)
		{
			this.ValidateBoundControl(new ProvisionBlackListValidation(), this.cboProvisionTyp);
		}

		private void cboVerhalten_Validated(object? sender, EventArgs e)
		{
			this.ValidateBoundControl(new ProvisionBlackListValidation(), this.cboVerhalten);
		}

		private Data.Components.Validation.ValidationResultList? ValidateBoundControl(ProvisionBlackListValidation Validation, Control BoundCtrl, Data.Components.Validation.ValidationResultList? ResultList = null)
		{
			// A list can be passed in to gather results across several calls; otherwise a fresh
			// one is started here.
			if (ResultList == null)
			{
				ResultList = new Data.Components.Validation.ValidationResultList();
			}

			foreach (Binding b in BoundCtrl.DataBindings)
			{
				// For each DataRow binding the bound column is found by its BindingField and the
				// row's current value is checked; because results accumulate, one failed column
				// keeps the control coral even if a later column passes.
				if (b.DataSource is DataRow) //Only checks BindingSource of Type DataRow
				{
					string ColumnName = b.BindingMemberInfo.BindingField;
					DataColumn column = ((DataRow)b.DataSource!).Table.Columns[ColumnName];
					object columnValue = ((DataRow)b.DataSource!)[column];  //gets the Value that is set by the (BindingSource)
					ResultList = Validation.ValidateColumnValue(column, columnValue, ResultList, null);

					if (!ResultList.IsValid())
					{
						BoundCtrl.BackColor = System.Drawing.Color.LightCoral;
					}

					if (ResultList.IsValid())
					{
						this.colorHandler.ApplyInitialColor(BoundCtrl);
					}
				}
			}

			return ResultList;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblId = new System.Windows.Forms.Label();
			this.lblRefTyp = new System.Windows.Forms.Label();
			this.cboRefTyp = new System.Windows.Forms.ComboBox();
			this.lblRefId = new System.Windows.Forms.Label();
			this.txtRefId = new System.Windows.Forms.TextBox();
			this.lblVerhalten = new System.Windows.Forms.Label();
			this.cboVerhalten = new System.Windows.Forms.ComboBox();
			this.cboProvisionTyp = new System.Windows.Forms.ComboBox();
			this.lblProvisionTyp = new System.Windows.Forms.Label();
			this.btnDelete = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblId
			// 
			this.lblId.Location = new System.Drawing.Point(3, 5);
			this.lblId.Name = "lblId";
			this.lblId.Size = new System.Drawing.Size(43, 36);
			this.lblId.TabIndex = 0;
			this.lblId.Text = "ID";
			// 
			// lblRefTyp
			// 
			this.lblRefTyp.AutoSize = true;
			this.lblRefTyp.Location = new System.Drawing.Point(46, 5);
			this.lblRefTyp.Name = "lblRefTyp";
			this.lblRefTyp.Size = new System.Drawing.Size(88, 13);
			this.lblRefTyp.TabIndex = 1;
			this.lblRefTyp.Text = "RefId bezeichnet";
			// 
			// cboRefTyp
			// 
			this.cboRefTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRefTyp.FormattingEnabled = true;
			this.cboRefTyp.Location = new System.Drawing.Point(49, 21);
			this.cboRefTyp.Name = "cboRefTyp";
			this.cboRefTyp.Size = new System.Drawing.Size(139, 21);
			this.cboRefTyp.Sorted = true;
			this.cboRefTyp.TabIndex = 0;
			this.cboRefTyp.Validated += cboRefTyp_Validated;
			// 
			// lblRefId
			// 
			this.lblRefId.AutoSize = true;
			this.lblRefId.Location = new System.Drawing.Point(191, 5);
			this.lblRefId.Name = "lblRefId";
			this.lblRefId.Size = new System.Drawing.Size(33, 13);
			this.lblRefId.TabIndex = 3;
			this.lblRefId.Text = "RefId";
			// 
			// txtRefId
			// 
			this.txtRefId.Location = new System.Drawing.Point(194, 21);
			this.txtRefId.Name = "txtRefId";
			this.txtRefId.Size = new System.Drawing.Size(100, 20);
			this.txtRefId.TabIndex = 1;
			// 
			// lblVerhalten
			// 
			this.lblVerhalten.AutoSize = true;
			this.lblVerhalten.Location = new System.Drawing.Point(442, 4);
			this.lblVerhalten.Name = "lblVerhalten";
			this.lblVerhalten.Size = new System.Drawing.Size(52, 13);
			this.lblVerhalten.TabIndex = 5;
			this.lblVerhalten.Text = "Verhalten";
			// 
			// cboVerhalten
			// 
			this.cboVerhalten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboVerhalten.FormattingEnabled = true;
			this.cboVerhalten.Location = new System.Drawing.Point(445, 20);
			this.cboVerhalten.Name = "cboVerhalten";
			this.cboVerhalten.Size = new System.Drawing.Size(215, 21);
			this.cboVerhalten.TabIndex = 3;
			this.cboVerhalten.Validated += cboVerhalten_Validated;
			// 
			// cboProvisionTyp
			// 
			this.cboProvisionTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProvisionTyp.FormattingEnabled = true;
			this.cboProvisionTyp.Location = new System.Drawing.Point(300, 20);
			this.cboProvisionTyp.Name = "cboProvisionTyp";
			this.cboProvisionTyp.Size = new System.Drawing.Size(139, 21);
			this.cboProvisionTyp.Sorted = true;
			this.cboProvisionTyp.TabIndex = 2;
			this.cboProvisionTyp.Validated += cboProvisionTyp_Validated;
			// 
			// lblProvisionTyp
			// 
			this.lblProvisionTyp.AutoSize = true;
			this.lblProvisionTyp.Location = new System.Drawing.Point(297, 4);
			this.lblProvisionTyp.Name = "lblProvisionTyp";
			this.lblProvisionTyp.Size = new System.Drawing.Size(71, 13);
			this.lblProvisionTyp.TabIndex = 7;
			this.lblProvisionTyp.Text = "Provision Typ";
			// 
			// btnDelete
			// 
			this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnDelete.ForeColor = System.Drawing.Color.DarkRed;
			this.btnDelete.Location = new System.Drawing.Point(666, 20);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(29, 21);
			this.btnDelete.TabIndex = 8;
			this.btnDelete.Text = "X";
			this.btnDelete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new EventHandler(btnDelete_Click);
			// 
			// BlackListEntry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.cboProvisionTyp);
			this.Controls.Add(this.lblProvisionTyp);
			this.Controls.Add(this.cboVerhalten);
			this.Controls.Add(this.lblVerhalten);
			this.Controls.Add(this.txtRefId);
			this.Controls.Add(this.lblRefId);
			this.Controls.Add(this.cboRefTyp);
			this.Controls.Add(this.lblRefTyp);
			this.Controls.Add(this.lblId);
			this.Name = "BlackListEntry";
			this.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.Size = new System.Drawing.Size(703, 46);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.BlackListEntry_Paint);
			this.Resize += new System.EventHandler(this.BlackListEntry_Resize);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
