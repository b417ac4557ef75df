/*
 * A dialog for moving one user's Sonderkondition entries between an available grid (dgvAll) and an
 * assigned grid (radGridView2), separately for each product in the drop-down. On load,
 * initializeFrmData fills two dictionaries keyed by product, one with assigned lists and one with
 * available lists, and then selects Strom. productSelectionChanged binds both grids to the chosen
 * product's lists. OK saves the assigned lists of every product in one call, but only if none of
 * them is empty. Closing the form with unsaved moves asks whether to save first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.Data.Repositories.Kooperationen.UserZuordnungen;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;
using Verwaltung.Clients.Kooperationen.GroupZuordnungen;
using Verwaltung.Formulare.DSGVO.Klassen;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace Verwaltung.Formulare.Kooperationsvertraege.User
{
	public class frmUserKooperation : Form
	{
		private readonly int _userId;
		/// <summary>
		/// Set by every move and cleared after loading or saving; CheckForSaveChanges reads it to
		/// decide whether to prompt.
		/// </summary>
		private bool _isDirty;
		/// <summary>
		/// While true, DgwDirty ignores its argument, so loading the form does not count as a
		/// change.
		/// </summary>
		private bool _isInitializing;

		/// <summary>
		/// Assigned lists per product; WriteData saves the whole dictionary, not just the product
		/// that is shown.
		/// </summary>
		private readonly Dictionary<enumProduct, List<Sonderkondition>> _zusätzlicheSonderkonditionen;
		private readonly Dictionary<enumProduct, List<Sonderkondition>> _verfügbareSonderkonditionen;
		private readonly SonderkonditionenGroupZuordnungClient _Client;

		private IContainer components;
		private RadButton btnOK;
		private RadButton btnCancel;
		private RadButton btnRemove;
		private RadButton btnAdd;
		private RadGroupBox radGroupBox2;
		private RadGroupBox radGroupBox1;
		private LannenoRadGridView radGridView2;
		private LannenoRadGridView dgvAll;
		private RadLabel radLabel1;
		private LannenoRadDropDownList ddlProduct;
		private RadGroupBox radGroupBox3;

		public frmUserKooperation(int userId)
		{
			InitializeComponent();
			_zusätzlicheSonderkonditionen = new Dictionary<enumProduct, List<Sonderkondition>>();
			_verfügbareSonderkonditionen = new Dictionary<enumProduct, List<Sonderkondition>>();
			_userId = userId;
			_Client = new SonderkonditionenGroupZuordnungClient();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Close still raises FormClosing, so unsaved moves are prompted for here too.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (WriteData())
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Moves rows between the grids; the argument order sets the direction, and the remove
			// button and radGridView2 double-click use the swapped order.
			GridManagement.HinzufuegenEntfernenGrid<Sonderkondition>(radGridView2, dgvAll);
			DgwDirty(true);
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			GridManagement.HinzufuegenEntfernenGrid<Sonderkondition>(dgvAll, radGridView2);
			DgwDirty(true);
		}

		private void dgvAll_CellDoubleClick(object sender, GridViewCellEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			GridManagement.HinzufuegenEntfernenGrid<Sonderkondition>(radGridView2, dgvAll);
			DgwDirty(true);
		}

		private void radGridView2_CellDoubleClick(object sender, GridViewCellEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			GridManagement.HinzufuegenEntfernenGrid<Sonderkondition>(dgvAll, radGridView2);
			DgwDirty(true);
		}

		private void productSelectionChanged(object sender, PositionChangedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			var testProduct = (enumProduct)this.ddlProduct.SelectedValue;

			// The indexer requires an entry for the selected product; initializeFrmData adds one
			// for each product it puts in the drop-down.
			dgvAll.DataSource = _verfügbareSonderkonditionen[testProduct];
			radGridView2.DataSource = _zusätzlicheSonderkonditionen[testProduct];
		}

		private void frmUserMerkmal_Load(object sender, System.EventArgs e)
		{
			initializeFrmData();
		}

		private void frmUserMerkmal_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is cancelled when the user picks Cancel or when a Yes save fails validation.
			e.Cancel = !CheckForSaveChanges();
		}

		private bool IsEverythingValid()
		{
			// Fails if any product has an empty assigned list: for example, two Strom entries and
			// no Gas entries shows the message and blocks the save.
			if (_zusätzlicheSonderkonditionen.Any(s => !s.Value.Any()))
			{
				MessageBoxLanneno.ShowExclamationMessage(lannenoResourceManager.MandantorsBearbeitenRTF);
				return false;
			}
			return true;
		}

		private bool WriteData()
		{
			if (!IsEverythingValid())
			{
				return false;
			}

			WorkflowUserKooperation.SaveSonderkonditionenUser(_zusätzlicheSonderkonditionen, _userId);
			// Clearing the flag means the Close in btnOK_Click passes through FormClosing without
			// a second prompt.
			DgwDirty(false);
			return true;
		}

		private void initializeFrmData()
		{
			// Keeps the earlier flag and restores it in finally, so a nested call does not end the
			// outer initialization early.
			var init = _isInitializing;
			_isInitializing = true;

			try
			{
				foreach (var value in EnumExtensions.GetAllValues<enumProduct>(enumProduct.NULL))
				{
					// Skipped products get neither a drop-down item nor dictionary entries;
					// LADETECHNIK is one of them, so only Strom and Gas reach the switch, and any
					// other value throws in default.
					if (value.Key == enumProduct.NULL || value.Key == enumProduct.MASTER || value.Key == enumProduct.ASP || value.Key == enumProduct.COMPANY_SERVICES || value.Key == enumProduct.LADETECHNIK)
					{
						continue;
					}
					var item = new Telerik.WinControls.UI.RadListDataItem(value.Value, value.Key);
					this.ddlProduct.Items.Add(item);

					switch (value.Key)
					{
						case enumProduct.Strom:
						{
							_zusätzlicheSonderkonditionen.Add(value.Key, _Client.GetZugewieseneSonderkonditionsvertraege(_userId, (int)enumProduct.Strom));
							_verfügbareSonderkonditionen.Add(value.Key, StromUserMitgliederkategorieRepository.Current.GetVerfuegbareVertraege(_userId));

							break;
						}
						case enumProduct.Gas:
						{
							_zusätzlicheSonderkonditionen.Add(value.Key, _Client.GetZugewieseneSonderkonditionsvertraege(_userId, (int)enumProduct.Gas));
							_verfügbareSonderkonditionen.Add(value.Key, GasUserMitgliederkategorieRepository.Current.GetVerfuegbareVertraege(_userId));
							break;
						}
						case enumProduct.LADETECHNIK:
						{
							_zusätzlicheSonderkonditionen.Add(value.Key, LadetechnikUserMitgliederkategorieRepository.Current.GetZugewieseneVertraege(_userId));
							_verfügbareSonderkonditionen.Add(value.Key, LadetechnikUserMitgliederkategorieRepository.Current.GetVerfuegbareVertraege(_userId));
							break;
						}
						default:
							throw new UnhandledEnumValueException(value.Key);
					}
				}

				// Triggers productSelectionChanged, which binds both grids to the Strom lists.
				this.ddlProduct.SelectedValue = enumProduct.Strom;
			}
			finally
			{
				_isInitializing = init;
			}
			// Placed after finally so the flag has already been restored and the reset takes
			// effect.
			DgwDirty(false);
		}

		private void DgwDirty(bool a)
		{
			if (_isInitializing)
			{
				return;
			}
			_isDirty = a;
		}

		/// <summary>
		/// Returns whether closing may go on: true when nothing changed, on No, or on Yes after a
		/// successful save; false on Cancel or when validation fails.
		/// </summary>
		private bool CheckForSaveChanges()
		{
			if (_isDirty)
			{
				var answer = MessageBoxLanneno.ShowQuestionMessage(lannenoResourceManager.EditedValues, MessageBoxButtons.YesNoCancel);

				switch (answer)
				{
					case DialogResult.Yes:
					{
						return WriteData();
					}
					case DialogResult.No:
					{
						return true;
					}
					case DialogResult.Cancel:
					{
						return false;
					}
					default:
						throw new UnhandledEnumValueException(answer);
				}
			}

			return true;
		}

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
			this.components = new Container();
			TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
			TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
			this.btnOK = new RadButton();
			this.btnCancel = new RadButton();
			this.btnRemove = new RadButton();
			this.btnAdd = new RadButton();
			this.radGroupBox2 = new RadGroupBox();
			this.radGridView2 = new LannenoRadGridView(this.components);
			this.radGroupBox1 = new RadGroupBox();
			this.dgvAll = new LannenoRadGridView(this.components);
			this.radLabel1 = new RadLabel();
			this.ddlProduct = new LannenoRadDropDownList();
			this.radGroupBox3 = new RadGroupBox();
			((ISupportInitialize)this.btnOK).BeginInit();
			((ISupportInitialize)this.btnCancel).BeginInit();
			((ISupportInitialize)this.btnRemove).BeginInit();
			((ISupportInitialize)this.btnAdd).BeginInit();
			((ISupportInitialize)this.radGroupBox2).BeginInit();
			this.radGroupBox2.SuspendLayout();
			((ISupportInitialize)this.radGridView2).BeginInit();
			((ISupportInitialize)this.radGridView2.MasterTemplate).BeginInit();
			((ISupportInitialize)this.radGroupBox1).BeginInit();
			this.radGroupBox1.SuspendLayout();
			((ISupportInitialize)this.dgvAll).BeginInit();
			((ISupportInitialize)this.dgvAll.MasterTemplate).BeginInit();
			((ISupportInitialize)this.radLabel1).BeginInit();
			((ISupportInitialize)this.ddlProduct).BeginInit();
			((ISupportInitialize)this.radGroupBox3).BeginInit();
			this.radGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.Location = new Point(448, 652);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(110, 32);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(564, 652);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(110, 32);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new Point(316, 343);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new Size(43, 32);
			this.btnRemove.TabIndex = 3;
			this.btnRemove.Text = "";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new Point(316, 305);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(43, 32);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// radGroupBox2
			// 
			this.radGroupBox2.AccessibleRole = AccessibleRole.Grouping;
			this.radGroupBox2.Controls.Add(this.radGridView2);
			this.radGroupBox2.GroupBoxStyle = RadGroupBoxStyle.Office;
			this.radGroupBox2.HeaderText = "";
			this.radGroupBox2.Location = new Point(365, 125);
			this.radGroupBox2.Name = "radGroupBox2";
			this.radGroupBox2.Size = new Size(300, 500);
			this.radGroupBox2.TabIndex = 4;
			this.radGroupBox2.Text = "";
			// 
			// radGridView2
			// 
			this.radGridView2.AutoLayout = false;
			this.radGridView2.Dock = DockStyle.Fill;
			this.radGridView2.IDColumnName = null;
			this.radGridView2.Location = new Point(2, 18);
			this.radGridView2.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			this.radGridView2.MasterTemplate.AllowAddNewRow = false;
			this.radGridView2.MasterTemplate.AllowDeleteRow = false;
			this.radGridView2.MasterTemplate.AllowEditRow = false;
			this.radGridView2.MasterTemplate.AllowRowResize = false;
			this.radGridView2.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			this.radGridView2.MasterTemplate.EnableFiltering = true;
			this.radGridView2.MasterTemplate.EnableGrouping = false;
			this.radGridView2.MasterTemplate.MultiSelect = true;
			this.radGridView2.MasterTemplate.ViewDefinition = tableViewDefinition1;
			this.radGridView2.Name = "radGridView2";
			this.radGridView2.ReadOnly = true;
			this.radGridView2.ShowAssignedColumnsOnly = false;
			this.radGridView2.Size = new Size(296, 480);
			this.radGridView2.TabIndex = 0;
			this.radGridView2.TitleText = "";
			this.radGridView2.CellDoubleClick += new GridViewCellEventHandler(this.radGridView2_CellDoubleClick);
			// 
			// radGroupBox1
			// 
			this.radGroupBox1.AccessibleRole = AccessibleRole.Grouping;
			this.radGroupBox1.Controls.Add(this.dgvAll);
			this.radGroupBox1.GroupBoxStyle = RadGroupBoxStyle.Office;
			this.radGroupBox1.HeaderText = "";
			this.radGroupBox1.Location = new Point(12, 125);
			this.radGroupBox1.Name = "radGroupBox1";
			this.radGroupBox1.Size = new Size(300, 500);
			this.radGroupBox1.TabIndex = 1;
			this.radGroupBox1.Text = "";
			// 
			// dgvAll
			// 
			this.dgvAll.AutoLayout = false;
			this.dgvAll.Dock = DockStyle.Fill;
			this.dgvAll.IDColumnName = null;
			this.dgvAll.Location = new Point(2, 18);
			this.dgvAll.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			this.dgvAll.MasterTemplate.AllowAddNewRow = false;
			this.dgvAll.MasterTemplate.AllowDeleteRow = false;
			this.dgvAll.MasterTemplate.AllowEditRow = false;
			this.dgvAll.MasterTemplate.AllowRowResize = false;
			this.dgvAll.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			this.dgvAll.MasterTemplate.EnableFiltering = true;
			this.dgvAll.MasterTemplate.EnableGrouping = false;
			this.dgvAll.MasterTemplate.MultiSelect = true;
			this.dgvAll.MasterTemplate.ViewDefinition = tableViewDefinition2;
			this.dgvAll.Name = "dgvAll";
			this.dgvAll.ReadOnly = true;
			this.dgvAll.ShowAssignedColumnsOnly = false;
			this.dgvAll.Size = new Size(296, 480);
			this.dgvAll.TabIndex = 0;
			this.dgvAll.TitleText = "";
			this.dgvAll.CellDoubleClick += new GridViewCellEventHandler(this.dgvAll_CellDoubleClick);
			// 
			// radLabel1
			// 
			this.radLabel1.Location = new Point(5, 35);
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.Size = new Size(46, 18);
			this.radLabel1.TabIndex = 0;
			this.radLabel1.Text = "";
			// 
			// ddlProduct
			// 
			this.ddlProduct.DefaultItemsCountInDropDown = 12;
			this.ddlProduct.DropDownStyle = RadDropDownStyle.DropDownList;
			this.ddlProduct.Location = new Point(57, 35);
			this.ddlProduct.Name = "ddlProduct";
			this.ddlProduct.Required = false;
			this.ddlProduct.Size = new Size(146, 20);
			this.ddlProduct.TabIndex = 1;
			this.ddlProduct.SelectedIndexChanged += new PositionChangedEventHandler(this.productSelectionChanged);
			// 
			// radGroupBox3
			// 
			this.radGroupBox3.AccessibleRole = AccessibleRole.Grouping;
			this.radGroupBox3.Controls.Add(this.radLabel1);
			this.radGroupBox3.Controls.Add(this.ddlProduct);
			this.radGroupBox3.GroupBoxStyle = RadGroupBoxStyle.Office;
			this.radGroupBox3.HeaderText = "";
			this.radGroupBox3.Location = new Point(12, 12);
			this.radGroupBox3.Name = "radGroupBox3";
			this.radGroupBox3.Size = new Size(300, 85);
			this.radGroupBox3.TabIndex = 0;
			this.radGroupBox3.Text = "";
			// 
			// frmUserKooperation
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(686, 696);
			this.Controls.Add(this.radGroupBox3);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.radGroupBox2);
			this.Controls.Add(this.radGroupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Name = "frmUserKooperation";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "";
			this.FormClosing += new FormClosingEventHandler(this.frmUserMerkmal_FormClosing);
			this.Load += new System.EventHandler(this.frmUserMerkmal_Load);
			((ISupportInitialize)this.btnOK).EndInit();
			((ISupportInitialize)this.btnCancel).EndInit();
			((ISupportInitialize)this.btnRemove).EndInit();
			((ISupportInitialize)this.btnAdd).EndInit();
			((ISupportInitialize)this.radGroupBox2).EndInit();
			this.radGroupBox2.ResumeLayout(false);
			((ISupportInitialize)this.radGridView2.MasterTemplate).EndInit();
			((ISupportInitialize)this.radGridView2).EndInit();
			((ISupportInitialize)this.radGroupBox1).EndInit();
			this.radGroupBox1.ResumeLayout(false);
			((ISupportInitialize)this.dgvAll.MasterTemplate).EndInit();
			((ISupportInitialize)this.dgvAll).EndInit();
			((ISupportInitialize)this.radLabel1).EndInit();
			((ISupportInitialize)this.ddlProduct).EndInit();
			((ISupportInitialize)this.radGroupBox3).EndInit();
			this.radGroupBox3.ResumeLayout(false);
			this.radGroupBox3.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
