using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Process {


    public class LannenoProcessControl : UserControl {

        private System.ComponentModel.IContainer components = null;

        private ProgressBar processProgressBar;
        private LannenoSplitContainer processExtraInfoSplitContainer;
        private LannenoSplitContainer processInfoSplitContainer;
        private LannenoRichTextBox processInfoRichTextBox;
        private LannenoButton processInfoIconButton;
        private LannenoSplitContainer processInfoMenuSplitContainer;
        private MenuStrip processHeadMenuStrip;
        private LannenoSplitContainer processMainSplitContainer;
        private LannenoButton topButton;
        private LannenoButton buttomButton;

        public bool HideInfoIcon {
            get => processExtraInfoSplitContainer.Panel1Collapsed;
            set => processExtraInfoSplitContainer.Panel1Collapsed = value;
        }

        public bool HideInfoText {
            get => processExtraInfoSplitContainer.Panel2Collapsed;
            set => processExtraInfoSplitContainer.Panel2Collapsed = value;
        }

        public bool HideProcessInfo {
            get => processInfoSplitContainer.Panel1Collapsed;
            set => processInfoSplitContainer.Panel1Collapsed = value;
        }

        public bool HideProcessProgressBar {
            get => processInfoSplitContainer.Panel2Collapsed;
            set => processInfoSplitContainer.Panel2Collapsed = value;
        }

        public bool HideProgressInfo {
            get => processInfoMenuSplitContainer.Panel2Collapsed;
            set => processInfoMenuSplitContainer.Panel2Collapsed = value;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Hide the HorizontalMenuHide")]
        [System.ComponentModel.Category("Appearance")]
        public bool HorizontalMenuHide {
            get => processInfoMenuSplitContainer.Panel1Collapsed;
            set => processInfoMenuSplitContainer.Panel1Collapsed = value;
        }

        public bool InfoMenuHide {
            get => processMainSplitContainer.Panel1Collapsed;
            set => processMainSplitContainer.Panel1Collapsed = value;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("ProcessInfoIconButtonText")]
        [System.ComponentModel.Category("Appearance")]
        public string ProcessInfoIconButtonText {
            get => processInfoIconButton.Text;
            set => processInfoIconButton.Text = value;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Hide the VerticalMenuHide")]
        [System.ComponentModel.Category("Appearance")]
        public bool VerticalMenuHide {
            get => processMainSplitContainer.Panel2Collapsed;
            set => processMainSplitContainer.Panel2Collapsed = value;
        }

        public LannenoProcessControl() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent() {
            this.processMainSplitContainer = new lanneno.UI.Forms.Controls.LannenoSplitContainer();
            this.processInfoMenuSplitContainer = new lanneno.UI.Forms.Controls.LannenoSplitContainer();
            this.processHeadMenuStrip = new System.Windows.Forms.MenuStrip();
            this.processInfoSplitContainer = new lanneno.UI.Forms.Controls.LannenoSplitContainer();
            this.processExtraInfoSplitContainer = new lanneno.UI.Forms.Controls.LannenoSplitContainer();
            this.processInfoIconButton = new lanneno.UI.Forms.Controls.LannenoButton();
            this.processInfoRichTextBox = new lanneno.UI.Forms.Controls.LannenoRichTextBox();
            this.processProgressBar = new System.Windows.Forms.ProgressBar();
            this.topButton = new lanneno.UI.Forms.Controls.LannenoButton();
            this.buttomButton = new lanneno.UI.Forms.Controls.LannenoButton();
            ((System.ComponentModel.ISupportInitialize)(this.processMainSplitContainer)).BeginInit();
            this.processMainSplitContainer.Panel1.SuspendLayout();
            this.processMainSplitContainer.Panel2.SuspendLayout();
            this.processMainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processInfoMenuSplitContainer)).BeginInit();
            this.processInfoMenuSplitContainer.Panel1.SuspendLayout();
            this.processInfoMenuSplitContainer.Panel2.SuspendLayout();
            this.processInfoMenuSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processInfoSplitContainer)).BeginInit();
            this.processInfoSplitContainer.Panel1.SuspendLayout();
            this.processInfoSplitContainer.Panel2.SuspendLayout();
            this.processInfoSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processExtraInfoSplitContainer)).BeginInit();
            this.processExtraInfoSplitContainer.Panel1.SuspendLayout();
            this.processExtraInfoSplitContainer.Panel2.SuspendLayout();
            this.processExtraInfoSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // processMainSplitContainer
            // 
            this.processMainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processMainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.processMainSplitContainer.Name = "processMainSplitContainer";
            // 
            // processMainSplitContainer.Panel1
            // 
            this.processMainSplitContainer.Panel1.Controls.Add(this.processInfoMenuSplitContainer);
            // 
            // processMainSplitContainer.Panel2
            // 
            this.processMainSplitContainer.Panel2.Controls.Add(this.topButton);
            this.processMainSplitContainer.Panel2.Controls.Add(this.buttomButton);
            this.processMainSplitContainer.Size = new System.Drawing.Size(721, 237);
            this.processMainSplitContainer.SplitterDistance = 686;
            this.processMainSplitContainer.SplitterWidth = 1;
            this.processMainSplitContainer.TabIndex = 6;
            // 
            // processInfoMenuSplitContainer
            // 
            this.processInfoMenuSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processInfoMenuSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.processInfoMenuSplitContainer.Name = "processInfoMenuSplitContainer";
            this.processInfoMenuSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // processInfoMenuSplitContainer.Panel1
            // 
            this.processInfoMenuSplitContainer.Panel1.Controls.Add(this.processHeadMenuStrip);
            this.processInfoMenuSplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // processInfoMenuSplitContainer.Panel2
            // 
            this.processInfoMenuSplitContainer.Panel2.Controls.Add(this.processInfoSplitContainer);
            this.processInfoMenuSplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.processInfoMenuSplitContainer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.processInfoMenuSplitContainer.Size = new System.Drawing.Size(686, 237);
            this.processInfoMenuSplitContainer.SplitterDistance = 25;
            this.processInfoMenuSplitContainer.SplitterWidth = 1;
            this.processInfoMenuSplitContainer.TabIndex = 5;
            // 
            // processHeadMenuStrip
            // 
            this.processHeadMenuStrip.BackColor = System.Drawing.SystemColors.ControlLight;
            this.processHeadMenuStrip.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.processHeadMenuStrip.GripMargin = new System.Windows.Forms.Padding(2);
            this.processHeadMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.processHeadMenuStrip.Name = "processHeadMenuStrip";
            this.processHeadMenuStrip.Padding = new System.Windows.Forms.Padding(2);
            this.processHeadMenuStrip.Size = new System.Drawing.Size(686, 24);
            this.processHeadMenuStrip.TabIndex = 7;
            // 
            // processInfoSplitContainer
            // 
            this.processInfoSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processInfoSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.processInfoSplitContainer.Name = "processInfoSplitContainer";
            this.processInfoSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // processInfoSplitContainer.Panel1
            // 
            this.processInfoSplitContainer.Panel1.Controls.Add(this.processExtraInfoSplitContainer);
            this.processInfoSplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // processInfoSplitContainer.Panel2
            // 
            this.processInfoSplitContainer.Panel2.Controls.Add(this.processProgressBar);
            this.processInfoSplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.processInfoSplitContainer.Size = new System.Drawing.Size(686, 211);
            this.processInfoSplitContainer.SplitterDistance = 181;
            this.processInfoSplitContainer.SplitterWidth = 1;
            this.processInfoSplitContainer.TabIndex = 4;
            // 
            // processExtraInfoSplitContainer
            // 
            this.processExtraInfoSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processExtraInfoSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.processExtraInfoSplitContainer.Name = "processExtraInfoSplitContainer";
            // 
            // processExtraInfoSplitContainer.Panel1
            // 
            this.processExtraInfoSplitContainer.Panel1.Controls.Add(this.processInfoIconButton);
            // 
            // processExtraInfoSplitContainer.Panel2
            // 
            this.processExtraInfoSplitContainer.Panel2.Controls.Add(this.processInfoRichTextBox);
            this.processExtraInfoSplitContainer.Size = new System.Drawing.Size(686, 181);
            this.processExtraInfoSplitContainer.SplitterDistance = 172;
            this.processExtraInfoSplitContainer.SplitterWidth = 1;
            this.processExtraInfoSplitContainer.TabIndex = 3;
            // 
            // processInfoIconButton
            // 
            this.processInfoIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processInfoIconButton.FlatAppearance.BorderSize = 0;
            this.processInfoIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.processInfoIconButton.Font = new System.Drawing.Font("Consolas", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.processInfoIconButton.Location = new System.Drawing.Point(0, 0);
            this.processInfoIconButton.Name = "processInfoIconButton";
            this.processInfoIconButton.Size = new System.Drawing.Size(172, 181);
            this.processInfoIconButton.TabIndex = 0;
            this.processInfoIconButton.Text = "100%";
            this.processInfoIconButton.ToolTipText = null;
            this.processInfoIconButton.UseVisualStyleBackColor = true;
            // 
            // processInfoRichTextBox
            // 
            this.processInfoRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.processInfoRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processInfoRichTextBox.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.processInfoRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.processInfoRichTextBox.Name = "processInfoRichTextBox";
            this.processInfoRichTextBox.ReadOnly = true;
            this.processInfoRichTextBox.Size = new System.Drawing.Size(513, 181);
            this.processInfoRichTextBox.TabIndex = 1;
            this.processInfoRichTextBox.Text = "";
            this.processInfoRichTextBox.WordWrap = false;
            // 
            // processProgressBar
            // 
            this.processProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processProgressBar.Location = new System.Drawing.Point(0, 0);
            this.processProgressBar.Name = "processProgressBar";
            this.processProgressBar.Size = new System.Drawing.Size(686, 29);
            this.processProgressBar.TabIndex = 2;
            // 
            // topButton
            // 
            this.topButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.topButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.topButton.FlatAppearance.BorderSize = 0;
            this.topButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.topButton.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.topButton.Location = new System.Drawing.Point(0, 0);
            this.topButton.Margin = new System.Windows.Forms.Padding(0);
            this.topButton.Name = "topButton";
            this.topButton.Size = new System.Drawing.Size(34, 24);
            this.topButton.TabIndex = 1;
            this.topButton.Text = "?";
            this.topButton.ToolTipText = null;
            this.topButton.UseVisualStyleBackColor = true;
            // 
            // buttomButton
            // 
            this.buttomButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttomButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttomButton.FlatAppearance.BorderSize = 0;
            this.buttomButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttomButton.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttomButton.Location = new System.Drawing.Point(0, 212);
            this.buttomButton.Margin = new System.Windows.Forms.Padding(0);
            this.buttomButton.Name = "buttomButton";
            this.buttomButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttomButton.Size = new System.Drawing.Size(34, 25);
            this.buttomButton.TabIndex = 0;
            this.buttomButton.Text = "▼";
            this.buttomButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttomButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttomButton.ToolTipText = null;
            this.buttomButton.UseVisualStyleBackColor = true;
            // 
            // LannenoProcessControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.processMainSplitContainer);
            this.Name = "LannenoProcessControl";
            this.Size = new System.Drawing.Size(721, 237);
            this.processMainSplitContainer.Panel1.ResumeLayout(false);
            this.processMainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processMainSplitContainer)).EndInit();
            this.processMainSplitContainer.ResumeLayout(false);
            this.processInfoMenuSplitContainer.Panel1.ResumeLayout(false);
            this.processInfoMenuSplitContainer.Panel1.PerformLayout();
            this.processInfoMenuSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processInfoMenuSplitContainer)).EndInit();
            this.processInfoMenuSplitContainer.ResumeLayout(false);
            this.processInfoSplitContainer.Panel1.ResumeLayout(false);
            this.processInfoSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processInfoSplitContainer)).EndInit();
            this.processInfoSplitContainer.ResumeLayout(false);
            this.processExtraInfoSplitContainer.Panel1.ResumeLayout(false);
            this.processExtraInfoSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processExtraInfoSplitContainer)).EndInit();
            this.processExtraInfoSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public ProgressBar ProcessProgressBar => processProgressBar;
        public LannenoSplitContainer ProcessExtraInfoSplitContainer => processExtraInfoSplitContainer;
        public LannenoSplitContainer ProcessInfoSplitContainer => processInfoSplitContainer;
        public LannenoRichTextBox ProcessInfoRichTextBox => processInfoRichTextBox;
        public LannenoButton ProcessInfoIconButton => processInfoIconButton;
        public LannenoSplitContainer ProcessInfoMenuSplitContainer => processInfoMenuSplitContainer;
        public MenuStrip ProcessHeadMenuStrip => processHeadMenuStrip;
        public LannenoSplitContainer ProcessMainSplitContainer => processMainSplitContainer;
        public LannenoButton TopButton => topButton;
        public LannenoButton ButtomButton => buttomButton;
    }
}
