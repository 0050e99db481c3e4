namespace AI_Arbiter {
    partial class ForceSel {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Key = new System.Windows.Forms.TextBox();
            this.cb_Type = new System.Windows.Forms.ComboBox();
            this.lst_Team = new System.Windows.Forms.ListView();
            this.ch_Name = new System.Windows.Forms.ColumnHeader();
            this.bn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "搜索：";
            // 
            // tb_Key
            // 
            this.tb_Key.Location = new System.Drawing.Point(50, 6);
            this.tb_Key.Name = "tb_Key";
            this.tb_Key.Size = new System.Drawing.Size(216, 21);
            this.tb_Key.TabIndex = 1;
            this.tb_Key.TextChanged += new System.EventHandler(this.tb_Key_TextChanged);
            // 
            // cb_Type
            // 
            this.cb_Type.FormattingEnabled = true;
            this.cb_Type.Location = new System.Drawing.Point(272, 7);
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.Size = new System.Drawing.Size(56, 20);
            this.cb_Type.TabIndex = 2;
            // 
            // lst_Team
            // 
            this.lst_Team.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Name});
            this.lst_Team.FullRowSelect = true;
            this.lst_Team.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lst_Team.HideSelection = false;
            this.lst_Team.LabelWrap = false;
            this.lst_Team.Location = new System.Drawing.Point(5, 33);
            this.lst_Team.MultiSelect = false;
            this.lst_Team.Name = "lst_Team";
            this.lst_Team.ShowGroups = false;
            this.lst_Team.Size = new System.Drawing.Size(323, 129);
            this.lst_Team.TabIndex = 3;
            this.lst_Team.UseCompatibleStateImageBehavior = false;
            this.lst_Team.View = System.Windows.Forms.View.Details;
            // 
            // ch_Name
            // 
            this.ch_Name.Text = "名称";
            this.ch_Name.Width = 160;
            // 
            // bn_OK
            // 
            this.bn_OK.Location = new System.Drawing.Point(253, 168);
            this.bn_OK.Name = "bn_OK";
            this.bn_OK.Size = new System.Drawing.Size(75, 23);
            this.bn_OK.TabIndex = 4;
            this.bn_OK.Text = "就是它了！";
            this.bn_OK.UseVisualStyleBackColor = true;
            this.bn_OK.Click += new System.EventHandler(this.bn_OK_Click);
            // 
            // ForceSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 196);
            this.Controls.Add(this.bn_OK);
            this.Controls.Add(this.lst_Team);
            this.Controls.Add(this.cb_Type);
            this.Controls.Add(this.tb_Key);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ForceSel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择特遣部队";
            this.Load += new System.EventHandler(this.ForceSel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_Key;
        private System.Windows.Forms.ComboBox cb_Type;
        private System.Windows.Forms.ListView lst_Team;
        private System.Windows.Forms.Button bn_OK;
        private System.Windows.Forms.ColumnHeader ch_Name;
    }
}
