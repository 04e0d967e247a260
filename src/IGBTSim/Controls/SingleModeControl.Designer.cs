namespace IGBTSim.Controls
{
    partial class SingleModeControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleModeControl));
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblCircuit = new System.Windows.Forms.Label();
            this.comboCircuit = new System.Windows.Forms.ComboBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.comboMode = new System.Windows.Forms.ComboBox();
            this.chkSweep = new System.Windows.Forms.CheckBox();
            this.lblFo = new System.Windows.Forms.Label();
            this.txtFo = new System.Windows.Forms.TextBox();
            this.chkSweepFo = new System.Windows.Forms.CheckBox();
            this.lblIo = new System.Windows.Forms.Label();
            this.txtIo = new System.Windows.Forms.TextBox();
            this.chkSweepIo = new System.Windows.Forms.CheckBox();
            this.lblFsw = new System.Windows.Forms.Label();
            this.txtFsw = new System.Windows.Forms.TextBox();
            this.chkSweepFsw = new System.Windows.Forms.CheckBox();
            this.lblPf = new System.Windows.Forms.Label();
            this.txtPf = new System.Windows.Forms.TextBox();
            this.chkSweepPf = new System.Windows.Forms.CheckBox();
            this.lblModIdx = new System.Windows.Forms.Label();
            this.txtModIdx = new System.Windows.Forms.TextBox();
            this.chkSweepModIdx = new System.Windows.Forms.CheckBox();
            this.lblDuty = new System.Windows.Forms.Label();
            this.txtDuty = new System.Windows.Forms.TextBox();
            this.chkSweepDuty = new System.Windows.Forms.CheckBox();
            this.lblVdc = new System.Windows.Forms.Label();
            this.txtVdc = new System.Windows.Forms.TextBox();
            this.chkSweepVdc = new System.Windows.Forms.CheckBox();
            this.lblRgOn = new System.Windows.Forms.Label();
            this.txtRgOn = new System.Windows.Forms.TextBox();
            this.chkSweepRgOn = new System.Windows.Forms.CheckBox();
            this.lblRgOff = new System.Windows.Forms.Label();
            this.txtRgOff = new System.Windows.Forms.TextBox();
            this.chkSweepRgOff = new System.Windows.Forms.CheckBox();
            this.lblRgOnR = new System.Windows.Forms.Label();
            this.txtRgOnR = new System.Windows.Forms.TextBox();
            this.chkSweepRgOnR = new System.Windows.Forms.CheckBox();
            this.lblRgOffR = new System.Windows.Forms.Label();
            this.txtRgOffR = new System.Windows.Forms.TextBox();
            this.chkSweepRgOffR = new System.Windows.Forms.CheckBox();
            this.lblVgeMinus = new System.Windows.Forms.Label();
            this.txtVgeMinus = new System.Windows.Forms.TextBox();
            this.chkSweepVgeMinus = new System.Windows.Forms.CheckBox();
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
            this.lblParallel = new System.Windows.Forms.Label();
            this.txtParallel = new System.Windows.Forms.TextBox();
            this.chkTjDependency = new System.Windows.Forms.CheckBox();
            this.lblCalcTj = new System.Windows.Forms.Label();
            this.txtCalcTj = new System.Windows.Forms.TextBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            resources.ApplyResources(this.tblMain, "tblMain");
            this.tblMain.Name = "tblMain";
            this.tblMain.ColumnCount = 5;
            this.tblMain.RowCount = 15;
            this.tblMain.Controls.Add(this.lblCircuit, 0, 0);
            this.tblMain.Controls.Add(this.comboCircuit, 1, 0);
            this.tblMain.SetColumnSpan(this.comboCircuit, 2);
            this.tblMain.Controls.Add(this.lblMode, 0, 1);
            this.tblMain.Controls.Add(this.comboMode, 1, 1);
            this.tblMain.SetColumnSpan(this.comboMode, 2);
            this.tblMain.Controls.Add(this.chkSweep, 2, 2);
            this.tblMain.Controls.Add(this.lblFo, 0, 3);
            this.tblMain.Controls.Add(this.txtFo, 1, 3);
            this.tblMain.Controls.Add(this.chkSweepFo, 2, 3);
            this.tblMain.Controls.Add(this.lblIo, 0, 4);
            this.tblMain.Controls.Add(this.txtIo, 1, 4);
            this.tblMain.Controls.Add(this.chkSweepIo, 2, 4);
            this.tblMain.Controls.Add(this.lblFsw, 0, 5);
            this.tblMain.Controls.Add(this.txtFsw, 1, 5);
            this.tblMain.Controls.Add(this.chkSweepFsw, 2, 5);
            this.tblMain.Controls.Add(this.lblPf, 0, 6);
            this.tblMain.Controls.Add(this.txtPf, 1, 6);
            this.tblMain.Controls.Add(this.chkSweepPf, 2, 6);
            this.tblMain.Controls.Add(this.lblModIdx, 0, 7);
            this.tblMain.Controls.Add(this.txtModIdx, 1, 7);
            this.tblMain.Controls.Add(this.chkSweepModIdx, 2, 7);
            this.tblMain.Controls.Add(this.lblDuty, 0, 8);
            this.tblMain.Controls.Add(this.txtDuty, 1, 8);
            this.tblMain.Controls.Add(this.chkSweepDuty, 2, 8);
            this.tblMain.Controls.Add(this.lblVdc, 0, 9);
            this.tblMain.Controls.Add(this.txtVdc, 1, 9);
            this.tblMain.Controls.Add(this.chkSweepVdc, 2, 9);
            this.tblMain.Controls.Add(this.lblRgOn, 0, 10);
            this.tblMain.Controls.Add(this.txtRgOn, 1, 10);
            this.tblMain.Controls.Add(this.chkSweepRgOn, 2, 10);
            this.tblMain.Controls.Add(this.lblRgOff, 0, 11);
            this.tblMain.Controls.Add(this.txtRgOff, 1, 11);
            this.tblMain.Controls.Add(this.chkSweepRgOff, 2, 11);
            this.tblMain.Controls.Add(this.lblRgOnR, 0, 12);
            this.tblMain.Controls.Add(this.txtRgOnR, 1, 12);
            this.tblMain.Controls.Add(this.chkSweepRgOnR, 2, 12);
            this.tblMain.Controls.Add(this.lblRgOffR, 0, 13);
            this.tblMain.Controls.Add(this.txtRgOffR, 1, 13);
            this.tblMain.Controls.Add(this.chkSweepRgOffR, 2, 13);
            this.tblMain.Controls.Add(this.lblVgeMinus, 0, 14);
            this.tblMain.Controls.Add(this.txtVgeMinus, 1, 14);
            this.tblMain.Controls.Add(this.chkSweepVgeMinus, 2, 14);
            this.tblMain.Controls.Add(this.lblIGBTConduction, 3, 3);
            this.tblMain.Controls.Add(this.txtIGBTConduction, 4, 3);
            this.tblMain.Controls.Add(this.lblIGBTTurnOn, 3, 4);
            this.tblMain.Controls.Add(this.txtIGBTTurnOn, 4, 4);
            this.tblMain.Controls.Add(this.lblIGBTTurnOff, 3, 5);
            this.tblMain.Controls.Add(this.txtIGBTTurnOff, 4, 5);
            this.tblMain.Controls.Add(this.lblFWDConduction, 3, 6);
            this.tblMain.Controls.Add(this.txtFWDConduction, 4, 6);
            this.tblMain.Controls.Add(this.lblFWDRecovery, 3, 7);
            this.tblMain.Controls.Add(this.txtFWDRecovery, 4, 7);
            this.tblMain.Controls.Add(this.lblParallel, 3, 8);
            this.tblMain.Controls.Add(this.txtParallel, 4, 8);
            this.tblMain.Controls.Add(this.chkTjDependency, 3, 10);
            this.tblMain.SetColumnSpan(this.chkTjDependency, 2);
            this.tblMain.Controls.Add(this.lblCalcTj, 3, 11);
            this.tblMain.Controls.Add(this.txtCalcTj, 4, 11);
            this.tblMain.Controls.Add(this.btnCalculate, 4, 14);
            this.lblCircuit.Name = "lblCircuit";
            resources.ApplyResources(this.lblCircuit, "lblCircuit");
            this.comboCircuit.Name = "comboCircuit";
            resources.ApplyResources(this.comboCircuit, "comboCircuit");
            this.comboCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCircuit.SelectedIndexChanged += new System.EventHandler(this.comboCircuit_SelectedIndexChanged);
            this.lblMode.Name = "lblMode";
            resources.ApplyResources(this.lblMode, "lblMode");
            this.comboMode.Name = "comboMode";
            resources.ApplyResources(this.comboMode, "comboMode");
            this.comboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMode.SelectedIndexChanged += new System.EventHandler(this.modeItems_Changed);
            this.chkSweep.Name = "chkSweep";
            resources.ApplyResources(this.chkSweep, "chkSweep");
            this.chkSweep.CheckedChanged += new System.EventHandler(this.modeItems_Changed);
            this.lblFo.Name = "lblFo";
            resources.ApplyResources(this.lblFo, "lblFo");
            this.txtFo.Name = "txtFo";
            resources.ApplyResources(this.txtFo, "txtFo");
            this.chkSweepFo.Name = "chkSweepFo";
            this.chkSweepFo.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblIo.Name = "lblIo";
            resources.ApplyResources(this.lblIo, "lblIo");
            this.txtIo.Name = "txtIo";
            this.chkSweepIo.Name = "chkSweepIo";
            this.chkSweepIo.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblFsw.Name = "lblFsw";
            resources.ApplyResources(this.lblFsw, "lblFsw");
            this.txtFsw.Name = "txtFsw";
            resources.ApplyResources(this.txtFsw, "txtFsw");
            this.chkSweepFsw.Name = "chkSweepFsw";
            this.chkSweepFsw.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblPf.Name = "lblPf";
            resources.ApplyResources(this.lblPf, "lblPf");
            this.txtPf.Name = "txtPf";
            resources.ApplyResources(this.txtPf, "txtPf");
            this.chkSweepPf.Name = "chkSweepPf";
            this.chkSweepPf.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblModIdx.Name = "lblModIdx";
            resources.ApplyResources(this.lblModIdx, "lblModIdx");
            this.txtModIdx.Name = "txtModIdx";
            resources.ApplyResources(this.txtModIdx, "txtModIdx");
            this.chkSweepModIdx.Name = "chkSweepModIdx";
            this.chkSweepModIdx.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblDuty.Name = "lblDuty";
            resources.ApplyResources(this.lblDuty, "lblDuty");
            this.txtDuty.Name = "txtDuty";
            resources.ApplyResources(this.txtDuty, "txtDuty");
            this.chkSweepDuty.Name = "chkSweepDuty";
            this.chkSweepDuty.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblVdc.Name = "lblVdc";
            resources.ApplyResources(this.lblVdc, "lblVdc");
            this.txtVdc.Name = "txtVdc";
            this.chkSweepVdc.Name = "chkSweepVdc";
            this.chkSweepVdc.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblRgOn.Name = "lblRgOn";
            resources.ApplyResources(this.lblRgOn, "lblRgOn");
            this.txtRgOn.Name = "txtRgOn";
            this.chkSweepRgOn.Name = "chkSweepRgOn";
            this.chkSweepRgOn.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblRgOff.Name = "lblRgOff";
            resources.ApplyResources(this.lblRgOff, "lblRgOff");
            this.txtRgOff.Name = "txtRgOff";
            this.chkSweepRgOff.Name = "chkSweepRgOff";
            this.chkSweepRgOff.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblRgOnR.Name = "lblRgOnR";
            resources.ApplyResources(this.lblRgOnR, "lblRgOnR");
            this.txtRgOnR.Name = "txtRgOnR";
            this.chkSweepRgOnR.Name = "chkSweepRgOnR";
            this.chkSweepRgOnR.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblRgOffR.Name = "lblRgOffR";
            resources.ApplyResources(this.lblRgOffR, "lblRgOffR");
            this.txtRgOffR.Name = "txtRgOffR";
            this.chkSweepRgOffR.Name = "chkSweepRgOffR";
            this.chkSweepRgOffR.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblVgeMinus.Name = "lblVgeMinus";
            resources.ApplyResources(this.lblVgeMinus, "lblVgeMinus");
            this.txtVgeMinus.Name = "txtVgeMinus";
            resources.ApplyResources(this.txtVgeMinus, "txtVgeMinus");
            this.chkSweepVgeMinus.Name = "chkSweepVgeMinus";
            this.chkSweepVgeMinus.CheckedChanged += new System.EventHandler(this.chkSweepItem_CheckedChanged);
            this.lblIGBTConduction.Name = "lblIGBTConduction";
            resources.ApplyResources(this.lblIGBTConduction, "lblIGBTConduction");
            this.txtIGBTConduction.Name = "txtIGBTConduction";
            resources.ApplyResources(this.txtIGBTConduction, "txtIGBTConduction");
            this.lblIGBTTurnOn.Name = "lblIGBTTurnOn";
            resources.ApplyResources(this.lblIGBTTurnOn, "lblIGBTTurnOn");
            this.txtIGBTTurnOn.Name = "txtIGBTTurnOn";
            resources.ApplyResources(this.txtIGBTTurnOn, "txtIGBTTurnOn");
            this.lblIGBTTurnOff.Name = "lblIGBTTurnOff";
            resources.ApplyResources(this.lblIGBTTurnOff, "lblIGBTTurnOff");
            this.txtIGBTTurnOff.Name = "txtIGBTTurnOff";
            resources.ApplyResources(this.txtIGBTTurnOff, "txtIGBTTurnOff");
            this.lblFWDConduction.Name = "lblFWDConduction";
            resources.ApplyResources(this.lblFWDConduction, "lblFWDConduction");
            this.txtFWDConduction.Name = "txtFWDConduction";
            resources.ApplyResources(this.txtFWDConduction, "txtFWDConduction");
            this.lblFWDRecovery.Name = "lblFWDRecovery";
            resources.ApplyResources(this.lblFWDRecovery, "lblFWDRecovery");
            this.txtFWDRecovery.Name = "txtFWDRecovery";
            resources.ApplyResources(this.txtFWDRecovery, "txtFWDRecovery");
            this.lblParallel.Name = "lblParallel";
            resources.ApplyResources(this.lblParallel, "lblParallel");
            this.txtParallel.Name = "txtParallel";
            resources.ApplyResources(this.txtParallel, "txtParallel");
            this.chkTjDependency.Name = "chkTjDependency";
            resources.ApplyResources(this.chkTjDependency, "chkTjDependency");
            this.chkTjDependency.CheckedChanged += new System.EventHandler(this.modeItems_Changed);
            this.lblCalcTj.Name = "lblCalcTj";
            resources.ApplyResources(this.lblCalcTj, "lblCalcTj");
            this.txtCalcTj.Name = "txtCalcTj";
            resources.ApplyResources(this.txtCalcTj, "txtCalcTj");
            this.btnCalculate.Name = "btnCalculate";
            resources.ApplyResources(this.btnCalculate, "btnCalculate");
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // SingleModeControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.tblMain);
            this.Name = "SingleModeControl";
            resources.ApplyResources(this, "$this");
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Label lblCircuit;
        private System.Windows.Forms.ComboBox comboCircuit;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox comboMode;
        private System.Windows.Forms.CheckBox chkSweep;
        private System.Windows.Forms.Label lblFo;
        private System.Windows.Forms.TextBox txtFo;
        private System.Windows.Forms.CheckBox chkSweepFo;
        private System.Windows.Forms.Label lblIo;
        private System.Windows.Forms.TextBox txtIo;
        private System.Windows.Forms.CheckBox chkSweepIo;
        private System.Windows.Forms.Label lblFsw;
        private System.Windows.Forms.TextBox txtFsw;
        private System.Windows.Forms.CheckBox chkSweepFsw;
        private System.Windows.Forms.Label lblPf;
        private System.Windows.Forms.TextBox txtPf;
        private System.Windows.Forms.CheckBox chkSweepPf;
        private System.Windows.Forms.Label lblModIdx;
        private System.Windows.Forms.TextBox txtModIdx;
        private System.Windows.Forms.CheckBox chkSweepModIdx;
        private System.Windows.Forms.Label lblDuty;
        private System.Windows.Forms.TextBox txtDuty;
        private System.Windows.Forms.CheckBox chkSweepDuty;
        private System.Windows.Forms.Label lblVdc;
        private System.Windows.Forms.TextBox txtVdc;
        private System.Windows.Forms.CheckBox chkSweepVdc;
        private System.Windows.Forms.Label lblRgOn;
        private System.Windows.Forms.TextBox txtRgOn;
        private System.Windows.Forms.CheckBox chkSweepRgOn;
        private System.Windows.Forms.Label lblRgOff;
        private System.Windows.Forms.TextBox txtRgOff;
        private System.Windows.Forms.CheckBox chkSweepRgOff;
        private System.Windows.Forms.Label lblRgOnR;
        private System.Windows.Forms.TextBox txtRgOnR;
        private System.Windows.Forms.CheckBox chkSweepRgOnR;
        private System.Windows.Forms.Label lblRgOffR;
        private System.Windows.Forms.TextBox txtRgOffR;
        private System.Windows.Forms.CheckBox chkSweepRgOffR;
        private System.Windows.Forms.Label lblVgeMinus;
        private System.Windows.Forms.TextBox txtVgeMinus;
        private System.Windows.Forms.CheckBox chkSweepVgeMinus;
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
        private System.Windows.Forms.Label lblParallel;
        private System.Windows.Forms.TextBox txtParallel;
        private System.Windows.Forms.CheckBox chkTjDependency;
        private System.Windows.Forms.Label lblCalcTj;
        private System.Windows.Forms.TextBox txtCalcTj;
        private System.Windows.Forms.Button btnCalculate;
    }
}
