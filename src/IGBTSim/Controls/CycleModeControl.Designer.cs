namespace IGBTSim.Controls
{
    partial class CycleModeControl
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CycleModeControl));
            this.dgvCycle = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFsw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVdc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDuty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInsertCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpCond = new System.Windows.Forms.TableLayoutPanel();
            this.lblRgOn = new System.Windows.Forms.Label();
            this.txtRgOn = new System.Windows.Forms.TextBox();
            this.lblRgOff = new System.Windows.Forms.Label();
            this.txtRgOff = new System.Windows.Forms.TextBox();
            this.lblRgOnR = new System.Windows.Forms.Label();
            this.txtRgOnR = new System.Windows.Forms.TextBox();
            this.lblRgOffR = new System.Windows.Forms.Label();
            this.txtRgOffR = new System.Windows.Forms.TextBox();
            this.lblVgeMinus = new System.Windows.Forms.Label();
            this.txtVgeMinus = new System.Windows.Forms.TextBox();
            this.lblParallel = new System.Windows.Forms.Label();
            this.txtParallel = new System.Windows.Forms.TextBox();
            this.lblCalcTj = new System.Windows.Forms.Label();
            this.txtCalcTj = new System.Windows.Forms.TextBox();
            this.chkTjDependency = new System.Windows.Forms.CheckBox();
            this.lblIGBTConduction = new System.Windows.Forms.Label();
            this.txtIGBTConduction = new System.Windows.Forms.TextBox();
            this.lblIGBTTurnOn = new System.Windows.Forms.Label();
            this.txtIGBTTurnOn = new System.Windows.Forms.TextBox();
            this.lblIGBTTurnOff = new System.Windows.Forms.Label();
            this.txtIGBTTurnOff = new System.Windows.Forms.TextBox();
            this.lblFWDConduction = new System.Windows.Forms.Label();
            this.txtFWDConduction = new System.Windows.Forms.TextBox();
            this.lblFWDRecovery = new System.Windows.Forms.Label();
            this.txtFWDRecovery = new System.Windows.Forms.TextBox();
            this.chkCyclic = new System.Windows.Forms.CheckBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.btnDivide = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCycle)).BeginInit();
            this.cmsGrid.SuspendLayout();
            this.tlpCond.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCycle
            // 
            this.dgvCycle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo, this.colTime, this.colFo, this.colFsw, this.colIo, this.colPf, this.colModRate, this.colVdc, this.colMode, this.colDuty});
            this.dgvCycle.ContextMenuStrip = this.cmsGrid;
            this.dgvCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCycle.Name = "dgvCycle";
            this.dgvCycle.RowHeadersWidth = 24;
            this.dgvCycle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCycle.ColumnHeadersHeight = 48;
            this.dgvCycle.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCycle.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvCycle_RowsChanged);
            this.dgvCycle.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvCycle_RowsChanged);
            this.dgvCycle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvCycle_DataError);
            this.dgvCycle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCycle_CellFormatting);
            this.dgvCycle.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCycle_CellValueChanged);
            this.dgvCycle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCycle_EditingControlShowing);
            this.dgvCycle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCycle_KeyDown);
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.Width = 32;
            this.colNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTime.Name = "colTime";
            this.colTime.Width = 64;
            this.colTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFo.Name = "colFo";
            this.colFo.Width = 64;
            this.colFo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFsw.Name = "colFsw";
            this.colFsw.Width = 64;
            this.colFsw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIo.Name = "colIo";
            this.colIo.Width = 60;
            this.colIo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPf.Name = "colPf";
            this.colPf.Width = 54;
            this.colPf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModRate.Name = "colModRate";
            this.colModRate.Width = 64;
            this.colModRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVdc.Name = "colVdc";
            this.colVdc.Width = 54;
            this.colVdc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMode.Name = "colMode";
            this.colMode.Width = 180;
            this.colMode.DropDownWidth = 240;
            this.colMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colDuty.Name = "colDuty";
            this.colDuty.Width = 50;
            this.colDuty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsGrid
            // 
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy, this.menuCut, this.menuPaste, this.menuInsert, this.menuInsertCopy, this.menuClear, this.menuDelete});
            this.cmsGrid.Name = "cmsGrid";
            this.menuCopy.Name = "menuCopy";
            resources.ApplyResources(this.menuCopy, "menuCopy");
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            this.menuCut.Name = "menuCut";
            resources.ApplyResources(this.menuCut, "menuCut");
            this.menuCut.Click += new System.EventHandler(this.menuCut_Click);
            this.menuPaste.Name = "menuPaste";
            resources.ApplyResources(this.menuPaste, "menuPaste");
            this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
            this.menuInsert.Name = "menuInsert";
            resources.ApplyResources(this.menuInsert, "menuInsert");
            this.menuInsert.Click += new System.EventHandler(this.menuInsert_Click);
            this.menuInsertCopy.Name = "menuInsertCopy";
            resources.ApplyResources(this.menuInsertCopy, "menuInsertCopy");
            this.menuInsertCopy.Click += new System.EventHandler(this.menuInsertCopy_Click);
            this.menuClear.Name = "menuClear";
            resources.ApplyResources(this.menuClear, "menuClear");
            this.menuClear.Click += new System.EventHandler(this.menuClear_Click);
            this.menuDelete.Name = "menuDelete";
            resources.ApplyResources(this.menuDelete, "menuDelete");
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // tlpCond
            // 
            this.tlpCond.AutoSize = true;
            this.tlpCond.ColumnCount = 6;
            this.tlpCond.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpCond.Name = "tlpCond";
            this.tlpCond.Controls.Add(this.lblRgOn, 0, 0);
            this.tlpCond.Controls.Add(this.txtRgOn, 1, 0);
            this.tlpCond.Controls.Add(this.lblRgOff, 2, 0);
            this.tlpCond.Controls.Add(this.txtRgOff, 3, 0);
            this.tlpCond.Controls.Add(this.lblVgeMinus, 4, 0);
            this.tlpCond.Controls.Add(this.txtVgeMinus, 5, 0);
            this.tlpCond.Controls.Add(this.lblRgOnR, 0, 1);
            this.tlpCond.Controls.Add(this.txtRgOnR, 1, 1);
            this.tlpCond.Controls.Add(this.lblRgOffR, 2, 1);
            this.tlpCond.Controls.Add(this.txtRgOffR, 3, 1);
            this.tlpCond.Controls.Add(this.lblParallel, 4, 1);
            this.tlpCond.Controls.Add(this.txtParallel, 5, 1);
            this.tlpCond.Controls.Add(this.lblIGBTConduction, 0, 2);
            this.tlpCond.Controls.Add(this.txtIGBTConduction, 1, 2);
            this.tlpCond.Controls.Add(this.lblIGBTTurnOn, 2, 2);
            this.tlpCond.Controls.Add(this.txtIGBTTurnOn, 3, 2);
            this.tlpCond.Controls.Add(this.lblIGBTTurnOff, 4, 2);
            this.tlpCond.Controls.Add(this.txtIGBTTurnOff, 5, 2);
            this.tlpCond.Controls.Add(this.lblFWDConduction, 0, 3);
            this.tlpCond.Controls.Add(this.txtFWDConduction, 1, 3);
            this.tlpCond.Controls.Add(this.lblFWDRecovery, 2, 3);
            this.tlpCond.Controls.Add(this.txtFWDRecovery, 3, 3);
            this.tlpCond.Controls.Add(this.lblCalcTj, 4, 3);
            this.tlpCond.Controls.Add(this.txtCalcTj, 5, 3);
            this.tlpCond.Controls.Add(this.chkTjDependency, 0, 4);
            this.tlpCond.Controls.Add(this.chkCyclic, 2, 4);
            this.tlpCond.Controls.Add(this.btnCalculate, 4, 4);
            this.tlpCond.Controls.Add(this.btnDivide, 4, 5);
            this.tlpCond.SetColumnSpan(this.chkTjDependency, 2);
            this.tlpCond.SetColumnSpan(this.chkCyclic, 2);
            this.tlpCond.SetColumnSpan(this.btnCalculate, 2);
            this.tlpCond.SetColumnSpan(this.btnDivide, 2);
            foreach (System.Windows.Forms.Control c in this.tlpCond.Controls)
            {
                if (c is System.Windows.Forms.TextBox) c.Width = 60;
                else if (c is System.Windows.Forms.Button) c.Width = 120;
                else { c.AutoSize = true; c.Anchor = System.Windows.Forms.AnchorStyles.Left; }
            }
            this.lblRgOn.Name = "lblRgOn";
            resources.ApplyResources(this.lblRgOn, "lblRgOn");
            this.txtRgOn.Name = "txtRgOn";
            this.lblRgOff.Name = "lblRgOff";
            resources.ApplyResources(this.lblRgOff, "lblRgOff");
            this.txtRgOff.Name = "txtRgOff";
            this.lblRgOnR.Name = "lblRgOnR";
            resources.ApplyResources(this.lblRgOnR, "lblRgOnR");
            this.txtRgOnR.Name = "txtRgOnR";
            this.lblRgOffR.Name = "lblRgOffR";
            resources.ApplyResources(this.lblRgOffR, "lblRgOffR");
            this.txtRgOffR.Name = "txtRgOffR";
            this.lblVgeMinus.Name = "lblVgeMinus";
            resources.ApplyResources(this.lblVgeMinus, "lblVgeMinus");
            this.txtVgeMinus.Name = "txtVgeMinus";
            this.txtVgeMinus.Text = "-15";
            this.lblParallel.Name = "lblParallel";
            resources.ApplyResources(this.lblParallel, "lblParallel");
            this.txtParallel.Name = "txtParallel";
            this.txtParallel.Text = "1";
            this.lblCalcTj.Name = "lblCalcTj";
            resources.ApplyResources(this.lblCalcTj, "lblCalcTj");
            this.txtCalcTj.Name = "txtCalcTj";
            this.txtCalcTj.Text = "125";
            this.chkTjDependency.Name = "chkTjDependency";
            resources.ApplyResources(this.chkTjDependency, "chkTjDependency");
            this.chkTjDependency.CheckedChanged += new System.EventHandler(this.chkTjDependency_CheckedChanged);
            this.lblIGBTConduction.Name = "lblIGBTConduction";
            resources.ApplyResources(this.lblIGBTConduction, "lblIGBTConduction");
            this.txtIGBTConduction.Name = "txtIGBTConduction";
            this.txtIGBTConduction.Text = "1";
            this.lblIGBTTurnOn.Name = "lblIGBTTurnOn";
            resources.ApplyResources(this.lblIGBTTurnOn, "lblIGBTTurnOn");
            this.txtIGBTTurnOn.Name = "txtIGBTTurnOn";
            this.txtIGBTTurnOn.Text = "1";
            this.lblIGBTTurnOff.Name = "lblIGBTTurnOff";
            resources.ApplyResources(this.lblIGBTTurnOff, "lblIGBTTurnOff");
            this.txtIGBTTurnOff.Name = "txtIGBTTurnOff";
            this.txtIGBTTurnOff.Text = "1";
            this.lblFWDConduction.Name = "lblFWDConduction";
            resources.ApplyResources(this.lblFWDConduction, "lblFWDConduction");
            this.txtFWDConduction.Name = "txtFWDConduction";
            this.txtFWDConduction.Text = "1";
            this.lblFWDRecovery.Name = "lblFWDRecovery";
            resources.ApplyResources(this.lblFWDRecovery, "lblFWDRecovery");
            this.txtFWDRecovery.Name = "txtFWDRecovery";
            this.txtFWDRecovery.Text = "1";
            this.chkCyclic.Name = "chkCyclic";
            resources.ApplyResources(this.chkCyclic, "chkCyclic");
            this.btnCalculate.Name = "btnCalculate";
            resources.ApplyResources(this.btnCalculate, "btnCalculate");
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            this.btnDivide.Name = "btnDivide";
            resources.ApplyResources(this.btnDivide, "btnDivide");
            this.btnDivide.Click += new System.EventHandler(this.btnDivide_Click);
            // 
            // CycleModeControl
            // 
            this.Controls.Add(this.dgvCycle);
            this.Controls.Add(this.tlpCond);
            this.Name = "CycleModeControl";
            this.Size = new System.Drawing.Size(740, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCycle)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            this.tlpCond.ResumeLayout(false);
            this.tlpCond.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFsw;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPf;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVdc;
        private System.Windows.Forms.DataGridViewComboBoxColumn colMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDuty;
        private System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuCut;
        private System.Windows.Forms.ToolStripMenuItem menuPaste;
        private System.Windows.Forms.ToolStripMenuItem menuInsert;
        private System.Windows.Forms.ToolStripMenuItem menuInsertCopy;
        private System.Windows.Forms.ToolStripMenuItem menuClear;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.TableLayoutPanel tlpCond;
        private System.Windows.Forms.Label lblRgOn;
        private System.Windows.Forms.TextBox txtRgOn;
        private System.Windows.Forms.Label lblRgOff;
        private System.Windows.Forms.TextBox txtRgOff;
        private System.Windows.Forms.Label lblRgOnR;
        private System.Windows.Forms.TextBox txtRgOnR;
        private System.Windows.Forms.Label lblRgOffR;
        private System.Windows.Forms.TextBox txtRgOffR;
        private System.Windows.Forms.Label lblVgeMinus;
        private System.Windows.Forms.TextBox txtVgeMinus;
        private System.Windows.Forms.Label lblParallel;
        private System.Windows.Forms.TextBox txtParallel;
        private System.Windows.Forms.Label lblCalcTj;
        private System.Windows.Forms.TextBox txtCalcTj;
        private System.Windows.Forms.CheckBox chkTjDependency;
        private System.Windows.Forms.Label lblIGBTConduction;
        private System.Windows.Forms.TextBox txtIGBTConduction;
        private System.Windows.Forms.Label lblIGBTTurnOn;
        private System.Windows.Forms.TextBox txtIGBTTurnOn;
        private System.Windows.Forms.Label lblIGBTTurnOff;
        private System.Windows.Forms.TextBox txtIGBTTurnOff;
        private System.Windows.Forms.Label lblFWDConduction;
        private System.Windows.Forms.TextBox txtFWDConduction;
        private System.Windows.Forms.Label lblFWDRecovery;
        private System.Windows.Forms.TextBox txtFWDRecovery;
        private System.Windows.Forms.CheckBox chkCyclic;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Button btnDivide;
    }
}
