namespace AI_Arbiter
{
    public partial class Options
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_rules = new System.Windows.Forms.TextBox();
            this.tb_csf = new System.Windows.Forms.TextBox();
            this.openDlg = new System.Windows.Forms.OpenFileDialog();
            this.bn_Browse1 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Rules.ini位置：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ra2.csf位置：";
            // 
            // tb_rules
            // 
            this.tb_rules.Location = new System.Drawing.Point(113, 6);
            this.tb_rules.Name = "tb_rules";
            this.tb_rules.Size = new System.Drawing.Size(239, 21);
            this.tb_rules.TabIndex = 2;
            this.tb_rules.TextChanged += new System.EventHandler(this.tb_rules_TextChanged);
            // 
            // tb_csf
            // 
            this.tb_csf.Location = new System.Drawing.Point(113, 33);
            this.tb_csf.Name = "tb_csf";
            this.tb_csf.Size = new System.Drawing.Size(239, 21);
            this.tb_csf.TabIndex = 3;
            this.tb_csf.TextChanged += new System.EventHandler(this.tb_csf_TextChanged);
            // 
            // bn_Browse1
            // 
            this.bn_Browse1.BackColor = System.Drawing.SystemColors.Info;
            this.bn_Browse1.Location = new System.Drawing.Point(358, 6);
            this.bn_Browse1.Name = "bn_Browse1";
            this.bn_Browse1.Size = new System.Drawing.Size(22, 22);
            this.bn_Browse1.TabIndex = 4;
            this.bn_Browse1.Text = "...";
            this.bn_Browse1.UseVisualStyleBackColor = false;
            this.bn_Browse1.Click += new System.EventHandler(this.bn_Browse1_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Info;
            this.button1.Location = new System.Drawing.Point(358, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 5;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bn_Browse1);
            this.Controls.Add(this.tb_csf);
            this.Controls.Add(this.tb_rules);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Options";
            this.Size = new System.Drawing.Size(481, 326);
            this.Load += new System.EventHandler(this.Options_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_rules;
        private System.Windows.Forms.TextBox tb_csf;
        private System.Windows.Forms.OpenFileDialog openDlg;
        private System.Windows.Forms.Button bn_Browse1;
        private System.Windows.Forms.Button button1;
        #endregion
    }
}
