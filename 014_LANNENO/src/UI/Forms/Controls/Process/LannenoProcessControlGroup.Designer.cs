using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Process {
    public class LannenoProcessControlGroup : UserControl {
        private System.ComponentModel.IContainer components;

        private readonly System.Drawing.Size tmpGoupSize;
        private readonly System.Drawing.Size tmpPanelSize;

        private LannenoProcessControl lannenoProcessControl1;
        private LannenoSplitContainer scProcessControlGroup;

        public LannenoProcessControlGroup() {
            InitializeComponent();

            tmpGoupSize = this.Size;
            tmpPanelSize = scProcessControlGroup.Panel1.Size;
        }

        public void AddProcess(LannenoProcessControl processControl) {
            scProcessControlGroup.Panel2.Controls.Add(processControl);
        }

        public void OpenGroup(bool open) {
            if (open) {
                scProcessControlGroup.Panel1Collapsed = false;
                this.Size = tmpGoupSize;
                return;
            }

            this.Size = tmpPanelSize;
            scProcessControlGroup.Panel1Collapsed = true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.scProcessControlGroup = new lanneno.UI.Forms.Controls.LannenoSplitContainer();
            this.lannenoProcessControl1 = new lanneno.UI.Forms.Controls.Process.LannenoProcessControl();
            ((System.ComponentModel.ISupportInitialize)(this.scProcessControlGroup)).BeginInit();
            this.scProcessControlGroup.Panel1.SuspendLayout();
            this.scProcessControlGroup.Panel2.SuspendLayout();
            this.scProcessControlGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // scProcessControlGroup
            // 
            this.scProcessControlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scProcessControlGroup.Location = new System.Drawing.Point(0, 0);
            this.scProcessControlGroup.Name = "scProcessControlGroup";
            this.scProcessControlGroup.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scProcessControlGroup.Panel1
            // 
            this.scProcessControlGroup.Panel1.Controls.Add(this.lannenoProcessControl1);
            // 
            // scProcessControlGroup.Panel2
            // 
            this.scProcessControlGroup.Panel2MinSize = 0;
            this.scProcessControlGroup.Size = new System.Drawing.Size(300, 280);
            this.scProcessControlGroup.SplitterDistance = 100;
            this.scProcessControlGroup.TabIndex = 2;
            // 
            // lannenoProcessControl1
            // 
            this.lannenoProcessControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lannenoProcessControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lannenoProcessControl1.HideInfoIcon = false;
            this.lannenoProcessControl1.HideInfoText = false;
            this.lannenoProcessControl1.HideProcessInfo = false;
            this.lannenoProcessControl1.HideProcessProgressBar = false;
            this.lannenoProcessControl1.HideProgressInfo = false;
            this.lannenoProcessControl1.HorizontalMenuHide = false;
            this.lannenoProcessControl1.InfoMenuHide = false;
            this.lannenoProcessControl1.Location = new System.Drawing.Point(0, 0);
            this.lannenoProcessControl1.Name = "lannenoProcessControl1";
            this.lannenoProcessControl1.Size = new System.Drawing.Size(300, 100);
            this.lannenoProcessControl1.TabIndex = 1;
            this.lannenoProcessControl1.VerticalMenuHide = false;
            // 
            // LannenoProcessControlGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scProcessControlGroup);
            this.Name = "LannenoProcessControlGroup";
            this.Size = new System.Drawing.Size(300, 280);
            this.scProcessControlGroup.Panel1.ResumeLayout(false);
            this.scProcessControlGroup.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scProcessControlGroup)).EndInit();
            this.scProcessControlGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
