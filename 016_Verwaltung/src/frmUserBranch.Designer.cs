using Verwaltung.Classes.LannenoControls;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
namespace Verwaltung
{
	public partial class frmUserBranch : Form
	{
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//Form overrides dispose to clean up the component list.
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
			btnCancel = new Button();
			btnAdd = new Button();
			btnRemove = new Button();
			btnOK = new Button();
			lblAssigned = new Label();
			lblAvailable = new Label();
			lstRight = new ListBox();
			lstLeft = new ListBox();
			SuspendLayout();
			btnCancel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnCancel.Location = new Point(229, 171);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(61, 24);
			btnCancel.TabIndex = 33;
			btnCancel.Text = "<";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			btnAdd.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnAdd.Location = new Point(229, 141);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new Size(61, 24);
			btnAdd.TabIndex = 32;
			btnAdd.Text = ">";
			btnAdd.UseVisualStyleBackColor = true;
			btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			btnRemove.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			btnRemove.ImeMode = ImeMode.NoControl;
			btnRemove.Location = new Point(529, 73);
			btnRemove.Name = "btnRemove";
			btnRemove.Size = new Size(100, 26);
			btnRemove.TabIndex = 31;
			btnRemove.Text = "&Abbrechen";
			btnRemove.UseVisualStyleBackColor = true;
			btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			btnOK.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			btnOK.ImeMode = ImeMode.NoControl;
			btnOK.Location = new Point(529, 40);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(100, 26);
			btnOK.TabIndex = 30;
			btnOK.Text = "&OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(this.btnOK_Click);
			lblAssigned.AutoSize = true;
			lblAssigned.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			lblAssigned.ImeMode = ImeMode.NoControl;
			lblAssigned.Location = new Point(289, 12);
			lblAssigned.Name = "lblAssigned";
			lblAssigned.Size = new Size(79, 14);
			lblAssigned.TabIndex = 29;
			lblAssigned.Text = "amp;Zugewiesen";
			lblAvailable.AutoSize = true;
			lblAvailable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			lblAvailable.ImeMode = ImeMode.NoControl;
			lblAvailable.Location = new Point(5, 12);
			lblAvailable.Name = "lblAvailable";
			lblAvailable.Size = new Size(76, 14);
			lblAvailable.TabIndex = 28;
			lblAvailable.Text = "amp;Verfügbar";
			lstRight.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			lstRight.FormattingEnabled = true;
			lstRight.ItemHeight = 14;
			lstRight.Location = new Point(292, 40);
			lstRight.Name = "lstRight";
			lstRight.Size = new Size(219, 298);
			lstRight.TabIndex = 27;
			lstRight.DoubleClick += new System.EventHandler(this.lstRight_DoubleClick);
			lstLeft.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			lstLeft.FormattingEnabled = true;
			lstLeft.ItemHeight = 14;
			lstLeft.Location = new Point(4, 40);
			lstLeft.Name = "lstLeft";
			lstLeft.SelectionMode = SelectionMode.MultiExtended;
			lstLeft.Size = new Size(219, 298);
			lstLeft.TabIndex = 26;
			lstLeft.DoubleClick += new System.EventHandler(this.lstLeft_DoubleClick);
			AutoScaleDimensions = new SizeF(6f, 13.0f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(640, 358);
			ControlBox = false;
			Controls.Add(btnCancel);
			Controls.Add(btnAdd);
			Controls.Add(btnRemove);
			Controls.Add(btnOK);
			Controls.Add(lblAssigned);
			Controls.Add(lblAvailable);
			Controls.Add(lstRight);
			Controls.Add(lstLeft);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Name = "UserBranch";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "User Mandanten Zuordnung";
			this.Load += new System.EventHandler(this.frmUserBranch_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		private Button btnCancel;
		private Button btnAdd;
		private Button btnRemove;
		private Button btnOK;
		private Label lblAssigned;
		private Label lblAvailable;
		private ListBox lstRight;
		private ListBox lstLeft;
	}
}
