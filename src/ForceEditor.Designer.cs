namespace AI_Arbiter
{
    partial class ForceEditor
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
            this.pn_Name = new System.Windows.Forms.Panel();
            this.lb_Name = new System.Windows.Forms.Label();
            this.tb_Name = new System.Windows.Forms.TextBox();
            this.lb_Group = new System.Windows.Forms.Label();
            this.nud_Group = new System.Windows.Forms.NumericUpDown();
            this.lv_Entries = new System.Windows.Forms.ListView();
            this.ch_Key = new System.Windows.Forms.ColumnHeader();
            this.ch_Count = new System.Windows.Forms.ColumnHeader();
            this.ch_Unit = new System.Windows.Forms.ColumnHeader();
            this.ch_UIName = new System.Windows.Forms.ColumnHeader();
            this.pn_Entry = new System.Windows.Forms.Panel();
            this.nud_Count = new System.Windows.Forms.NumericUpDown();
            this.cb_Unit = new System.Windows.Forms.ComboBox();
            this.bn_Add = new System.Windows.Forms.Button();
            this.bn_Insert = new System.Windows.Forms.Button();
            this.bn_Remove = new System.Windows.Forms.Button();
            this.bn_Up = new System.Windows.Forms.Button();
            this.bn_Down = new System.Windows.Forms.Button();
            this.bn_Update = new System.Windows.Forms.Button();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.pn_Buttons.SuspendLayout();
            this.pn_Name.SuspendLayout();
            this.pn_Entry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Count)).BeginInit();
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
            this.splitContainer.Panel2.Controls.Add(this.lv_Entries);
            this.splitContainer.Panel2.Controls.Add(this.pn_Name);
            this.splitContainer.Panel2.Controls.Add(this.pn_Entry);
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
            // pn_Name
            // 
            this.pn_Name.Controls.Add(this.nud_Group);
            this.pn_Name.Controls.Add(this.lb_Group);
            this.pn_Name.Controls.Add(this.tb_Name);
            this.pn_Name.Controls.Add(this.lb_Name);
            this.pn_Name.Dock = System.Windows.Forms.DockStyle.Top;
            this.pn_Name.Location = new System.Drawing.Point(0, 0);
            this.pn_Name.Name = "pn_Name";
            this.pn_Name.Size = new System.Drawing.Size(300, 29);
            this.pn_Name.TabIndex = 0;
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.Location = new System.Drawing.Point(3, 8);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(41, 12);
            this.lb_Name.TabIndex = 0;
            this.lb_Name.Text = "名称：";
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new System.Drawing.Point(50, 4);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Size = new System.Drawing.Size(130, 21);
            this.tb_Name.TabIndex = 1;
            this.tb_Name.TextChanged += new System.EventHandler(this.tb_Name_TextChanged);
            // 
            // lb_Group
            // 
            this.lb_Group.AutoSize = true;
            this.lb_Group.Location = new System.Drawing.Point(186, 8);
            this.lb_Group.Name = "lb_Group";
            this.lb_Group.Size = new System.Drawing.Size(41, 12);
            this.lb_Group.TabIndex = 2;
            this.lb_Group.Text = "分组：";
            // 
            // nud_Group
            // 
            this.nud_Group.Location = new System.Drawing.Point(230, 4);
            this.nud_Group.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648});
            this.nud_Group.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0});
            this.nud_Group.Name = "nud_Group";
            this.nud_Group.Size = new System.Drawing.Size(60, 21);
            this.nud_Group.TabIndex = 3;
            this.nud_Group.ValueChanged += new System.EventHandler(this.nud_Group_ValueChanged);
            // 
            // lv_Entries
            // 
            this.lv_Entries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Key,
            this.ch_Count,
            this.ch_Unit,
            this.ch_UIName});
            this.lv_Entries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Entries.FullRowSelect = true;
            this.lv_Entries.HideSelection = false;
            this.lv_Entries.Location = new System.Drawing.Point(0, 29);
            this.lv_Entries.MultiSelect = false;
            this.lv_Entries.Name = "lv_Entries";
            this.lv_Entries.Size = new System.Drawing.Size(300, 189);
            this.lv_Entries.TabIndex = 1;
            this.lv_Entries.UseCompatibleStateImageBehavior = false;
            this.lv_Entries.View = System.Windows.Forms.View.Details;
            this.lv_Entries.SelectedIndexChanged += new System.EventHandler(this.lv_Entries_SelectedIndexChanged);
            // 
            // ch_Key
            // 
            this.ch_Key.Text = "键";
            this.ch_Key.Width = 40;
            // 
            // ch_Count
            // 
            this.ch_Count.Text = "数量";
            this.ch_Count.Width = 50;
            // 
            // ch_Unit
            // 
            this.ch_Unit.Text = "单位";
            this.ch_Unit.Width = 80;
            // 
            // ch_UIName
            // 
            this.ch_UIName.Text = "名称";
            this.ch_UIName.Width = 120;
            // 
            // pn_Entry
            // 
            this.pn_Entry.Controls.Add(this.bn_Update);
            this.pn_Entry.Controls.Add(this.bn_Down);
            this.pn_Entry.Controls.Add(this.bn_Up);
            this.pn_Entry.Controls.Add(this.bn_Remove);
            this.pn_Entry.Controls.Add(this.bn_Insert);
            this.pn_Entry.Controls.Add(this.bn_Add);
            this.pn_Entry.Controls.Add(this.cb_Unit);
            this.pn_Entry.Controls.Add(this.nud_Count);
            this.pn_Entry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pn_Entry.Location = new System.Drawing.Point(0, 218);
            this.pn_Entry.Name = "pn_Entry";
            this.pn_Entry.Size = new System.Drawing.Size(300, 58);
            this.pn_Entry.TabIndex = 2;
            // 
            // nud_Count
            // 
            this.nud_Count.Location = new System.Drawing.Point(3, 4);
            this.nud_Count.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0});
            this.nud_Count.Name = "nud_Count";
            this.nud_Count.Size = new System.Drawing.Size(60, 21);
            this.nud_Count.TabIndex = 0;
            // 
            // cb_Unit
            // 
            this.cb_Unit.FormattingEnabled = true;
            this.cb_Unit.Location = new System.Drawing.Point(69, 4);
            this.cb_Unit.Name = "cb_Unit";
            this.cb_Unit.Size = new System.Drawing.Size(220, 20);
            this.cb_Unit.TabIndex = 1;
            // 
            // bn_Add
            // 
            this.bn_Add.Location = new System.Drawing.Point(3, 30);
            this.bn_Add.Name = "bn_Add";
            this.bn_Add.Size = new System.Drawing.Size(45, 23);
            this.bn_Add.TabIndex = 2;
            this.bn_Add.Text = "添加";
            this.bn_Add.UseVisualStyleBackColor = true;
            this.bn_Add.Click += new System.EventHandler(this.bn_Add_Click);
            // 
            // bn_Insert
            // 
            this.bn_Insert.Location = new System.Drawing.Point(51, 30);
            this.bn_Insert.Name = "bn_Insert";
            this.bn_Insert.Size = new System.Drawing.Size(45, 23);
            this.bn_Insert.TabIndex = 3;
            this.bn_Insert.Text = "插入";
            this.bn_Insert.UseVisualStyleBackColor = true;
            this.bn_Insert.Click += new System.EventHandler(this.bn_Insert_Click);
            // 
            // bn_Remove
            // 
            this.bn_Remove.Location = new System.Drawing.Point(99, 30);
            this.bn_Remove.Name = "bn_Remove";
            this.bn_Remove.Size = new System.Drawing.Size(45, 23);
            this.bn_Remove.TabIndex = 4;
            this.bn_Remove.Text = "删除";
            this.bn_Remove.UseVisualStyleBackColor = true;
            this.bn_Remove.Click += new System.EventHandler(this.bn_Remove_Click);
            // 
            // bn_Up
            // 
            this.bn_Up.Location = new System.Drawing.Point(147, 30);
            this.bn_Up.Name = "bn_Up";
            this.bn_Up.Size = new System.Drawing.Size(45, 23);
            this.bn_Up.TabIndex = 5;
            this.bn_Up.Text = "上移";
            this.bn_Up.UseVisualStyleBackColor = true;
            this.bn_Up.Click += new System.EventHandler(this.bn_Up_Click);
            // 
            // bn_Down
            // 
            this.bn_Down.Location = new System.Drawing.Point(195, 30);
            this.bn_Down.Name = "bn_Down";
            this.bn_Down.Size = new System.Drawing.Size(45, 23);
            this.bn_Down.TabIndex = 6;
            this.bn_Down.Text = "下移";
            this.bn_Down.UseVisualStyleBackColor = true;
            this.bn_Down.Click += new System.EventHandler(this.bn_Down_Click);
            // 
            // bn_Update
            // 
            this.bn_Update.Location = new System.Drawing.Point(243, 30);
            this.bn_Update.Name = "bn_Update";
            this.bn_Update.Size = new System.Drawing.Size(45, 23);
            this.bn_Update.TabIndex = 7;
            this.bn_Update.Text = "更新";
            this.bn_Update.UseVisualStyleBackColor = true;
            this.bn_Update.Click += new System.EventHandler(this.bn_Update_Click);
            // 
            // ForceEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "ForceEditor";
            this.Size = new System.Drawing.Size(484, 276);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.pn_Buttons.ResumeLayout(false);
            this.pn_Name.ResumeLayout(false);
            this.pn_Name.PerformLayout();
            this.pn_Entry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Count)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView tv_List;
        private System.Windows.Forms.Panel pn_Buttons;
        private System.Windows.Forms.Button bn_New;
        private System.Windows.Forms.Button bn_Delete;
        private System.Windows.Forms.Panel pn_Name;
        private System.Windows.Forms.Label lb_Name;
        private System.Windows.Forms.TextBox tb_Name;
        private System.Windows.Forms.Label lb_Group;
        private System.Windows.Forms.NumericUpDown nud_Group;
        private System.Windows.Forms.ListView lv_Entries;
        private System.Windows.Forms.ColumnHeader ch_Key;
        private System.Windows.Forms.ColumnHeader ch_Count;
        private System.Windows.Forms.ColumnHeader ch_Unit;
        private System.Windows.Forms.ColumnHeader ch_UIName;
        private System.Windows.Forms.Panel pn_Entry;
        private System.Windows.Forms.NumericUpDown nud_Count;
        private System.Windows.Forms.ComboBox cb_Unit;
        private System.Windows.Forms.Button bn_Add;
        private System.Windows.Forms.Button bn_Insert;
        private System.Windows.Forms.Button bn_Remove;
        private System.Windows.Forms.Button bn_Up;
        private System.Windows.Forms.Button bn_Down;
        private System.Windows.Forms.Button bn_Update;
    }
}
