/*
 * Lays out tabbed pairs of read-only grids with assign and unassign buttons inside a horizontal
 * splitter.
 */
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using lanneno.UI.Forms.Controls.Grid;

namespace Verwaltung.Formulare.Berechtigungen
{
    public partial class BerechtigungszuweisungForm : Form
    {
        /// <summary>
        /// Initialization and layout are suspended first and resumed at the end, so settings and
        /// layout apply once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition3 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition4 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition5 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition6 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition7 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition8 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition9 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition10 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition11 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition12 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition13 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition14 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition15 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition16 = new TableViewDefinition();
            this.btnOk = new RadButton();
            this.btnCancel = new RadButton();
            this.groupBoxUpper = new RadGroupBox();
            this.pageViewUpper = new RadPageView();
            this.pageUpper1 = new RadPageViewPage();
            this.btnUpper1Unassign = new RadButton();
            this.btnUpper1Assign = new RadButton();
            this.gridUpper1Left = new LannenoRadGridView(this.components);
            this.gridUpper1Right = new LannenoRadGridView(this.components);
            this.pageUpper2 = new RadPageViewPage();
            this.btnUpper2Unassign = new RadButton();
            this.btnUpper2Assign = new RadButton();
            this.gridUpper2Right = new LannenoRadGridView(this.components);
            this.gridUpper2Left = new LannenoRadGridView(this.components);
            this.pageUpper3 = new RadPageViewPage();
            this.btnUpper3Unassign = new RadButton();
            this.btnUpper3Assign = new RadButton();
            this.gridUpper3Left = new LannenoRadGridView(this.components);
            this.gridUpper3Right = new LannenoRadGridView(this.components);
            this.pageViewLower = new RadPageView();
            this.pageLower1 = new RadPageViewPage();
            this.txtLower1RightDetails = new RadTextBox();
            this.txtLower1LeftDetails = new RadTextBox();
            this.btnLower1Unassign = new RadButton();
            this.btnLower1Assign = new RadButton();
            this.groupBoxLower1Left = new RadGroupBox();
            this.gridLower1Left = new LannenoRadGridView(this.components);
            this.groupBoxLower1Right = new RadGroupBox();
            this.gridLower1Right = new LannenoRadGridView(this.components);
            this.pageLower2 = new RadPageViewPage();
            this.groupBoxLower2Third = new RadGroupBox();
            this.gridLower2Third = new LannenoRadGridView(this.components);
            this.groupBoxLower2Fourth = new RadGroupBox();
            this.gridLower2Fourth = new LannenoRadGridView(this.components);
            this.groupBoxLower2First = new RadGroupBox();
            this.gridLower2First = new LannenoRadGridView(this.components);
            this.groupBoxLower2Second = new RadGroupBox();
            this.gridLower2Second = new LannenoRadGridView(this.components);
            this.btnLower2SecondUnassign = new RadButton();
            this.btnLower2SecondAssign = new RadButton();
            this.btnLower2FirstUnassign = new RadButton();
            this.btnLower2FirstAssign = new RadButton();
            this.pageLower3 = new RadPageViewPage();
            this.btnLower3Unassign = new RadButton();
            this.btnLower3Assign = new RadButton();
            this.groupBoxLower3Left = new RadGroupBox();
            this.gridLower3Left = new LannenoRadGridView(this.components);
            this.groupBoxLower3Right = new RadGroupBox();
            this.gridLower3Right = new LannenoRadGridView(this.components);
            this.pageLower4 = new RadPageViewPage();
            this.btnLower4Unassign = new RadButton();
            this.btnLower4Assign = new RadButton();
            this.groupBoxLower4Left = new RadGroupBox();
            this.gridLower4Left = new LannenoRadGridView(this.components);
            this.groupBoxLower4Right = new RadGroupBox();
            this.gridLower4Right = new LannenoRadGridView(this.components);
            this.groupBoxLower = new RadGroupBox();
            this.btnAdditional = new RadButton();
            this.btnAccept = new RadButton();
            this.splitContainer = new RadSplitContainer();
            this.splitPanelUpper = new SplitPanel();
            this.splitPanelLower = new SplitPanel();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxUpper)).BeginInit();
            this.groupBoxUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewUpper)).BeginInit();
            this.pageViewUpper.SuspendLayout();
            this.pageUpper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper1Unassign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper1Assign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper1Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper1Left.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper1Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper1Right.MasterTemplate)).BeginInit();
            this.pageUpper2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper2Unassign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper2Assign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper2Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper2Right.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper2Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper2Left.MasterTemplate)).BeginInit();
            this.pageUpper3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper3Unassign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper3Assign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper3Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper3Left.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper3Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper3Right.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewLower)).BeginInit();
            this.pageViewLower.SuspendLayout();
            this.pageLower1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLower1RightDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLower1LeftDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower1Unassign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower1Assign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower1Left)).BeginInit();
            this.groupBoxLower1Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower1Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower1Left.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower1Right)).BeginInit();
            this.groupBoxLower1Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower1Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower1Right.MasterTemplate)).BeginInit();
            this.pageLower2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower2Third)).BeginInit();
            this.groupBoxLower2Third.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Third)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Third.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower2Fourth)).BeginInit();
            this.groupBoxLower2Fourth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Fourth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Fourth.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower2First)).BeginInit();
            this.groupBoxLower2First.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2First)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2First.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower2Second)).BeginInit();
            this.groupBoxLower2Second.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Second)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Second.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower2SecondUnassign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower2SecondAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower2FirstUnassign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower2FirstAssign)).BeginInit();
            this.pageLower3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower3Unassign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower3Assign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower3Left)).BeginInit();
            this.groupBoxLower3Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower3Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower3Left.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower3Right)).BeginInit();
            this.groupBoxLower3Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower3Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower3Right.MasterTemplate)).BeginInit();
            this.pageLower4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower4Unassign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower4Assign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower4Left)).BeginInit();
            this.groupBoxLower4Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower4Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower4Left.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower4Right)).BeginInit();
            this.groupBoxLower4Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower4Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower4Right.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower)).BeginInit();
            this.groupBoxLower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelUpper)).BeginInit();
            this.splitPanelUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelLower)).BeginInit();
            this.splitPanelLower.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(1084, 817);
            this.btnOk.Name = "";
            this.btnOk.Size = new Size(90, 32);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(1182, 817);
            this.btnCancel.Name = "";
            this.btnCancel.Size = new Size(90, 32);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBoxUpper
            // 
            this.groupBoxUpper.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxUpper.Controls.Add(this.pageViewUpper);
            this.groupBoxUpper.Dock = DockStyle.Fill;
            this.groupBoxUpper.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxUpper.HeaderText = "";
            this.groupBoxUpper.Location = new Point(0, 0);
            this.groupBoxUpper.Name = "";
            this.groupBoxUpper.Size = new Size(1263, 339);
            this.groupBoxUpper.TabIndex = 12;
            this.groupBoxUpper.Text = "";
            // 
            // pageViewUpper
            // 
            this.pageViewUpper.Controls.Add(this.pageUpper1);
            this.pageViewUpper.Controls.Add(this.pageUpper2);
            this.pageViewUpper.Controls.Add(this.pageUpper3);
            this.pageViewUpper.Dock = DockStyle.Fill;
            this.pageViewUpper.Location = new Point(2, 18);
            this.pageViewUpper.Name = "";
            this.pageViewUpper.SelectedPage = this.pageUpper1;
            this.pageViewUpper.Size = new Size(1259, 319);
            this.pageViewUpper.TabIndex = 4;
            this.pageViewUpper.SelectedPageChanged += new System.EventHandler(this.pageViewUpper_SelectedPageChanged);
            ((RadPageViewStripElement)(this.pageViewUpper.GetChildAt(0))).StripButtons = ~StripViewButtons.None;
            // 
            // pageUpper1
            // 
            this.pageUpper1.Controls.Add(this.btnUpper1Unassign);
            this.pageUpper1.Controls.Add(this.btnUpper1Assign);
            this.pageUpper1.Controls.Add(this.gridUpper1Left);
            this.pageUpper1.Controls.Add(this.gridUpper1Right);
            this.pageUpper1.ItemSize = new SizeF(60F, 28F);
            this.pageUpper1.Location = new Point(10, 37);
            this.pageUpper1.Name = "";
            this.pageUpper1.Size = new Size(1238, 271);
            this.pageUpper1.Text = "";
            // 
            // btnUpper1Unassign
            // 
            this.btnUpper1Unassign.Location = new Point(709, 168);
            this.btnUpper1Unassign.Name = "";
            this.btnUpper1Unassign.Size = new Size(32, 32);
            this.btnUpper1Unassign.TabIndex = 6;
            this.btnUpper1Unassign.Text = "";
            this.btnUpper1Unassign.Click += new System.EventHandler(this.btnUpperUnassign_Click);
            // 
            // btnUpper1Assign
            // 
            this.btnUpper1Assign.Location = new Point(709, 130);
            this.btnUpper1Assign.Name = "";
            this.btnUpper1Assign.Size = new Size(32, 32);
            this.btnUpper1Assign.TabIndex = 5;
            this.btnUpper1Assign.Text = "";
            this.btnUpper1Assign.Click += new System.EventHandler(this.btnUpperAssign_Click);
            // 
            // gridUpper1Left
            // 
            this.gridUpper1Left.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridUpper1Left.AutoLayout = false;
            this.gridUpper1Left.HierachyLevel = 0;
            this.gridUpper1Left.IDColumnName = null;
            this.gridUpper1Left.Location = new Point(3, 3);
            this.gridUpper1Left.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridUpper1Left.MasterTemplate.AllowAddNewRow = false;
            this.gridUpper1Left.MasterTemplate.AllowDeleteRow = false;
            this.gridUpper1Left.MasterTemplate.AllowEditRow = false;
            this.gridUpper1Left.MasterTemplate.AllowRowResize = false;
            this.gridUpper1Left.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridUpper1Left.MasterTemplate.EnableFiltering = true;
            this.gridUpper1Left.MasterTemplate.EnableGrouping = false;
            this.gridUpper1Left.MasterTemplate.MultiSelect = true;
            this.gridUpper1Left.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridUpper1Left.Name = "";
            this.gridUpper1Left.ReadOnly = true;
            this.gridUpper1Left.SelectedTemplate = null;
            this.gridUpper1Left.ShowAssignedColumnsOnly = false;
            this.gridUpper1Left.Size = new Size(700, 265);
            this.gridUpper1Left.TabIndex = 2;
            this.gridUpper1Left.TitleText = "";
            this.gridUpper1Left.CellDoubleClick += new GridViewCellEventHandler(this.gridUpperLeft_CellDoubleClick);
            // 
            // gridUpper1Right
            // 
            this.gridUpper1Right.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridUpper1Right.AutoLayout = false;
            this.gridUpper1Right.HierachyLevel = 0;
            this.gridUpper1Right.IDColumnName = null;
            this.gridUpper1Right.Location = new Point(747, 3);
            this.gridUpper1Right.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridUpper1Right.MasterTemplate.AllowAddNewRow = false;
            this.gridUpper1Right.MasterTemplate.AllowDeleteRow = false;
            this.gridUpper1Right.MasterTemplate.AllowEditRow = false;
            this.gridUpper1Right.MasterTemplate.AllowRowResize = false;
            this.gridUpper1Right.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridUpper1Right.MasterTemplate.EnableFiltering = true;
            this.gridUpper1Right.MasterTemplate.EnableGrouping = false;
            this.gridUpper1Right.MasterTemplate.MultiSelect = true;
            this.gridUpper1Right.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridUpper1Right.Name = "";
            this.gridUpper1Right.ReadOnly = true;
            this.gridUpper1Right.SelectedTemplate = null;
            this.gridUpper1Right.ShowAssignedColumnsOnly = false;
            this.gridUpper1Right.Size = new Size(488, 265);
            this.gridUpper1Right.TabIndex = 4;
            this.gridUpper1Right.TitleText = "";
            this.gridUpper1Right.CellDoubleClick += new GridViewCellEventHandler(this.gridUpperRight_CellDoubleClick);
            // 
            // pageUpper2
            // 
            this.pageUpper2.Controls.Add(this.btnUpper2Unassign);
            this.pageUpper2.Controls.Add(this.btnUpper2Assign);
            this.pageUpper2.Controls.Add(this.gridUpper2Right);
            this.pageUpper2.Controls.Add(this.gridUpper2Left);
            this.pageUpper2.ItemSize = new SizeF(60F, 28F);
            this.pageUpper2.Location = new Point(10, 37);
            this.pageUpper2.Name = "";
            this.pageUpper2.Size = new Size(1120, 342);
            this.pageUpper2.Text = "";
            // 
            // btnUpper2Unassign
            // 
            this.btnUpper2Unassign.Location = new Point(709, 168);
            this.btnUpper2Unassign.Name = "";
            this.btnUpper2Unassign.Size = new Size(32, 32);
            this.btnUpper2Unassign.TabIndex = 9;
            this.btnUpper2Unassign.Text = "";
            this.btnUpper2Unassign.Click += new System.EventHandler(this.btnUpperUnassign_Click);
            // 
            // btnUpper2Assign
            // 
            this.btnUpper2Assign.Location = new Point(709, 130);
            this.btnUpper2Assign.Name = "";
            this.btnUpper2Assign.Size = new Size(32, 32);
            this.btnUpper2Assign.TabIndex = 8;
            this.btnUpper2Assign.Text = "";
            this.btnUpper2Assign.Click += new System.EventHandler(this.btnUpperAssign_Click);
            // 
            // gridUpper2Right
            // 
            this.gridUpper2Right.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridUpper2Right.AutoLayout = false;
            this.gridUpper2Right.HierachyLevel = 0;
            this.gridUpper2Right.IDColumnName = null;
            this.gridUpper2Right.Location = new Point(747, 3);
            this.gridUpper2Right.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridUpper2Right.MasterTemplate.AllowAddNewRow = false;
            this.gridUpper2Right.MasterTemplate.AllowDeleteRow = false;
            this.gridUpper2Right.MasterTemplate.AllowEditRow = false;
            this.gridUpper2Right.MasterTemplate.AllowRowResize = false;
            this.gridUpper2Right.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridUpper2Right.MasterTemplate.EnableFiltering = true;
            this.gridUpper2Right.MasterTemplate.EnableGrouping = false;
            this.gridUpper2Right.MasterTemplate.MultiSelect = true;
            this.gridUpper2Right.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.gridUpper2Right.Name = "";
            this.gridUpper2Right.ReadOnly = true;
            this.gridUpper2Right.SelectedTemplate = null;
            this.gridUpper2Right.ShowAssignedColumnsOnly = false;
            this.gridUpper2Right.Size = new Size(370, 336);
            this.gridUpper2Right.TabIndex = 7;
            this.gridUpper2Right.TitleText = "";
            this.gridUpper2Right.CellDoubleClick += new GridViewCellEventHandler(this.gridUpperRight_CellDoubleClick);
            // 
            // gridUpper2Left
            // 
            this.gridUpper2Left.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridUpper2Left.AutoLayout = false;
            this.gridUpper2Left.HierachyLevel = 0;
            this.gridUpper2Left.IDColumnName = null;
            this.gridUpper2Left.Location = new Point(3, 3);
            this.gridUpper2Left.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridUpper2Left.MasterTemplate.AllowAddNewRow = false;
            this.gridUpper2Left.MasterTemplate.AllowDeleteRow = false;
            this.gridUpper2Left.MasterTemplate.AllowEditRow = false;
            this.gridUpper2Left.MasterTemplate.AllowRowResize = false;
            this.gridUpper2Left.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridUpper2Left.MasterTemplate.EnableFiltering = true;
            this.gridUpper2Left.MasterTemplate.EnableGrouping = false;
            this.gridUpper2Left.MasterTemplate.MultiSelect = true;
            this.gridUpper2Left.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.gridUpper2Left.Name = "";
            this.gridUpper2Left.ReadOnly = true;
            this.gridUpper2Left.SelectedTemplate = null;
            this.gridUpper2Left.ShowAssignedColumnsOnly = false;
            this.gridUpper2Left.Size = new Size(700, 336);
            this.gridUpper2Left.TabIndex = 3;
            this.gridUpper2Left.TitleText = "";
            this.gridUpper2Left.CellDoubleClick += new GridViewCellEventHandler(this.gridUpperLeft_CellDoubleClick);
            // 
            // pageUpper3
            // 
            this.pageUpper3.Controls.Add(this.btnUpper3Unassign);
            this.pageUpper3.Controls.Add(this.btnUpper3Assign);
            this.pageUpper3.Controls.Add(this.gridUpper3Left);
            this.pageUpper3.Controls.Add(this.gridUpper3Right);
            this.pageUpper3.ItemSize = new SizeF(82F, 28F);
            this.pageUpper3.Location = new Point(10, 37);
            this.pageUpper3.Name = "";
            this.pageUpper3.Size = new Size(1417, 357);
            this.pageUpper3.Text = "";
            // 
            // btnUpper3Unassign
            // 
            this.btnUpper3Unassign.Location = new Point(709, 168);
            this.btnUpper3Unassign.Name = "";
            this.btnUpper3Unassign.Size = new Size(32, 32);
            this.btnUpper3Unassign.TabIndex = 10;
            this.btnUpper3Unassign.Text = "";
            this.btnUpper3Unassign.Click += new System.EventHandler(this.btnUpperUnassign_Click);
            // 
            // btnUpper3Assign
            // 
            this.btnUpper3Assign.Location = new Point(709, 130);
            this.btnUpper3Assign.Name = "";
            this.btnUpper3Assign.Size = new Size(32, 32);
            this.btnUpper3Assign.TabIndex = 9;
            this.btnUpper3Assign.Text = "";
            this.btnUpper3Assign.Click += new System.EventHandler(this.btnUpperAssign_Click);
            // 
            // gridUpper3Left
            // 
            this.gridUpper3Left.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridUpper3Left.AutoLayout = false;
            this.gridUpper3Left.HierachyLevel = 0;
            this.gridUpper3Left.IDColumnName = null;
            this.gridUpper3Left.Location = new Point(3, 3);
            this.gridUpper3Left.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridUpper3Left.MasterTemplate.AllowAddNewRow = false;
            this.gridUpper3Left.MasterTemplate.AllowDeleteRow = false;
            this.gridUpper3Left.MasterTemplate.AllowEditRow = false;
            this.gridUpper3Left.MasterTemplate.AllowRowResize = false;
            this.gridUpper3Left.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridUpper3Left.MasterTemplate.EnableFiltering = true;
            this.gridUpper3Left.MasterTemplate.EnableGrouping = false;
            this.gridUpper3Left.MasterTemplate.MultiSelect = true;
            this.gridUpper3Left.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.gridUpper3Left.Name = "";
            this.gridUpper3Left.ReadOnly = true;
            this.gridUpper3Left.SelectedTemplate = null;
            this.gridUpper3Left.ShowAssignedColumnsOnly = false;
            this.gridUpper3Left.Size = new Size(700, 351);
            this.gridUpper3Left.TabIndex = 7;
            this.gridUpper3Left.TitleText = "";
            this.gridUpper3Left.CellDoubleClick += new GridViewCellEventHandler(this.gridUpperLeft_CellDoubleClick);
            // 
            // gridUpper3Right
            // 
            this.gridUpper3Right.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridUpper3Right.AutoLayout = false;
            this.gridUpper3Right.HierachyLevel = 0;
            this.gridUpper3Right.IDColumnName = null;
            this.gridUpper3Right.Location = new Point(747, 3);
            this.gridUpper3Right.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridUpper3Right.MasterTemplate.AllowAddNewRow = false;
            this.gridUpper3Right.MasterTemplate.AllowDeleteRow = false;
            this.gridUpper3Right.MasterTemplate.AllowEditRow = false;
            this.gridUpper3Right.MasterTemplate.AllowRowResize = false;
            this.gridUpper3Right.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridUpper3Right.MasterTemplate.EnableFiltering = true;
            this.gridUpper3Right.MasterTemplate.EnableGrouping = false;
            this.gridUpper3Right.MasterTemplate.MultiSelect = true;
            this.gridUpper3Right.MasterTemplate.ViewDefinition = tableViewDefinition6;
            this.gridUpper3Right.Name = "";
            this.gridUpper3Right.ReadOnly = true;
            this.gridUpper3Right.SelectedTemplate = null;
            this.gridUpper3Right.ShowAssignedColumnsOnly = false;
            this.gridUpper3Right.Size = new Size(667, 351);
            this.gridUpper3Right.TabIndex = 8;
            this.gridUpper3Right.TitleText = "";
            this.gridUpper3Right.CellDoubleClick += new GridViewCellEventHandler(this.gridUpperRight_CellDoubleClick);
            // 
            // pageViewLower
            // 
            this.pageViewLower.Controls.Add(this.pageLower1);
            this.pageViewLower.Controls.Add(this.pageLower2);
            this.pageViewLower.Controls.Add(this.pageLower3);
            this.pageViewLower.Controls.Add(this.pageLower4);
            this.pageViewLower.Dock = DockStyle.Fill;
            this.pageViewLower.Location = new Point(2, 18);
            this.pageViewLower.Name = "";
            this.pageViewLower.SelectedPage = this.pageLower2;
            this.pageViewLower.Size = new Size(1259, 426);
            this.pageViewLower.TabIndex = 13;
            this.pageViewLower.SelectedPageChanged += new System.EventHandler(this.pageViewLower_SelectedPageChanged);
            ((RadPageViewStripElement)(this.pageViewLower.GetChildAt(0))).StripButtons = ~StripViewButtons.None;
            // 
            // pageLower1
            // 
            this.pageLower1.AutoScroll = true;
            this.pageLower1.Controls.Add(this.txtLower1RightDetails);
            this.pageLower1.Controls.Add(this.txtLower1LeftDetails);
            this.pageLower1.Controls.Add(this.btnLower1Unassign);
            this.pageLower1.Controls.Add(this.btnLower1Assign);
            this.pageLower1.Controls.Add(this.groupBoxLower1Left);
            this.pageLower1.Controls.Add(this.groupBoxLower1Right);
            this.pageLower1.ItemSize = new SizeF(47F, 28F);
            this.pageLower1.Location = new Point(10, 37);
            this.pageLower1.Name = "";
            this.pageLower1.Size = new Size(1249, 307);
            this.pageLower1.Text = "";
            // 
            // txtLower1RightDetails
            // 
            this.txtLower1RightDetails.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLower1RightDetails.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLower1RightDetails.Location = new Point(749, 249);
            this.txtLower1RightDetails.Multiline = true;
            this.txtLower1RightDetails.Name = "";
            this.txtLower1RightDetails.ReadOnly = true;
            this.txtLower1RightDetails.RootElement.StretchVertically = true;
            this.txtLower1RightDetails.Size = new Size(473, 55);
            this.txtLower1RightDetails.TabIndex = 9;
            // 
            // txtLower1LeftDetails
            // 
            this.txtLower1LeftDetails.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtLower1LeftDetails.Font = new Font("", 9.75F);
            this.txtLower1LeftDetails.Location = new Point(5, 249);
            this.txtLower1LeftDetails.Multiline = true;
            this.txtLower1LeftDetails.Name = "";
            this.txtLower1LeftDetails.ReadOnly = true;
            this.txtLower1LeftDetails.RootElement.StretchVertically = true;
            this.txtLower1LeftDetails.Size = new Size(698, 55);
            this.txtLower1LeftDetails.TabIndex = 8;
            // 
            // btnLower1Unassign
            // 
            this.btnLower1Unassign.Location = new Point(709, 211);
            this.btnLower1Unassign.Name = "";
            this.btnLower1Unassign.Size = new Size(32, 32);
            this.btnLower1Unassign.TabIndex = 7;
            this.btnLower1Unassign.Text = "";
            this.btnLower1Unassign.Click += new System.EventHandler(this.btnLowerUnassign_Click);
            // 
            // btnLower1Assign
            // 
            this.btnLower1Assign.Location = new Point(709, 173);
            this.btnLower1Assign.Name = "";
            this.btnLower1Assign.Size = new Size(32, 32);
            this.btnLower1Assign.TabIndex = 6;
            this.btnLower1Assign.Text = "";
            this.btnLower1Assign.Click += new System.EventHandler(this.btnLowerAssign_Click);
            // 
            // groupBoxLower1Left
            // 
            this.groupBoxLower1Left.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower1Left.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBoxLower1Left.Controls.Add(this.gridLower1Left);
            this.groupBoxLower1Left.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower1Left.HeaderText = "";
            this.groupBoxLower1Left.Location = new Point(3, 17);
            this.groupBoxLower1Left.Name = "";
            this.groupBoxLower1Left.Size = new Size(700, 226);
            this.groupBoxLower1Left.TabIndex = 4;
            this.groupBoxLower1Left.Text = "";
            // 
            // gridLower1Left
            // 
            this.gridLower1Left.AutoLayout = false;
            this.gridLower1Left.Dock = DockStyle.Fill;
            this.gridLower1Left.HierachyLevel = 0;
            this.gridLower1Left.IDColumnName = null;
            this.gridLower1Left.Location = new Point(2, 18);
            this.gridLower1Left.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower1Left.MasterTemplate.AllowAddNewRow = false;
            this.gridLower1Left.MasterTemplate.AllowDeleteRow = false;
            this.gridLower1Left.MasterTemplate.AllowEditRow = false;
            this.gridLower1Left.MasterTemplate.AllowRowResize = false;
            this.gridLower1Left.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower1Left.MasterTemplate.EnableFiltering = true;
            this.gridLower1Left.MasterTemplate.EnableGrouping = false;
            this.gridLower1Left.MasterTemplate.MultiSelect = true;
            this.gridLower1Left.MasterTemplate.ViewDefinition = tableViewDefinition7;
            this.gridLower1Left.Name = "";
            this.gridLower1Left.ReadOnly = true;
            this.gridLower1Left.SelectedTemplate = null;
            this.gridLower1Left.ShowAssignedColumnsOnly = false;
            this.gridLower1Left.Size = new Size(696, 206);
            this.gridLower1Left.TabIndex = 1;
            this.gridLower1Left.TitleText = "";
            this.gridLower1Left.SelectionChanged += new System.EventHandler(this.gridLower1Left_SelectionChanged);
            this.gridLower1Left.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerLeft_CellDoubleClick);
            // 
            // groupBoxLower1Right
            // 
            this.groupBoxLower1Right.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower1Right.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxLower1Right.Controls.Add(this.gridLower1Right);
            this.groupBoxLower1Right.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower1Right.HeaderText = "";
            this.groupBoxLower1Right.Location = new Point(747, 17);
            this.groupBoxLower1Right.Name = "";
            this.groupBoxLower1Right.Size = new Size(477, 226);
            this.groupBoxLower1Right.TabIndex = 5;
            this.groupBoxLower1Right.Text = "";
            // 
            // gridLower1Right
            // 
            this.gridLower1Right.AutoLayout = false;
            this.gridLower1Right.Dock = DockStyle.Fill;
            this.gridLower1Right.HierachyLevel = 0;
            this.gridLower1Right.IDColumnName = null;
            this.gridLower1Right.Location = new Point(2, 18);
            this.gridLower1Right.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower1Right.MasterTemplate.AllowAddNewRow = false;
            this.gridLower1Right.MasterTemplate.AllowDeleteRow = false;
            this.gridLower1Right.MasterTemplate.AllowEditRow = false;
            this.gridLower1Right.MasterTemplate.AllowRowResize = false;
            this.gridLower1Right.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower1Right.MasterTemplate.EnableFiltering = true;
            this.gridLower1Right.MasterTemplate.EnableGrouping = false;
            this.gridLower1Right.MasterTemplate.MultiSelect = true;
            this.gridLower1Right.MasterTemplate.ViewDefinition = tableViewDefinition8;
            this.gridLower1Right.Name = "";
            this.gridLower1Right.ReadOnly = true;
            this.gridLower1Right.SelectedTemplate = null;
            this.gridLower1Right.ShowAssignedColumnsOnly = false;
            this.gridLower1Right.Size = new Size(473, 206);
            this.gridLower1Right.TabIndex = 1;
            this.gridLower1Right.TitleText = "";
            this.gridLower1Right.SelectionChanged += new System.EventHandler(this.gridLower1Right_SelectionChanged);
            this.gridLower1Right.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerRight_CellDoubleClick);
            // 
            // pageLower2
            // 
            this.pageLower2.AutoScroll = true;
            this.pageLower2.Controls.Add(this.groupBoxLower2Third);
            this.pageLower2.Controls.Add(this.groupBoxLower2Fourth);
            this.pageLower2.Controls.Add(this.groupBoxLower2First);
            this.pageLower2.Controls.Add(this.groupBoxLower2Second);
            this.pageLower2.Controls.Add(this.btnLower2SecondUnassign);
            this.pageLower2.Controls.Add(this.btnLower2SecondAssign);
            this.pageLower2.Controls.Add(this.btnLower2FirstUnassign);
            this.pageLower2.Controls.Add(this.btnLower2FirstAssign);
            this.pageLower2.ItemSize = new SizeF(48F, 28F);
            this.pageLower2.Location = new Point(10, 37);
            this.pageLower2.Name = "";
            this.pageLower2.Size = new Size(1238, 378);
            this.pageLower2.Text = "";
            // 
            // groupBoxLower2Third
            // 
            this.groupBoxLower2Third.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower2Third.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBoxLower2Third.Controls.Add(this.gridLower2Third);
            this.groupBoxLower2Third.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower2Third.HeaderText = "";
            this.groupBoxLower2Third.Location = new Point(862, 17);
            this.groupBoxLower2Third.Name = "";
            this.groupBoxLower2Third.RightToLeft = RightToLeft.No;
            this.groupBoxLower2Third.Size = new Size(400, 341);
            this.groupBoxLower2Third.TabIndex = 12;
            this.groupBoxLower2Third.Text = "";
            // 
            // gridLower2Third
            // 
            this.gridLower2Third.AutoLayout = false;
            this.gridLower2Third.Dock = DockStyle.Fill;
            this.gridLower2Third.HierachyLevel = 0;
            this.gridLower2Third.IDColumnName = null;
            this.gridLower2Third.Location = new Point(2, 18);
            this.gridLower2Third.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower2Third.MasterTemplate.AllowAddNewRow = false;
            this.gridLower2Third.MasterTemplate.AllowDeleteRow = false;
            this.gridLower2Third.MasterTemplate.AllowEditRow = false;
            this.gridLower2Third.MasterTemplate.AllowRowResize = false;
            this.gridLower2Third.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower2Third.MasterTemplate.EnableFiltering = true;
            this.gridLower2Third.MasterTemplate.EnableGrouping = false;
            this.gridLower2Third.MasterTemplate.MultiSelect = true;
            this.gridLower2Third.MasterTemplate.ViewDefinition = tableViewDefinition9;
            this.gridLower2Third.Name = "";
            this.gridLower2Third.ReadOnly = true;
            this.gridLower2Third.SelectedTemplate = null;
            this.gridLower2Third.ShowAssignedColumnsOnly = false;
            this.gridLower2Third.Size = new Size(396, 321);
            this.gridLower2Third.TabIndex = 1;
            this.gridLower2Third.TitleText = "";
            this.gridLower2Third.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerLeft_CellDoubleClick);
            // 
            // groupBoxLower2Fourth
            // 
            this.groupBoxLower2Fourth.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower2Fourth.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBoxLower2Fourth.Controls.Add(this.gridLower2Fourth);
            this.groupBoxLower2Fourth.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower2Fourth.HeaderText = "";
            this.groupBoxLower2Fourth.Location = new Point(1306, 17);
            this.groupBoxLower2Fourth.Name = "";
            this.groupBoxLower2Fourth.RightToLeft = RightToLeft.No;
            this.groupBoxLower2Fourth.Size = new Size(482, 339);
            this.groupBoxLower2Fourth.TabIndex = 13;
            this.groupBoxLower2Fourth.Text = "";
            // 
            // gridLower2Fourth
            // 
            this.gridLower2Fourth.AutoLayout = false;
            this.gridLower2Fourth.Dock = DockStyle.Fill;
            this.gridLower2Fourth.HierachyLevel = 0;
            this.gridLower2Fourth.IDColumnName = null;
            this.gridLower2Fourth.Location = new Point(2, 18);
            this.gridLower2Fourth.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower2Fourth.MasterTemplate.AllowAddNewRow = false;
            this.gridLower2Fourth.MasterTemplate.AllowDeleteRow = false;
            this.gridLower2Fourth.MasterTemplate.AllowEditRow = false;
            this.gridLower2Fourth.MasterTemplate.AllowRowResize = false;
            this.gridLower2Fourth.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower2Fourth.MasterTemplate.EnableFiltering = true;
            this.gridLower2Fourth.MasterTemplate.EnableGrouping = false;
            this.gridLower2Fourth.MasterTemplate.MultiSelect = true;
            this.gridLower2Fourth.MasterTemplate.ViewDefinition = tableViewDefinition10;
            this.gridLower2Fourth.Name = "";
            this.gridLower2Fourth.ReadOnly = true;
            this.gridLower2Fourth.SelectedTemplate = null;
            this.gridLower2Fourth.ShowAssignedColumnsOnly = false;
            this.gridLower2Fourth.Size = new Size(478, 319);
            this.gridLower2Fourth.TabIndex = 1;
            this.gridLower2Fourth.TitleText = "";
            this.gridLower2Fourth.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerRight_CellDoubleClick);
            // 
            // groupBoxLower2First
            // 
            this.groupBoxLower2First.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower2First.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBoxLower2First.Controls.Add(this.gridLower2First);
            this.groupBoxLower2First.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower2First.HeaderText = "";
            this.groupBoxLower2First.Location = new Point(3, 17);
            this.groupBoxLower2First.Name = "";
            this.groupBoxLower2First.RightToLeft = RightToLeft.No;
            this.groupBoxLower2First.Size = new Size(400, 341);
            this.groupBoxLower2First.TabIndex = 8;
            this.groupBoxLower2First.Text = "";
            // 
            // gridLower2First
            // 
            this.gridLower2First.AutoLayout = false;
            this.gridLower2First.Dock = DockStyle.Fill;
            this.gridLower2First.HierachyLevel = 0;
            this.gridLower2First.IDColumnName = null;
            this.gridLower2First.Location = new Point(2, 18);
            this.gridLower2First.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower2First.MasterTemplate.AllowAddNewRow = false;
            this.gridLower2First.MasterTemplate.AllowDeleteRow = false;
            this.gridLower2First.MasterTemplate.AllowEditRow = false;
            this.gridLower2First.MasterTemplate.AllowRowResize = false;
            this.gridLower2First.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower2First.MasterTemplate.EnableFiltering = true;
            this.gridLower2First.MasterTemplate.EnableGrouping = false;
            this.gridLower2First.MasterTemplate.MultiSelect = true;
            this.gridLower2First.MasterTemplate.ViewDefinition = tableViewDefinition11;
            this.gridLower2First.Name = "";
            this.gridLower2First.ReadOnly = true;
            this.gridLower2First.SelectedTemplate = null;
            this.gridLower2First.ShowAssignedColumnsOnly = false;
            this.gridLower2First.Size = new Size(396, 321);
            this.gridLower2First.TabIndex = 1;
            this.gridLower2First.TitleText = "";
            this.gridLower2First.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerLeft_CellDoubleClick);
            // 
            // groupBoxLower2Second
            // 
            this.groupBoxLower2Second.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower2Second.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBoxLower2Second.Controls.Add(this.gridLower2Second);
            this.groupBoxLower2Second.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower2Second.HeaderText = "";
            this.groupBoxLower2Second.Location = new Point(447, 17);
            this.groupBoxLower2Second.Name = "";
            this.groupBoxLower2Second.RightToLeft = RightToLeft.No;
            this.groupBoxLower2Second.Size = new Size(400, 341);
            this.groupBoxLower2Second.TabIndex = 9;
            this.groupBoxLower2Second.Text = "";
            // 
            // gridLower2Second
            // 
            this.gridLower2Second.AutoLayout = false;
            this.gridLower2Second.Dock = DockStyle.Fill;
            this.gridLower2Second.HierachyLevel = 0;
            this.gridLower2Second.IDColumnName = null;
            this.gridLower2Second.Location = new Point(2, 18);
            this.gridLower2Second.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower2Second.MasterTemplate.AllowAddNewRow = false;
            this.gridLower2Second.MasterTemplate.AllowDeleteRow = false;
            this.gridLower2Second.MasterTemplate.AllowEditRow = false;
            this.gridLower2Second.MasterTemplate.AllowRowResize = false;
            this.gridLower2Second.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower2Second.MasterTemplate.EnableFiltering = true;
            this.gridLower2Second.MasterTemplate.EnableGrouping = false;
            this.gridLower2Second.MasterTemplate.MultiSelect = true;
            this.gridLower2Second.MasterTemplate.ViewDefinition = tableViewDefinition12;
            this.gridLower2Second.Name = "";
            this.gridLower2Second.ReadOnly = true;
            this.gridLower2Second.SelectedTemplate = null;
            this.gridLower2Second.ShowAssignedColumnsOnly = false;
            this.gridLower2Second.Size = new Size(396, 321);
            this.gridLower2Second.TabIndex = 1;
            this.gridLower2Second.TitleText = "";
            this.gridLower2Second.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerRight_CellDoubleClick);
            // 
            // btnLower2SecondUnassign
            // 
            this.btnLower2SecondUnassign.Location = new Point(1268, 225);
            this.btnLower2SecondUnassign.Name = "";
            this.btnLower2SecondUnassign.Size = new Size(32, 32);
            this.btnLower2SecondUnassign.TabIndex = 15;
            this.btnLower2SecondUnassign.Text = "";
            this.btnLower2SecondUnassign.Click += new System.EventHandler(this.btnLowerUnassign_Click);
            // 
            // btnLower2SecondAssign
            // 
            this.btnLower2SecondAssign.Location = new Point(1268, 187);
            this.btnLower2SecondAssign.Name = "";
            this.btnLower2SecondAssign.Size = new Size(32, 32);
            this.btnLower2SecondAssign.TabIndex = 14;
            this.btnLower2SecondAssign.Text = "";
            this.btnLower2SecondAssign.Click += new System.EventHandler(this.btnLowerAssign_Click);
            // 
            // btnLower2FirstUnassign
            // 
            this.btnLower2FirstUnassign.Location = new Point(409, 225);
            this.btnLower2FirstUnassign.Name = "";
            this.btnLower2FirstUnassign.Size = new Size(32, 32);
            this.btnLower2FirstUnassign.TabIndex = 11;
            this.btnLower2FirstUnassign.Text = "";
            this.btnLower2FirstUnassign.Click += new System.EventHandler(this.btnLowerUnassign_Click);
            // 
            // btnLower2FirstAssign
            // 
            this.btnLower2FirstAssign.Location = new Point(409, 187);
            this.btnLower2FirstAssign.Name = "";
            this.btnLower2FirstAssign.Size = new Size(32, 32);
            this.btnLower2FirstAssign.TabIndex = 10;
            this.btnLower2FirstAssign.Text = "";
            this.btnLower2FirstAssign.Click += new System.EventHandler(this.btnLowerAssign_Click);
            // 
            // pageLower3
            // 
            this.pageLower3.AutoScroll = true;
            this.pageLower3.Controls.Add(this.btnLower3Unassign);
            this.pageLower3.Controls.Add(this.btnLower3Assign);
            this.pageLower3.Controls.Add(this.groupBoxLower3Left);
            this.pageLower3.Controls.Add(this.groupBoxLower3Right);
            this.pageLower3.ItemSize = new SizeF(106F, 28F);
            this.pageLower3.Location = new Point(10, 37);
            this.pageLower3.Name = "";
            this.pageLower3.Size = new Size(1417, 492);
            this.pageLower3.Text = "";
            // 
            // btnLower3Unassign
            // 
            this.btnLower3Unassign.Location = new Point(709, 211);
            this.btnLower3Unassign.Name = "";
            this.btnLower3Unassign.Size = new Size(32, 32);
            this.btnLower3Unassign.TabIndex = 15;
            this.btnLower3Unassign.Text = "";
            this.btnLower3Unassign.Click += new System.EventHandler(this.btnLowerUnassign_Click);
            // 
            // btnLower3Assign
            // 
            this.btnLower3Assign.Location = new Point(709, 173);
            this.btnLower3Assign.Name = "";
            this.btnLower3Assign.Size = new Size(32, 32);
            this.btnLower3Assign.TabIndex = 14;
            this.btnLower3Assign.Text = "";
            this.btnLower3Assign.Click += new System.EventHandler(this.btnLowerAssign_Click);
            // 
            // groupBoxLower3Left
            // 
            this.groupBoxLower3Left.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower3Left.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBoxLower3Left.Controls.Add(this.gridLower3Left);
            this.groupBoxLower3Left.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower3Left.HeaderText = "";
            this.groupBoxLower3Left.Location = new Point(3, 17);
            this.groupBoxLower3Left.Name = "";
            this.groupBoxLower3Left.Size = new Size(700, 464);
            this.groupBoxLower3Left.TabIndex = 12;
            this.groupBoxLower3Left.Text = "";
            // 
            // gridLower3Left
            // 
            this.gridLower3Left.AutoLayout = false;
            this.gridLower3Left.Dock = DockStyle.Fill;
            this.gridLower3Left.HierachyLevel = 0;
            this.gridLower3Left.IDColumnName = null;
            this.gridLower3Left.Location = new Point(2, 18);
            this.gridLower3Left.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower3Left.MasterTemplate.AllowAddNewRow = false;
            this.gridLower3Left.MasterTemplate.AllowDeleteRow = false;
            this.gridLower3Left.MasterTemplate.AllowEditRow = false;
            this.gridLower3Left.MasterTemplate.AllowRowResize = false;
            this.gridLower3Left.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower3Left.MasterTemplate.EnableFiltering = true;
            this.gridLower3Left.MasterTemplate.EnableGrouping = false;
            this.gridLower3Left.MasterTemplate.MultiSelect = true;
            this.gridLower3Left.MasterTemplate.ViewDefinition = tableViewDefinition13;
            this.gridLower3Left.Name = "";
            this.gridLower3Left.ReadOnly = true;
            this.gridLower3Left.SelectedTemplate = null;
            this.gridLower3Left.ShowAssignedColumnsOnly = false;
            this.gridLower3Left.Size = new Size(696, 444);
            this.gridLower3Left.TabIndex = 1;
            this.gridLower3Left.TitleText = "";
            this.gridLower3Left.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerLeft_CellDoubleClick);
            // 
            // groupBoxLower3Right
            // 
            this.groupBoxLower3Right.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower3Right.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxLower3Right.Controls.Add(this.gridLower3Right);
            this.groupBoxLower3Right.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower3Right.HeaderText = "";
            this.groupBoxLower3Right.Location = new Point(747, 17);
            this.groupBoxLower3Right.Name = "";
            this.groupBoxLower3Right.Size = new Size(667, 464);
            this.groupBoxLower3Right.TabIndex = 13;
            this.groupBoxLower3Right.Text = "";
            // 
            // gridLower3Right
            // 
            this.gridLower3Right.AutoLayout = false;
            this.gridLower3Right.Dock = DockStyle.Fill;
            this.gridLower3Right.HierachyLevel = 0;
            this.gridLower3Right.IDColumnName = null;
            this.gridLower3Right.Location = new Point(2, 18);
            this.gridLower3Right.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower3Right.MasterTemplate.AllowAddNewRow = false;
            this.gridLower3Right.MasterTemplate.AllowDeleteRow = false;
            this.gridLower3Right.MasterTemplate.AllowEditRow = false;
            this.gridLower3Right.MasterTemplate.AllowRowResize = false;
            this.gridLower3Right.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower3Right.MasterTemplate.EnableFiltering = true;
            this.gridLower3Right.MasterTemplate.EnableGrouping = false;
            this.gridLower3Right.MasterTemplate.MultiSelect = true;
            this.gridLower3Right.MasterTemplate.ViewDefinition = tableViewDefinition14;
            this.gridLower3Right.Name = "";
            this.gridLower3Right.ReadOnly = true;
            this.gridLower3Right.SelectedTemplate = null;
            this.gridLower3Right.ShowAssignedColumnsOnly = false;
            this.gridLower3Right.Size = new Size(663, 444);
            this.gridLower3Right.TabIndex = 1;
            this.gridLower3Right.TitleText = "";
            this.gridLower3Right.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerRight_CellDoubleClick);
            // 
            // pageLower4
            // 
            this.pageLower4.AutoScroll = true;
            this.pageLower4.Controls.Add(this.btnLower4Unassign);
            this.pageLower4.Controls.Add(this.btnLower4Assign);
            this.pageLower4.Controls.Add(this.groupBoxLower4Left);
            this.pageLower4.Controls.Add(this.groupBoxLower4Right);
            this.pageLower4.ItemSize = new SizeF(82F, 28F);
            this.pageLower4.Location = new Point(10, 37);
            this.pageLower4.Name = "";
            this.pageLower4.Size = new Size(1417, 492);
            this.pageLower4.Text = "";
            // 
            // btnLower4Unassign
            // 
            this.btnLower4Unassign.Location = new Point(709, 211);
            this.btnLower4Unassign.Name = "";
            this.btnLower4Unassign.Size = new Size(32, 32);
            this.btnLower4Unassign.TabIndex = 3;
            this.btnLower4Unassign.Text = "";
            this.btnLower4Unassign.Click += new System.EventHandler(this.btnLowerUnassign_Click);
            // 
            // btnLower4Assign
            // 
            this.btnLower4Assign.Location = new Point(709, 173);
            this.btnLower4Assign.Name = "";
            this.btnLower4Assign.Size = new Size(32, 32);
            this.btnLower4Assign.TabIndex = 2;
            this.btnLower4Assign.Text = "";
            this.btnLower4Assign.Click += new System.EventHandler(this.btnLowerAssign_Click);
            // 
            // groupBoxLower4Left
            // 
            this.groupBoxLower4Left.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower4Left.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBoxLower4Left.Controls.Add(this.gridLower4Left);
            this.groupBoxLower4Left.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower4Left.HeaderText = "";
            this.groupBoxLower4Left.Location = new Point(3, 17);
            this.groupBoxLower4Left.Name = "";
            this.groupBoxLower4Left.Size = new Size(700, 464);
            this.groupBoxLower4Left.TabIndex = 1;
            this.groupBoxLower4Left.Text = "";
            // 
            // gridLower4Left
            // 
            this.gridLower4Left.AutoLayout = false;
            this.gridLower4Left.Dock = DockStyle.Fill;
            this.gridLower4Left.HierachyLevel = 0;
            this.gridLower4Left.IDColumnName = null;
            this.gridLower4Left.Location = new Point(2, 18);
            this.gridLower4Left.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower4Left.MasterTemplate.AllowAddNewRow = false;
            this.gridLower4Left.MasterTemplate.AllowDeleteRow = false;
            this.gridLower4Left.MasterTemplate.AllowEditRow = false;
            this.gridLower4Left.MasterTemplate.AllowRowResize = false;
            this.gridLower4Left.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower4Left.MasterTemplate.EnableFiltering = true;
            this.gridLower4Left.MasterTemplate.EnableGrouping = false;
            this.gridLower4Left.MasterTemplate.MultiSelect = true;
            this.gridLower4Left.MasterTemplate.ViewDefinition = tableViewDefinition15;
            this.gridLower4Left.Name = "";
            this.gridLower4Left.ReadOnly = true;
            this.gridLower4Left.SelectedTemplate = null;
            this.gridLower4Left.ShowAssignedColumnsOnly = false;
            this.gridLower4Left.Size = new Size(696, 444);
            this.gridLower4Left.TabIndex = 1;
            this.gridLower4Left.TitleText = "";
            this.gridLower4Left.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerLeft_CellDoubleClick);
            // 
            // groupBoxLower4Right
            // 
            this.groupBoxLower4Right.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower4Right.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxLower4Right.Controls.Add(this.gridLower4Right);
            this.groupBoxLower4Right.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower4Right.HeaderText = "";
            this.groupBoxLower4Right.Location = new Point(747, 17);
            this.groupBoxLower4Right.Name = "";
            this.groupBoxLower4Right.Size = new Size(667, 464);
            this.groupBoxLower4Right.TabIndex = 1;
            this.groupBoxLower4Right.Text = "";
            // 
            // gridLower4Right
            // 
            this.gridLower4Right.AutoLayout = false;
            this.gridLower4Right.Dock = DockStyle.Fill;
            this.gridLower4Right.HierachyLevel = 0;
            this.gridLower4Right.IDColumnName = null;
            this.gridLower4Right.Location = new Point(2, 18);
            this.gridLower4Right.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLower4Right.MasterTemplate.AllowAddNewRow = false;
            this.gridLower4Right.MasterTemplate.AllowDeleteRow = false;
            this.gridLower4Right.MasterTemplate.AllowEditRow = false;
            this.gridLower4Right.MasterTemplate.AllowRowResize = false;
            this.gridLower4Right.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLower4Right.MasterTemplate.EnableFiltering = true;
            this.gridLower4Right.MasterTemplate.EnableGrouping = false;
            this.gridLower4Right.MasterTemplate.MultiSelect = true;
            this.gridLower4Right.MasterTemplate.ViewDefinition = tableViewDefinition16;
            this.gridLower4Right.Name = "";
            this.gridLower4Right.ReadOnly = true;
            this.gridLower4Right.SelectedTemplate = null;
            this.gridLower4Right.ShowAssignedColumnsOnly = false;
            this.gridLower4Right.Size = new Size(663, 444);
            this.gridLower4Right.TabIndex = 1;
            this.gridLower4Right.TitleText = "";
            this.gridLower4Right.CellDoubleClick += new GridViewCellEventHandler(this.gridLowerRight_CellDoubleClick);
            // 
            // groupBoxLower
            // 
            this.groupBoxLower.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxLower.Controls.Add(this.pageViewLower);
            this.groupBoxLower.Dock = DockStyle.Fill;
            this.groupBoxLower.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.groupBoxLower.HeaderText = "";
            this.groupBoxLower.Location = new Point(0, 0);
            this.groupBoxLower.Name = "";
            this.groupBoxLower.Size = new Size(1263, 446);
            this.groupBoxLower.TabIndex = 14;
            this.groupBoxLower.Text = "";
            // 
            // btnAdditional
            // 
            this.btnAdditional.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdditional.Location = new Point(707, 817);
            this.btnAdditional.Name = "";
            this.btnAdditional.Size = new Size(205, 32);
            this.btnAdditional.TabIndex = 15;
            this.btnAdditional.Text = "";
            this.btnAdditional.Click += new System.EventHandler(this.btnAdditional_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAccept.Location = new Point(918, 817);
            this.btnAccept.Name = "";
            this.btnAccept.Size = new Size(160, 32);
            this.btnAccept.TabIndex = 16;
            this.btnAccept.Text = "";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer.Controls.Add(this.splitPanelUpper);
            this.splitContainer.Controls.Add(this.splitPanelLower);
            this.splitContainer.Location = new Point(9, 9);
            this.splitContainer.Name = "";
            this.splitContainer.Orientation = Orientation.Horizontal;
            this.splitContainer.RootElement.MinSize = new Size(25, 25);
            this.splitContainer.Size = new Size(1263, 795);
            this.splitContainer.SplitterWidth = 10;
            this.splitContainer.TabIndex = 17;
            this.splitContainer.TabStop = false;
            // 
            // splitPanelUpper
            // 
            this.splitPanelUpper.Controls.Add(this.groupBoxUpper);
            this.splitPanelUpper.Location = new Point(0, 0);
            this.splitPanelUpper.Name = "";
            this.splitPanelUpper.RootElement.MinSize = new Size(25, 25);
            this.splitPanelUpper.Size = new Size(1263, 339);
            this.splitPanelUpper.SizeInfo.AutoSizeScale = new SizeF(0F, -0.06852791F);
            this.splitPanelUpper.SizeInfo.SplitterCorrection = new Size(0, -84);
            this.splitPanelUpper.TabIndex = 0;
            this.splitPanelUpper.TabStop = false;
            this.splitPanelUpper.Text = "";
            // 
            // splitPanelLower
            // 
            this.splitPanelLower.Controls.Add(this.groupBoxLower);
            this.splitPanelLower.Location = new Point(0, 349);
            this.splitPanelLower.Name = "";
            this.splitPanelLower.RootElement.MinSize = new Size(25, 25);
            this.splitPanelLower.Size = new Size(1263, 446);
            this.splitPanelLower.SizeInfo.AutoSizeScale = new SizeF(0F, 0.06852794F);
            this.splitPanelLower.SizeInfo.SplitterCorrection = new Size(0, 84);
            this.splitPanelLower.TabIndex = 1;
            this.splitPanelLower.TabStop = false;
            this.splitPanelLower.Text = "";
            // 
            // BerechtigungszuweisungForm
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(1284, 861);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnAdditional);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MinimumSize = new Size(1000, 840);
            this.Name = "";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.BerechtigungszuweisungForm_FormClosing);
            this.Load += new System.EventHandler(this.BerechtigungszuweisungForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxUpper)).EndInit();
            this.groupBoxUpper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageViewUpper)).EndInit();
            this.pageViewUpper.ResumeLayout(false);
            this.pageUpper1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper1Unassign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper1Assign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper1Left.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper1Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper1Right.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper1Right)).EndInit();
            this.pageUpper2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper2Unassign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper2Assign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper2Right.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper2Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper2Left.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper2Left)).EndInit();
            this.pageUpper3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper3Unassign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpper3Assign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper3Left.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper3Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper3Right.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpper3Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewLower)).EndInit();
            this.pageViewLower.ResumeLayout(false);
            this.pageLower1.ResumeLayout(false);
            this.pageLower1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLower1RightDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLower1LeftDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower1Unassign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower1Assign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower1Left)).EndInit();
            this.groupBoxLower1Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower1Left.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower1Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower1Right)).EndInit();
            this.groupBoxLower1Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower1Right.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower1Right)).EndInit();
            this.pageLower2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower2Third)).EndInit();
            this.groupBoxLower2Third.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Third.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Third)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower2Fourth)).EndInit();
            this.groupBoxLower2Fourth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Fourth.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Fourth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower2First)).EndInit();
            this.groupBoxLower2First.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2First.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2First)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower2Second)).EndInit();
            this.groupBoxLower2Second.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Second.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower2Second)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower2SecondUnassign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower2SecondAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower2FirstUnassign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower2FirstAssign)).EndInit();
            this.pageLower3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnLower3Unassign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower3Assign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower3Left)).EndInit();
            this.groupBoxLower3Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower3Left.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower3Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower3Right)).EndInit();
            this.groupBoxLower3Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower3Right.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower3Right)).EndInit();
            this.pageLower4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnLower4Unassign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLower4Assign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower4Left)).EndInit();
            this.groupBoxLower4Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower4Left.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower4Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower4Right)).EndInit();
            this.groupBoxLower4Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLower4Right.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLower4Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLower)).EndInit();
            this.groupBoxLower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelUpper)).EndInit();
            this.splitPanelUpper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelLower)).EndInit();
            this.splitPanelLower.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
