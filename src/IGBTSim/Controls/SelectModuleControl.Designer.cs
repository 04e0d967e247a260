namespace IGBTSim.Controls {
    partial class SelectModuleControl {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectModuleControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpInformation = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOnWeb = new System.Windows.Forms.Button();
            this.btnOnWebSite = new System.Windows.Forms.Button();
            this.btnOnTech = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lblInfoValPkg = new IGBTSim.Controls.NotLangChangeLabel(this.components);
            this.lblInfoPkg = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblInfoValIc = new IGBTSim.Controls.NotLangChangeLabel(this.components);
            this.lblInfoIc = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblInfoValVces = new IGBTSim.Controls.NotLangChangeLabel(this.components);
            this.lblInfoVces = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblInfoValCircuit = new IGBTSim.Controls.NotLangChangeLabel(this.components);
            this.lblInfoCircuit = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblInfoValSeries = new IGBTSim.Controls.NotLangChangeLabel(this.components);
            this.lblInfoSeries = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblInfoValType = new IGBTSim.Controls.NotLangChangeLabel(this.components);
            this.lblInfoType = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.picPkg = new System.Windows.Forms.PictureBox();
            this.grpSelectMdlType = new System.Windows.Forms.GroupBox();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnClearSeries = new System.Windows.Forms.Button();
            this.lblSeries = new System.Windows.Forms.Label();
            this.combSeries = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnClearVces = new System.Windows.Forms.Button();
            this.lblVces = new System.Windows.Forms.Label();
            this.combVces = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnClearIc = new System.Windows.Forms.Button();
            this.lblIc = new System.Windows.Forms.Label();
            this.combIc = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnClearCircuit = new System.Windows.Forms.Button();
            this.lblCircuit = new System.Windows.Forms.Label();
            this.combCircuit = new System.Windows.Forms.ComboBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.combMdlType = new System.Windows.Forms.ComboBox();
            this.lblMdlType = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.grpInformation.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPkg)).BeginInit();
            this.grpSelectMdlType.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpInformation);
            this.panel1.Controls.Add(this.grpSelectMdlType);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // grpInformation
            // 
            resources.ApplyResources(this.grpInformation, "grpInformation");
            this.grpInformation.Controls.Add(this.tableLayoutPanel2);
            this.grpInformation.Controls.Add(this.panel10);
            this.grpInformation.Controls.Add(this.panel9);
            this.grpInformation.Name = "grpInformation";
            this.grpInformation.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnOnWeb, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOnWebSite, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnOnTech, 1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnOnWeb
            // 
            resources.ApplyResources(this.btnOnWeb, "btnOnWeb");
            this.tableLayoutPanel2.SetColumnSpan(this.btnOnWeb, 2);
            this.btnOnWeb.Name = "btnOnWeb";
            this.btnOnWeb.UseVisualStyleBackColor = true;
            this.btnOnWeb.Click += new System.EventHandler(this.btnOnWeb_Click);
            // 
            // btnOnWebSite
            // 
            resources.ApplyResources(this.btnOnWebSite, "btnOnWebSite");
            this.btnOnWebSite.Name = "btnOnWebSite";
            this.btnOnWebSite.UseVisualStyleBackColor = true;
            this.btnOnWebSite.Click += new System.EventHandler(this.btnOnWebSite_Click);
            // 
            // btnOnTech
            // 
            resources.ApplyResources(this.btnOnTech, "btnOnTech");
            this.btnOnTech.Name = "btnOnTech";
            this.btnOnTech.UseVisualStyleBackColor = true;
            this.btnOnTech.Click += new System.EventHandler(this.btnOnTech_Click);
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.panel16);
            this.panel10.Controls.Add(this.panel15);
            this.panel10.Controls.Add(this.panel14);
            this.panel10.Controls.Add(this.panel13);
            this.panel10.Controls.Add(this.panel12);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Name = "panel10";
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Controls.Add(this.lblInfoValPkg);
            this.panel16.Controls.Add(this.lblInfoPkg);
            this.panel16.Name = "panel16";
            // 
            // lblInfoValPkg
            // 
            resources.ApplyResources(this.lblInfoValPkg, "lblInfoValPkg");
            this.lblInfoValPkg.Name = "lblInfoValPkg";
            // 
            // lblInfoPkg
            // 
            resources.ApplyResources(this.lblInfoPkg, "lblInfoPkg");
            this.lblInfoPkg.Name = "lblInfoPkg";
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Controls.Add(this.lblInfoValIc);
            this.panel15.Controls.Add(this.lblInfoIc);
            this.panel15.Name = "panel15";
            // 
            // lblInfoValIc
            // 
            resources.ApplyResources(this.lblInfoValIc, "lblInfoValIc");
            this.lblInfoValIc.Name = "lblInfoValIc";
            // 
            // lblInfoIc
            // 
            resources.ApplyResources(this.lblInfoIc, "lblInfoIc");
            this.lblInfoIc.Name = "lblInfoIc";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Controls.Add(this.lblInfoValVces);
            this.panel14.Controls.Add(this.lblInfoVces);
            this.panel14.Name = "panel14";
            // 
            // lblInfoValVces
            // 
            resources.ApplyResources(this.lblInfoValVces, "lblInfoValVces");
            this.lblInfoValVces.Name = "lblInfoValVces";
            // 
            // lblInfoVces
            // 
            resources.ApplyResources(this.lblInfoVces, "lblInfoVces");
            this.lblInfoVces.Name = "lblInfoVces";
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Controls.Add(this.lblInfoValCircuit);
            this.panel13.Controls.Add(this.lblInfoCircuit);
            this.panel13.Name = "panel13";
            // 
            // lblInfoValCircuit
            // 
            resources.ApplyResources(this.lblInfoValCircuit, "lblInfoValCircuit");
            this.lblInfoValCircuit.Name = "lblInfoValCircuit";
            // 
            // lblInfoCircuit
            // 
            resources.ApplyResources(this.lblInfoCircuit, "lblInfoCircuit");
            this.lblInfoCircuit.Name = "lblInfoCircuit";
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Controls.Add(this.lblInfoValSeries);
            this.panel12.Controls.Add(this.lblInfoSeries);
            this.panel12.Name = "panel12";
            // 
            // lblInfoValSeries
            // 
            resources.ApplyResources(this.lblInfoValSeries, "lblInfoValSeries");
            this.lblInfoValSeries.Name = "lblInfoValSeries";
            // 
            // lblInfoSeries
            // 
            resources.ApplyResources(this.lblInfoSeries, "lblInfoSeries");
            this.lblInfoSeries.Name = "lblInfoSeries";
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.lblInfoValType);
            this.panel11.Controls.Add(this.lblInfoType);
            this.panel11.Name = "panel11";
            // 
            // lblInfoValType
            // 
            resources.ApplyResources(this.lblInfoValType, "lblInfoValType");
            this.lblInfoValType.Name = "lblInfoValType";
            // 
            // lblInfoType
            // 
            resources.ApplyResources(this.lblInfoType, "lblInfoType");
            this.lblInfoType.Name = "lblInfoType";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.picPkg);
            this.panel9.Name = "panel9";
            // 
            // picPkg
            // 
            resources.ApplyResources(this.picPkg, "picPkg");
            this.picPkg.Name = "picPkg";
            this.picPkg.TabStop = false;
            // 
            // grpSelectMdlType
            // 
            resources.ApplyResources(this.grpSelectMdlType, "grpSelectMdlType");
            this.grpSelectMdlType.Controls.Add(this.btnClearAll);
            this.grpSelectMdlType.Controls.Add(this.btnNext);
            this.grpSelectMdlType.Controls.Add(this.tableLayoutPanel1);
            this.grpSelectMdlType.Controls.Add(this.panel8);
            this.grpSelectMdlType.Name = "grpSelectMdlType";
            this.grpSelectMdlType.TabStop = false;
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.ForeColor = System.Drawing.Color.Red;
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.btnClearSeries);
            this.panel4.Controls.Add(this.lblSeries);
            this.panel4.Controls.Add(this.combSeries);
            this.panel4.Name = "panel4";
            // 
            // btnClearSeries
            // 
            resources.ApplyResources(this.btnClearSeries, "btnClearSeries");
            this.btnClearSeries.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClearSeries.Name = "btnClearSeries";
            this.btnClearSeries.UseVisualStyleBackColor = true;
            this.btnClearSeries.Click += new System.EventHandler(this.btnClearSeries_Click);
            // 
            // lblSeries
            // 
            resources.ApplyResources(this.lblSeries, "lblSeries");
            this.lblSeries.Name = "lblSeries";
            // 
            // combSeries
            // 
            resources.ApplyResources(this.combSeries, "combSeries");
            this.combSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combSeries.FormattingEnabled = true;
            this.combSeries.Name = "combSeries";
            this.combSeries.SelectionChangeCommitted += new System.EventHandler(this.combSeries_SelectionChangeCommitted);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.btnClearVces);
            this.panel5.Controls.Add(this.lblVces);
            this.panel5.Controls.Add(this.combVces);
            this.panel5.Name = "panel5";
            // 
            // btnClearVces
            // 
            resources.ApplyResources(this.btnClearVces, "btnClearVces");
            this.btnClearVces.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClearVces.Name = "btnClearVces";
            this.btnClearVces.UseVisualStyleBackColor = true;
            this.btnClearVces.Click += new System.EventHandler(this.btnClearVces_Click);
            // 
            // lblVces
            // 
            resources.ApplyResources(this.lblVces, "lblVces");
            this.lblVces.Name = "lblVces";
            // 
            // combVces
            // 
            resources.ApplyResources(this.combVces, "combVces");
            this.combVces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combVces.FormattingEnabled = true;
            this.combVces.Name = "combVces";
            this.combVces.SelectionChangeCommitted += new System.EventHandler(this.combVces_SelectionChangeCommitted);
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.btnClearIc);
            this.panel7.Controls.Add(this.lblIc);
            this.panel7.Controls.Add(this.combIc);
            this.panel7.Name = "panel7";
            // 
            // btnClearIc
            // 
            resources.ApplyResources(this.btnClearIc, "btnClearIc");
            this.btnClearIc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClearIc.Name = "btnClearIc";
            this.btnClearIc.UseVisualStyleBackColor = true;
            this.btnClearIc.Click += new System.EventHandler(this.btnClearIc_Click);
            // 
            // lblIc
            // 
            resources.ApplyResources(this.lblIc, "lblIc");
            this.lblIc.Name = "lblIc";
            // 
            // combIc
            // 
            resources.ApplyResources(this.combIc, "combIc");
            this.combIc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combIc.FormattingEnabled = true;
            this.combIc.Name = "combIc";
            this.combIc.SelectionChangeCommitted += new System.EventHandler(this.combIc_SelectionChangeCommitted);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.btnClearCircuit);
            this.panel6.Controls.Add(this.lblCircuit);
            this.panel6.Controls.Add(this.combCircuit);
            this.panel6.Name = "panel6";
            // 
            // btnClearCircuit
            // 
            resources.ApplyResources(this.btnClearCircuit, "btnClearCircuit");
            this.btnClearCircuit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClearCircuit.Name = "btnClearCircuit";
            this.btnClearCircuit.UseVisualStyleBackColor = true;
            this.btnClearCircuit.Click += new System.EventHandler(this.btnClearCircuit_Click);
            // 
            // lblCircuit
            // 
            resources.ApplyResources(this.lblCircuit, "lblCircuit");
            this.lblCircuit.Name = "lblCircuit";
            // 
            // combCircuit
            // 
            resources.ApplyResources(this.combCircuit, "combCircuit");
            this.combCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combCircuit.FormattingEnabled = true;
            this.combCircuit.Name = "combCircuit";
            this.combCircuit.SelectionChangeCommitted += new System.EventHandler(this.combCircuit_SelectionChangeCommitted);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.combMdlType);
            this.panel8.Controls.Add(this.lblMdlType);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // combMdlType
            // 
            resources.ApplyResources(this.combMdlType, "combMdlType");
            this.combMdlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combMdlType.FormattingEnabled = true;
            this.combMdlType.Name = "combMdlType";
            this.combMdlType.SelectedValueChanged += new System.EventHandler(this.combMdlType_SelectedValueChanged);
            // 
            // lblMdlType
            // 
            resources.ApplyResources(this.lblMdlType, "lblMdlType");
            this.lblMdlType.ForeColor = System.Drawing.Color.Red;
            this.lblMdlType.Name = "lblMdlType";
            // 
            // SelectModuleControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(619, 428);
            this.Name = "SelectModuleControl";
            this.Load += new System.EventHandler(this.SelectModuleControl_Load);
            this.panel1.ResumeLayout(false);
            this.grpInformation.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPkg)).EndInit();
            this.grpSelectMdlType.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpInformation;
        private System.Windows.Forms.GroupBox grpSelectMdlType;
        private System.Windows.Forms.Label lblMdlType;
        private System.Windows.Forms.ComboBox combMdlType;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSeries;
        private System.Windows.Forms.ComboBox combSeries;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblCircuit;
        private System.Windows.Forms.ComboBox combCircuit;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblVces;
        private System.Windows.Forms.ComboBox combVces;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblIc;
        private System.Windows.Forms.ComboBox combIc;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox picPkg;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblInfoType;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lblInfoPkg;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label lblInfoIc;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblInfoVces;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lblInfoCircuit;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label lblInfoSeries;
        private System.Windows.Forms.Button btnOnWeb;
        private NotLangChangeLabel lblInfoValType;
        private NotLangChangeLabel lblInfoValSeries;
        private NotLangChangeLabel lblInfoValCircuit;
        private NotLangChangeLabel lblInfoValVces;
        private NotLangChangeLabel lblInfoValIc;
        private NotLangChangeLabel lblInfoValPkg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnOnWebSite;
        private System.Windows.Forms.Button btnOnTech;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnClearIc;
        private System.Windows.Forms.Button btnClearSeries;
        private System.Windows.Forms.Button btnClearVces;
        private System.Windows.Forms.Button btnClearCircuit;
    }
}
