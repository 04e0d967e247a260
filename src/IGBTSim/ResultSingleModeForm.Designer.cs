namespace IGBTSim
{
    partial class ResultSingleModeForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultSingleModeForm));
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.grpCond = new System.Windows.Forms.GroupBox();
            this.dgvCond = new System.Windows.Forms.DataGridView();
            this.grpLoss = new System.Windows.Forms.GroupBox();
            this.dgvLoss = new System.Windows.Forms.DataGridView();
            this.grpTemp = new System.Windows.Forms.GroupBox();
            this.dgvTemp = new System.Windows.Forms.DataGridView();
            this.lblTf = new IGBTSim.Controls.NotLangChangeLabel(this.components);
            this.graphLoss = new GraphPictureBoxLibrary.GraphPictureBox();
            this.graphTemp = new GraphPictureBoxLibrary.GraphPictureBox();
            this.tblMain.SuspendLayout();
            this.grpCond.SuspendLayout();
            this.grpLoss.SuspendLayout();
            this.grpTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.RowCount = 3;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.Controls.Add(this.grpCond, 0, 0);
            this.tblMain.Controls.Add(this.grpLoss, 1, 0);
            this.tblMain.Controls.Add(this.grpTemp, 1, 1);
            this.tblMain.Controls.Add(this.graphLoss, 0, 2);
            this.tblMain.Controls.Add(this.graphTemp, 1, 2);
            this.tblMain.SetRowSpan(this.grpCond, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Name = "tblMain";
            // 
            // grpCond, grpLoss, grpTemp
            // 
            this.grpCond.Controls.Add(this.dgvCond);
            this.grpCond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCond.Name = "grpCond";
            resources.ApplyResources(this.grpCond, "grpCond");
            this.dgvCond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCond.Name = "dgvCond";
            this.grpLoss.Controls.Add(this.dgvLoss);
            this.grpLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLoss.Name = "grpLoss";
            resources.ApplyResources(this.grpLoss, "grpLoss");
            this.dgvLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLoss.Name = "dgvLoss";
            this.grpTemp.Controls.Add(this.dgvTemp);
            this.grpTemp.Controls.Add(this.lblTf);
            this.grpTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTemp.Name = "grpTemp";
            resources.ApplyResources(this.grpTemp, "grpTemp");
            this.dgvTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemp.Name = "dgvTemp";
            this.lblTf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTf.Name = "lblTf";
            // 
            // graphLoss, graphTemp
            // 
            this.graphLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphLoss.Name = "graphLoss";
            this.graphTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphTemp.Name = "graphTemp";
            // 
            // ResultSingleModeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "ResultSingleModeForm";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.dgvCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphTemp)).EndInit();
            this.grpTemp.ResumeLayout(false);
            this.grpLoss.ResumeLayout(false);
            this.grpCond.ResumeLayout(false);
            this.tblMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.GroupBox grpCond;
        private System.Windows.Forms.DataGridView dgvCond;
        private System.Windows.Forms.GroupBox grpLoss;
        private System.Windows.Forms.DataGridView dgvLoss;
        private System.Windows.Forms.GroupBox grpTemp;
        private System.Windows.Forms.DataGridView dgvTemp;
        private IGBTSim.Controls.NotLangChangeLabel lblTf;
        private GraphPictureBoxLibrary.GraphPictureBox graphLoss;
        private GraphPictureBoxLibrary.GraphPictureBox graphTemp;
    }
}
