namespace IGBTSim
{
    partial class MainForm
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuLang = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangJapanese = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabSelectModule = new System.Windows.Forms.TabPage();
            this.selectModuleControl = new IGBTSim.Controls.SelectModuleControl();
            this.tabHeatSink = new System.Windows.Forms.TabPage();
            this.heatSinkControl = new IGBTSim.Controls.HeatSinkControl();
            this.tabSingleMode = new System.Windows.Forms.TabPage();
            this.singleModeControl = new IGBTSim.Controls.SingleModeControl();
            this.tabCycleMode = new System.Windows.Forms.TabPage();
            this.cycleModeControl = new IGBTSim.Controls.CycleModeControl();
            this.menuMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabSelectModule.SuspendLayout();
            this.tabCycleMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuLang });
            this.menuMain.Name = "menuMain";
            this.menuLang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuLangJapanese, this.menuLangEnglish, this.menuLangChinese });
            this.menuLang.Name = "menuLang";
            resources.ApplyResources(this.menuLang, "menuLang");
            this.menuLangJapanese.Name = "menuLangJapanese";
            resources.ApplyResources(this.menuLangJapanese, "menuLangJapanese");
            this.menuLangJapanese.Click += new System.EventHandler(this.menuLangJapanese_Click);
            this.menuLangEnglish.Name = "menuLangEnglish";
            resources.ApplyResources(this.menuLangEnglish, "menuLangEnglish");
            this.menuLangEnglish.Click += new System.EventHandler(this.menuLangEnglish_Click);
            this.menuLangChinese.Name = "menuLangChinese";
            resources.ApplyResources(this.menuLangChinese, "menuLangChinese");
            this.menuLangChinese.Click += new System.EventHandler(this.menuLangChinese_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabSelectModule);
            this.tabMain.Controls.Add(this.tabHeatSink);
            this.tabMain.Controls.Add(this.tabSingleMode);
            this.tabMain.Controls.Add(this.tabCycleMode);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            // 
            // tabSelectModule
            // 
            this.tabSelectModule.Controls.Add(this.selectModuleControl);
            this.tabSelectModule.Name = "tabSelectModule";
            this.tabSelectModule.Padding = new System.Windows.Forms.Padding(3);
            resources.ApplyResources(this.tabSelectModule, "tabSelectModule");
            this.selectModuleControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectModuleControl.Name = "selectModuleControl";
            // 
            // tabHeatSink
            // 
            this.tabHeatSink.Name = "tabHeatSink";
            this.tabHeatSink.Padding = new System.Windows.Forms.Padding(3);
            resources.ApplyResources(this.tabHeatSink, "tabHeatSink");
            this.tabHeatSink.Controls.Add(this.heatSinkControl);
            this.heatSinkControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heatSinkControl.Name = "heatSinkControl";
            // 
            // tabSingleMode
            // 
            this.tabSingleMode.Controls.Add(this.singleModeControl);
            this.tabSingleMode.Name = "tabSingleMode";
            this.tabSingleMode.Padding = new System.Windows.Forms.Padding(3);
            resources.ApplyResources(this.tabSingleMode, "tabSingleMode");
            this.singleModeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.singleModeControl.Name = "singleModeControl";
            // 
            // tabCycleMode
            // 
            this.tabCycleMode.Controls.Add(this.cycleModeControl);
            this.tabCycleMode.Name = "tabCycleMode";
            this.tabCycleMode.Padding = new System.Windows.Forms.Padding(3);
            resources.ApplyResources(this.tabCycleMode, "tabCycleMode");
            this.cycleModeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cycleModeControl.Name = "cycleModeControl";
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabSelectModule.ResumeLayout(false);
            this.tabCycleMode.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuLang;
        private System.Windows.Forms.ToolStripMenuItem menuLangJapanese;
        private System.Windows.Forms.ToolStripMenuItem menuLangEnglish;
        private System.Windows.Forms.ToolStripMenuItem menuLangChinese;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabSelectModule;
        private IGBTSim.Controls.SelectModuleControl selectModuleControl;
        private System.Windows.Forms.TabPage tabHeatSink;
        private IGBTSim.Controls.HeatSinkControl heatSinkControl;
        private System.Windows.Forms.TabPage tabSingleMode;
        private IGBTSim.Controls.SingleModeControl singleModeControl;
        private System.Windows.Forms.TabPage tabCycleMode;
        private IGBTSim.Controls.CycleModeControl cycleModeControl;
    }
}
