namespace IGBTSim.Controls
{
    partial class HeatSinkControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSinkControl));
            this.grpRthcf = new System.Windows.Forms.GroupBox();
            this.tblRthcf = new System.Windows.Forms.TableLayoutPanel();
            this.lblRthcfT1 = new System.Windows.Forms.Label();
            this.txtRthcfT1 = new System.Windows.Forms.TextBox();
            this.lblRthcfD1 = new System.Windows.Forms.Label();
            this.txtRthcfD1 = new System.Windows.Forms.TextBox();
            this.lblRthcfT2 = new System.Windows.Forms.Label();
            this.txtRthcfT2 = new System.Windows.Forms.TextBox();
            this.lblRthcfD2 = new System.Windows.Forms.Label();
            this.txtRthcfD2 = new System.Windows.Forms.TextBox();
            this.lblRthcfT5 = new System.Windows.Forms.Label();
            this.txtRthcfT5 = new System.Windows.Forms.TextBox();
            this.lblRthcfD5 = new System.Windows.Forms.Label();
            this.txtRthcfD5 = new System.Windows.Forms.TextBox();
            this.grpCooling = new System.Windows.Forms.GroupBox();
            this.tblCooling = new System.Windows.Forms.TableLayoutPanel();
            this.rdoFixedTc = new System.Windows.Forms.RadioButton();
            this.txtFixedTc = new System.Windows.Forms.TextBox();
            this.rdoFixedTf = new System.Windows.Forms.RadioButton();
            this.txtFixedTf = new System.Windows.Forms.TextBox();
            this.rdoUserDefinedHeatsink = new System.Windows.Forms.RadioButton();
            this.grpHeatsink = new System.Windows.Forms.GroupBox();
            this.tblHeatsink = new System.Windows.Forms.TableLayoutPanel();
            this.lblTa = new System.Windows.Forms.Label();
            this.txtTa = new System.Windows.Forms.TextBox();
            this.rdoConstRth = new System.Windows.Forms.RadioButton();
            this.txtConstRth = new System.Windows.Forms.TextBox();
            this.rdoUserDefinedRth = new System.Windows.Forms.RadioButton();
            this.lblR1 = new System.Windows.Forms.Label();
            this.txtR1 = new System.Windows.Forms.TextBox();
            this.lblT1 = new System.Windows.Forms.Label();
            this.txtT1 = new System.Windows.Forms.TextBox();
            this.lblR2 = new System.Windows.Forms.Label();
            this.txtR2 = new System.Windows.Forms.TextBox();
            this.lblT2 = new System.Windows.Forms.Label();
            this.txtT2 = new System.Windows.Forms.TextBox();
            this.lblR3 = new System.Windows.Forms.Label();
            this.txtR3 = new System.Windows.Forms.TextBox();
            this.lblT3 = new System.Windows.Forms.Label();
            this.txtT3 = new System.Windows.Forms.TextBox();
            this.lblR4 = new System.Windows.Forms.Label();
            this.txtR4 = new System.Windows.Forms.TextBox();
            this.lblT4 = new System.Windows.Forms.Label();
            this.txtT4 = new System.Windows.Forms.TextBox();
            this.grpRthcf.SuspendLayout();
            this.tblRthcf.SuspendLayout();
            this.grpCooling.SuspendLayout();
            this.tblCooling.SuspendLayout();
            this.grpHeatsink.SuspendLayout();
            this.tblHeatsink.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRthcf
            // 
            resources.ApplyResources(this.grpRthcf, "grpRthcf");
            this.grpRthcf.Controls.Add(this.tblRthcf);
            this.grpRthcf.Name = "grpRthcf";
            this.tblRthcf.AutoSize = true;
            this.tblRthcf.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblRthcf.Name = "tblRthcf";
            this.tblRthcf.Controls.Add(this.lblRthcfT1, 0, 0);
            this.tblRthcf.Controls.Add(this.txtRthcfT1, 1, 0);
            this.tblRthcf.Controls.Add(this.lblRthcfD1, 0, 1);
            this.tblRthcf.Controls.Add(this.txtRthcfD1, 1, 1);
            this.tblRthcf.Controls.Add(this.lblRthcfT2, 0, 2);
            this.tblRthcf.Controls.Add(this.txtRthcfT2, 1, 2);
            this.tblRthcf.Controls.Add(this.lblRthcfD2, 0, 3);
            this.tblRthcf.Controls.Add(this.txtRthcfD2, 1, 3);
            this.tblRthcf.Controls.Add(this.lblRthcfT5, 0, 4);
            this.tblRthcf.Controls.Add(this.txtRthcfT5, 1, 4);
            this.tblRthcf.Controls.Add(this.lblRthcfD5, 0, 5);
            this.tblRthcf.Controls.Add(this.txtRthcfD5, 1, 5);
            this.lblRthcfT1.Name = "lblRthcfT1";
            resources.ApplyResources(this.lblRthcfT1, "lblRthcfT1");
            this.txtRthcfT1.Name = "txtRthcfT1";
            this.lblRthcfD1.Name = "lblRthcfD1";
            resources.ApplyResources(this.lblRthcfD1, "lblRthcfD1");
            this.txtRthcfD1.Name = "txtRthcfD1";
            this.lblRthcfT2.Name = "lblRthcfT2";
            resources.ApplyResources(this.lblRthcfT2, "lblRthcfT2");
            this.txtRthcfT2.Name = "txtRthcfT2";
            this.lblRthcfD2.Name = "lblRthcfD2";
            resources.ApplyResources(this.lblRthcfD2, "lblRthcfD2");
            this.txtRthcfD2.Name = "txtRthcfD2";
            this.lblRthcfT5.Name = "lblRthcfT5";
            resources.ApplyResources(this.lblRthcfT5, "lblRthcfT5");
            this.txtRthcfT5.Name = "txtRthcfT5";
            this.lblRthcfD5.Name = "lblRthcfD5";
            resources.ApplyResources(this.lblRthcfD5, "lblRthcfD5");
            this.txtRthcfD5.Name = "txtRthcfD5";
            // 
            // grpCooling
            // 
            resources.ApplyResources(this.grpCooling, "grpCooling");
            this.grpCooling.Controls.Add(this.tblCooling);
            this.grpCooling.Name = "grpCooling";
            this.tblCooling.AutoSize = true;
            this.tblCooling.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblCooling.Name = "tblCooling";
            this.tblCooling.Controls.Add(this.rdoFixedTc, 0, 0);
            this.tblCooling.Controls.Add(this.txtFixedTc, 1, 0);
            this.tblCooling.Controls.Add(this.rdoFixedTf, 0, 1);
            this.tblCooling.Controls.Add(this.txtFixedTf, 1, 1);
            this.tblCooling.Controls.Add(this.rdoUserDefinedHeatsink, 0, 2);
            this.tblCooling.Controls.Add(this.grpHeatsink, 0, 3);
            this.tblCooling.SetColumnSpan(this.grpHeatsink, 2);
            this.rdoFixedTc.Name = "rdoFixedTc";
            resources.ApplyResources(this.rdoFixedTc, "rdoFixedTc");
            this.rdoFixedTc.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.txtFixedTc.Name = "txtFixedTc";
            resources.ApplyResources(this.txtFixedTc, "txtFixedTc");
            this.rdoFixedTf.Name = "rdoFixedTf";
            resources.ApplyResources(this.rdoFixedTf, "rdoFixedTf");
            this.rdoFixedTf.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.txtFixedTf.Name = "txtFixedTf";
            resources.ApplyResources(this.txtFixedTf, "txtFixedTf");
            this.rdoUserDefinedHeatsink.Checked = true;
            this.rdoUserDefinedHeatsink.Name = "rdoUserDefinedHeatsink";
            resources.ApplyResources(this.rdoUserDefinedHeatsink, "rdoUserDefinedHeatsink");
            this.rdoUserDefinedHeatsink.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // grpHeatsink
            // 
            resources.ApplyResources(this.grpHeatsink, "grpHeatsink");
            this.grpHeatsink.Controls.Add(this.tblHeatsink);
            this.grpHeatsink.Name = "grpHeatsink";
            this.tblHeatsink.AutoSize = true;
            this.tblHeatsink.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblHeatsink.Name = "tblHeatsink";
            this.tblHeatsink.Controls.Add(this.lblTa, 0, 0);
            this.tblHeatsink.Controls.Add(this.txtTa, 1, 0);
            this.tblHeatsink.Controls.Add(this.rdoConstRth, 0, 1);
            this.tblHeatsink.Controls.Add(this.txtConstRth, 1, 1);
            this.tblHeatsink.Controls.Add(this.rdoUserDefinedRth, 0, 2);
            this.tblHeatsink.Controls.Add(this.lblR1, 0, 3);
            this.tblHeatsink.Controls.Add(this.txtR1, 1, 3);
            this.tblHeatsink.Controls.Add(this.lblT1, 2, 3);
            this.tblHeatsink.Controls.Add(this.txtT1, 3, 3);
            this.tblHeatsink.Controls.Add(this.lblR2, 0, 4);
            this.tblHeatsink.Controls.Add(this.txtR2, 1, 4);
            this.tblHeatsink.Controls.Add(this.lblT2, 2, 4);
            this.tblHeatsink.Controls.Add(this.txtT2, 3, 4);
            this.tblHeatsink.Controls.Add(this.lblR3, 0, 5);
            this.tblHeatsink.Controls.Add(this.txtR3, 1, 5);
            this.tblHeatsink.Controls.Add(this.lblT3, 2, 5);
            this.tblHeatsink.Controls.Add(this.txtT3, 3, 5);
            this.tblHeatsink.Controls.Add(this.lblR4, 0, 6);
            this.tblHeatsink.Controls.Add(this.txtR4, 1, 6);
            this.tblHeatsink.Controls.Add(this.lblT4, 2, 6);
            this.tblHeatsink.Controls.Add(this.txtT4, 3, 6);
            this.tblHeatsink.SetColumnSpan(this.rdoUserDefinedRth, 2);
            this.lblTa.Name = "lblTa";
            resources.ApplyResources(this.lblTa, "lblTa");
            this.txtTa.Name = "txtTa";
            resources.ApplyResources(this.txtTa, "txtTa");
            this.rdoConstRth.Checked = true;
            this.rdoConstRth.Name = "rdoConstRth";
            resources.ApplyResources(this.rdoConstRth, "rdoConstRth");
            this.rdoConstRth.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.txtConstRth.Name = "txtConstRth";
            resources.ApplyResources(this.txtConstRth, "txtConstRth");
            this.rdoUserDefinedRth.Name = "rdoUserDefinedRth";
            resources.ApplyResources(this.rdoUserDefinedRth, "rdoUserDefinedRth");
            this.rdoUserDefinedRth.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.lblR1.Name = "lblR1";
            resources.ApplyResources(this.lblR1, "lblR1");
            this.txtR1.Name = "txtR1";
            resources.ApplyResources(this.txtR1, "txtR1");
            this.lblT1.Name = "lblT1";
            resources.ApplyResources(this.lblT1, "lblT1");
            this.txtT1.Name = "txtT1";
            resources.ApplyResources(this.txtT1, "txtT1");
            this.lblR2.Name = "lblR2";
            resources.ApplyResources(this.lblR2, "lblR2");
            this.txtR2.Name = "txtR2";
            resources.ApplyResources(this.txtR2, "txtR2");
            this.lblT2.Name = "lblT2";
            resources.ApplyResources(this.lblT2, "lblT2");
            this.txtT2.Name = "txtT2";
            resources.ApplyResources(this.txtT2, "txtT2");
            this.lblR3.Name = "lblR3";
            resources.ApplyResources(this.lblR3, "lblR3");
            this.txtR3.Name = "txtR3";
            resources.ApplyResources(this.txtR3, "txtR3");
            this.lblT3.Name = "lblT3";
            resources.ApplyResources(this.lblT3, "lblT3");
            this.txtT3.Name = "txtT3";
            resources.ApplyResources(this.txtT3, "txtT3");
            this.lblR4.Name = "lblR4";
            resources.ApplyResources(this.lblR4, "lblR4");
            this.txtR4.Name = "txtR4";
            resources.ApplyResources(this.txtR4, "txtR4");
            this.lblT4.Name = "lblT4";
            resources.ApplyResources(this.lblT4, "lblT4");
            this.txtT4.Name = "txtT4";
            resources.ApplyResources(this.txtT4, "txtT4");
            // 
            // HeatSinkControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpCooling);
            this.Controls.Add(this.grpRthcf);
            this.Name = "HeatSinkControl";
            resources.ApplyResources(this, "$this");
            this.tblHeatsink.ResumeLayout(false);
            this.tblHeatsink.PerformLayout();
            this.grpHeatsink.ResumeLayout(false);
            this.grpHeatsink.PerformLayout();
            this.tblCooling.ResumeLayout(false);
            this.tblCooling.PerformLayout();
            this.grpCooling.ResumeLayout(false);
            this.grpCooling.PerformLayout();
            this.tblRthcf.ResumeLayout(false);
            this.tblRthcf.PerformLayout();
            this.grpRthcf.ResumeLayout(false);
            this.grpRthcf.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpRthcf;
        private System.Windows.Forms.TableLayoutPanel tblRthcf;
        private System.Windows.Forms.Label lblRthcfT1;
        private System.Windows.Forms.TextBox txtRthcfT1;
        private System.Windows.Forms.Label lblRthcfD1;
        private System.Windows.Forms.TextBox txtRthcfD1;
        private System.Windows.Forms.Label lblRthcfT2;
        private System.Windows.Forms.TextBox txtRthcfT2;
        private System.Windows.Forms.Label lblRthcfD2;
        private System.Windows.Forms.TextBox txtRthcfD2;
        private System.Windows.Forms.Label lblRthcfT5;
        private System.Windows.Forms.TextBox txtRthcfT5;
        private System.Windows.Forms.Label lblRthcfD5;
        private System.Windows.Forms.TextBox txtRthcfD5;
        private System.Windows.Forms.GroupBox grpCooling;
        private System.Windows.Forms.TableLayoutPanel tblCooling;
        private System.Windows.Forms.RadioButton rdoFixedTc;
        private System.Windows.Forms.TextBox txtFixedTc;
        private System.Windows.Forms.RadioButton rdoFixedTf;
        private System.Windows.Forms.TextBox txtFixedTf;
        private System.Windows.Forms.RadioButton rdoUserDefinedHeatsink;
        private System.Windows.Forms.GroupBox grpHeatsink;
        private System.Windows.Forms.TableLayoutPanel tblHeatsink;
        private System.Windows.Forms.Label lblTa;
        private System.Windows.Forms.TextBox txtTa;
        private System.Windows.Forms.RadioButton rdoConstRth;
        private System.Windows.Forms.TextBox txtConstRth;
        private System.Windows.Forms.RadioButton rdoUserDefinedRth;
        private System.Windows.Forms.Label lblR1;
        private System.Windows.Forms.TextBox txtR1;
        private System.Windows.Forms.Label lblT1;
        private System.Windows.Forms.TextBox txtT1;
        private System.Windows.Forms.Label lblR2;
        private System.Windows.Forms.TextBox txtR2;
        private System.Windows.Forms.Label lblT2;
        private System.Windows.Forms.TextBox txtT2;
        private System.Windows.Forms.Label lblR3;
        private System.Windows.Forms.TextBox txtR3;
        private System.Windows.Forms.Label lblT3;
        private System.Windows.Forms.TextBox txtT3;
        private System.Windows.Forms.Label lblR4;
        private System.Windows.Forms.TextBox txtR4;
        private System.Windows.Forms.Label lblT4;
        private System.Windows.Forms.TextBox txtT4;
    }
}
