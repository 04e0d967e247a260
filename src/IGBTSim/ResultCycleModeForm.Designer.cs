namespace IGBTSim
{
    partial class ResultCycleModeForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultCycleModeForm));
            this.tlpSummary = new System.Windows.Forms.TableLayoutPanel();
            this.lblLossTotalArm = new System.Windows.Forms.Label();
            this.lblLossTotalSys = new System.Windows.Forms.Label();
            this.lblLossTotalArmbyModule = new System.Windows.Forms.Label();
            this.lblLossTotalSysbyModule = new System.Windows.Forms.Label();
            this.lblLossTotal = new System.Windows.Forms.Label();
            this.lblCond = new System.Windows.Forms.Label();
            this.lblTurnOn = new System.Windows.Forms.Label();
            this.lblTurnOff = new System.Windows.Forms.Label();
            this.lblTjPeak = new System.Windows.Forms.Label();
            this.lblTjAve = new System.Windows.Forms.Label();
            this.lblTjMin = new System.Windows.Forms.Label();
            this.lblDTj = new System.Windows.Forms.Label();
            this.lblTcPeak = new System.Windows.Forms.Label();
            this.lblTcAve = new System.Windows.Forms.Label();
            this.lblTfPeak = new System.Windows.Forms.Label();
            this.lblTfAve = new System.Windows.Forms.Label();
            this.lblTa = new System.Windows.Forms.Label();
            this.tlpGraph = new System.Windows.Forms.TableLayoutPanel();
            this.picLossGraph = new GraphPictureBoxLibrary.GraphPictureBox();
            this.picTempGraph = new GraphPictureBoxLibrary.GraphPictureBox();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExportCSV = new System.Windows.Forms.Button();
            this.tlpSummary.SuspendLayout();
            this.tlpGraph.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpSummary
            // 
            this.tlpSummary.AutoSize = true;
            this.tlpSummary.ColumnCount = 9;
            this.tlpSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpSummary.Name = "tlpSummary";
            this.tlpSummary.Controls.Add(this.lblLossTotal, 0, 1);
            this.tlpSummary.Controls.Add(this.lblCond, 0, 2);
            this.tlpSummary.Controls.Add(this.lblTurnOn, 0, 3);
            this.tlpSummary.Controls.Add(this.lblTurnOff, 0, 4);
            this.tlpSummary.Controls.Add(this.lblTjPeak, 0, 5);
            this.tlpSummary.Controls.Add(this.lblTjAve, 0, 6);
            this.tlpSummary.Controls.Add(this.lblTjMin, 0, 7);
            this.tlpSummary.Controls.Add(this.lblDTj, 0, 8);
            this.tlpSummary.Controls.Add(this.lblTcPeak, 0, 9);
            this.tlpSummary.Controls.Add(this.lblTcAve, 0, 10);
            this.tlpSummary.Controls.Add(this.lblLossTotalArm, 7, 0);
            this.tlpSummary.Controls.Add(this.lblLossTotalSys, 7, 1);
            this.tlpSummary.Controls.Add(this.lblLossTotalArmbyModule, 7, 2);
            this.tlpSummary.Controls.Add(this.lblLossTotalSysbyModule, 7, 3);
            this.tlpSummary.Controls.Add(this.lblTfPeak, 7, 4);
            this.tlpSummary.Controls.Add(this.lblTfAve, 7, 5);
            this.tlpSummary.Controls.Add(this.lblTa, 7, 6);
            this.lblLossTotalArm.Name = "lblLossTotalArm";
            resources.ApplyResources(this.lblLossTotalArm, "lblLossTotalArm");
            this.lblLossTotalSys.Name = "lblLossTotalSys";
            resources.ApplyResources(this.lblLossTotalSys, "lblLossTotalSys");
            this.lblLossTotalArmbyModule.Name = "lblLossTotalArmbyModule";
            resources.ApplyResources(this.lblLossTotalArmbyModule, "lblLossTotalArmbyModule");
            this.lblLossTotalSysbyModule.Name = "lblLossTotalSysbyModule";
            resources.ApplyResources(this.lblLossTotalSysbyModule, "lblLossTotalSysbyModule");
            this.lblLossTotal.Name = "lblLossTotal";
            resources.ApplyResources(this.lblLossTotal, "lblLossTotal");
            this.lblCond.Name = "lblCond";
            resources.ApplyResources(this.lblCond, "lblCond");
            this.lblTurnOn.Name = "lblTurnOn";
            resources.ApplyResources(this.lblTurnOn, "lblTurnOn");
            this.lblTurnOff.Name = "lblTurnOff";
            resources.ApplyResources(this.lblTurnOff, "lblTurnOff");
            this.lblTjPeak.Name = "lblTjPeak";
            resources.ApplyResources(this.lblTjPeak, "lblTjPeak");
            this.lblTjAve.Name = "lblTjAve";
            resources.ApplyResources(this.lblTjAve, "lblTjAve");
            this.lblTjMin.Name = "lblTjMin";
            resources.ApplyResources(this.lblTjMin, "lblTjMin");
            this.lblDTj.Name = "lblDTj";
            resources.ApplyResources(this.lblDTj, "lblDTj");
            this.lblTcPeak.Name = "lblTcPeak";
            resources.ApplyResources(this.lblTcPeak, "lblTcPeak");
            this.lblTcAve.Name = "lblTcAve";
            resources.ApplyResources(this.lblTcAve, "lblTcAve");
            this.lblTfPeak.Name = "lblTfPeak";
            resources.ApplyResources(this.lblTfPeak, "lblTfPeak");
            this.lblTfAve.Name = "lblTfAve";
            resources.ApplyResources(this.lblTfAve, "lblTfAve");
            this.lblTa.Name = "lblTa";
            resources.ApplyResources(this.lblTa, "lblTa");
            foreach (System.Windows.Forms.Control c in this.tlpSummary.Controls)
            {
                c.AutoSize = true;
                c.Anchor = System.Windows.Forms.AnchorStyles.Left;
                if (this.tlpSummary.GetColumn(c) == 7) c.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            }
            // 
            // tlpGraph
            // 
            this.tlpGraph.ColumnCount = 2;
            this.tlpGraph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGraph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGraph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGraph.Controls.Add(this.picLossGraph, 0, 0);
            this.tlpGraph.Controls.Add(this.picTempGraph, 1, 0);
            this.tlpGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGraph.Name = "tlpGraph";
            this.picLossGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLossGraph.Name = "picLossGraph";
            this.picTempGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picTempGraph.Name = "picTempGraph";
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnExportCSV);
            this.pnlButtons.Name = "pnlButtons";
            this.btnClose.Name = "btnClose";
            this.btnClose.AutoSize = true;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnExportCSV.Name = "btnExportCSV";
            this.btnExportCSV.AutoSize = true;
            resources.ApplyResources(this.btnExportCSV, "btnExportCSV");
            this.btnExportCSV.Click += new System.EventHandler(this.btnExportCSV_Click);
            // 
            // ResultCycleModeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 720);
            this.Controls.Add(this.tlpGraph);
            this.Controls.Add(this.tlpSummary);
            this.Controls.Add(this.pnlButtons);
            this.Name = "ResultCycleModeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.tlpSummary.ResumeLayout(false);
            this.tlpSummary.PerformLayout();
            this.tlpGraph.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpSummary;
        private System.Windows.Forms.Label lblLossTotalArm;
        private System.Windows.Forms.Label lblLossTotalSys;
        private System.Windows.Forms.Label lblLossTotalArmbyModule;
        private System.Windows.Forms.Label lblLossTotalSysbyModule;
        private System.Windows.Forms.Label lblLossTotal;
        private System.Windows.Forms.Label lblCond;
        private System.Windows.Forms.Label lblTurnOn;
        private System.Windows.Forms.Label lblTurnOff;
        private System.Windows.Forms.Label lblTjPeak;
        private System.Windows.Forms.Label lblTjAve;
        private System.Windows.Forms.Label lblTjMin;
        private System.Windows.Forms.Label lblDTj;
        private System.Windows.Forms.Label lblTcPeak;
        private System.Windows.Forms.Label lblTcAve;
        private System.Windows.Forms.Label lblTfPeak;
        private System.Windows.Forms.Label lblTfAve;
        private System.Windows.Forms.Label lblTa;
        private System.Windows.Forms.TableLayoutPanel tlpGraph;
        private GraphPictureBoxLibrary.GraphPictureBox picLossGraph;
        private GraphPictureBoxLibrary.GraphPictureBox picTempGraph;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExportCSV;
    }
}
