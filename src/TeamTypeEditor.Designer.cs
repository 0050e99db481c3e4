namespace AI_Arbiter
{
    partial class TeamTypeEditor
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tv_List = new System.Windows.Forms.TreeView();
            this.pn_Buttons = new System.Windows.Forms.Panel();
            this.bn_New = new System.Windows.Forms.Button();
            this.bn_Delete = new System.Windows.Forms.Button();
            this.pg_Team = new System.Windows.Forms.PropertyGrid();
            this.pn_Pick = new System.Windows.Forms.Panel();
            this.bn_Script = new System.Windows.Forms.Button();
            this.bn_Force = new System.Windows.Forms.Button();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.pn_Buttons.SuspendLayout();
            this.pn_Pick.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.tv_List);
            this.splitContainer.Panel1.Controls.Add(this.pn_Buttons);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.pg_Team);
            this.splitContainer.Panel2.Controls.Add(this.pn_Pick);
            this.splitContainer.Size = new System.Drawing.Size(484, 276);
            this.splitContainer.SplitterDistance = 180;
            this.splitContainer.TabIndex = 0;
            // 
            // tv_List
            // 
            this.tv_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_List.HideSelection = false;
            this.tv_List.Location = new System.Drawing.Point(0, 0);
            this.tv_List.Name = "tv_List";
            this.tv_List.Size = new System.Drawing.Size(180, 247);
            this.tv_List.TabIndex = 0;
            this.tv_List.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_List_AfterSelect);
            // 
            // pn_Buttons
            // 
            this.pn_Buttons.Controls.Add(this.bn_Delete);
            this.pn_Buttons.Controls.Add(this.bn_New);
            this.pn_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pn_Buttons.Location = new System.Drawing.Point(0, 247);
            this.pn_Buttons.Name = "pn_Buttons";
            this.pn_Buttons.Size = new System.Drawing.Size(180, 29);
            this.pn_Buttons.TabIndex = 1;
            // 
            // bn_New
            // 
            this.bn_New.Location = new System.Drawing.Point(3, 3);
            this.bn_New.Name = "bn_New";
            this.bn_New.Size = new System.Drawing.Size(75, 23);
            this.bn_New.TabIndex = 0;
            this.bn_New.Text = "新建";
            this.bn_New.UseVisualStyleBackColor = true;
            this.bn_New.Click += new System.EventHandler(this.bn_New_Click);
            // 
            // bn_Delete
            // 
            this.bn_Delete.Location = new System.Drawing.Point(84, 3);
            this.bn_Delete.Name = "bn_Delete";
            this.bn_Delete.Size = new System.Drawing.Size(75, 23);
            this.bn_Delete.TabIndex = 1;
            this.bn_Delete.Text = "删除";
            this.bn_Delete.UseVisualStyleBackColor = true;
            this.bn_Delete.Click += new System.EventHandler(this.bn_Delete_Click);
            // 
            // pg_Team
            // 
            this.pg_Team.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pg_Team.Location = new System.Drawing.Point(0, 29);
            this.pg_Team.Name = "pg_Team";
            this.pg_Team.Size = new System.Drawing.Size(300, 247);
            this.pg_Team.TabIndex = 1;
            this.pg_Team.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pg_Team_PropertyValueChanged);
            // 
            // pn_Pick
            // 
            this.pn_Pick.Controls.Add(this.bn_Force);
            this.pn_Pick.Controls.Add(this.bn_Script);
            this.pn_Pick.Dock = System.Windows.Forms.DockStyle.Top;
            this.pn_Pick.Location = new System.Drawing.Point(0, 0);
            this.pn_Pick.Name = "pn_Pick";
            this.pn_Pick.Size = new System.Drawing.Size(300, 29);
            this.pn_Pick.TabIndex = 0;
            // 
            // bn_Script
            // 
            this.bn_Script.Location = new System.Drawing.Point(3, 3);
            this.bn_Script.Name = "bn_Script";
            this.bn_Script.Size = new System.Drawing.Size(75, 23);
            this.bn_Script.TabIndex = 0;
            this.bn_Script.Text = "脚本…";
            this.bn_Script.UseVisualStyleBackColor = true;
            this.bn_Script.Click += new System.EventHandler(this.bn_Script_Click);
            // 
            // bn_Force
            // 
            this.bn_Force.Location = new System.Drawing.Point(84, 3);
            this.bn_Force.Name = "bn_Force";
            this.bn_Force.Size = new System.Drawing.Size(75, 23);
            this.bn_Force.TabIndex = 1;
            this.bn_Force.Text = "特遣部队…";
            this.bn_Force.UseVisualStyleBackColor = true;
            this.bn_Force.Click += new System.EventHandler(this.bn_Force_Click);
            // 
            // TeamTypeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "TeamTypeEditor";
            this.Size = new System.Drawing.Size(484, 276);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.pn_Buttons.ResumeLayout(false);
            this.pn_Pick.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView tv_List;
        private System.Windows.Forms.Panel pn_Buttons;
        private System.Windows.Forms.Button bn_New;
        private System.Windows.Forms.Button bn_Delete;
        private System.Windows.Forms.PropertyGrid pg_Team;
        private System.Windows.Forms.Panel pn_Pick;
        private System.Windows.Forms.Button bn_Script;
        private System.Windows.Forms.Button bn_Force;
    }
}
