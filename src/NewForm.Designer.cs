namespace AI_Arbiter
{
    public partial class NewForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewForm));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("空文件", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("来自文件", 1);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.NewList = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_PathTp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_PathSave = new System.Windows.Forms.TextBox();
            this.bn_tp = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.bn_save = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.bn_OK = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.bn_Cancel = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.openDlg = new System.Windows.Forms.OpenFileDialog();
            this.saveDlg = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Black;
            this.imageList.Images.SetKeyName(0, "1");
            this.imageList.Images.SetKeyName(1, "2.bmp");
            // 
            // NewList
            // 
            this.NewList.HideSelection = false;
            this.NewList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.NewList.LabelWrap = false;
            this.NewList.LargeImageList = this.imageList;
            this.NewList.Location = new System.Drawing.Point(12, 12);
            this.NewList.MultiSelect = false;
            this.NewList.Name = "NewList";
            this.NewList.Scrollable = false;
            this.NewList.ShowGroups = false;
            this.NewList.Size = new System.Drawing.Size(408, 94);
            this.NewList.TabIndex = 1;
            this.NewList.UseCompatibleStateImageBehavior = false;
            this.NewList.SelectedIndexChanged += new System.EventHandler(this.NewList_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "模板位置：";
            // 
            // tb_PathTp
            // 
            this.tb_PathTp.Location = new System.Drawing.Point(83, 118);
            this.tb_PathTp.Name = "tb_PathTp";
            this.tb_PathTp.Size = new System.Drawing.Size(284, 21);
            this.tb_PathTp.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "存储位置：";
            // 
            // tb_PathSave
            // 
            this.tb_PathSave.Location = new System.Drawing.Point(83, 144);
            this.tb_PathSave.Name = "tb_PathSave";
            this.tb_PathSave.Size = new System.Drawing.Size(284, 21);
            this.tb_PathSave.TabIndex = 5;
            // 
            // bn_tp
            // 
            this.bn_tp.Location = new System.Drawing.Point(373, 118);
            this.bn_tp.Name = "bn_tp";
            this.bn_tp.Size = new System.Drawing.Size(47, 23);
            this.bn_tp.TabIndex = 6;
            this.bn_tp.Text = "浏览";
            this.bn_tp.Click += new System.EventHandler(this.bn_tp_Click);
            // 
            // bn_save
            // 
            this.bn_save.Location = new System.Drawing.Point(373, 144);
            this.bn_save.Name = "bn_save";
            this.bn_save.Size = new System.Drawing.Size(47, 23);
            this.bn_save.TabIndex = 7;
            this.bn_save.Text = "浏览";
            this.bn_save.Click += new System.EventHandler(this.bn_save_Click);
            // 
            // bn_OK
            // 
            this.bn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bn_OK.Location = new System.Drawing.Point(283, 175);
            this.bn_OK.Name = "bn_OK";
            this.bn_OK.Size = new System.Drawing.Size(57, 23);
            this.bn_OK.TabIndex = 8;
            this.bn_OK.Text = "确定";
            this.bn_OK.Click += new System.EventHandler(this.bn_OK_Click);
            // 
            // bn_Cancel
            // 
            this.bn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bn_Cancel.Location = new System.Drawing.Point(346, 175);
            this.bn_Cancel.Name = "bn_Cancel";
            this.bn_Cancel.Size = new System.Drawing.Size(57, 23);
            this.bn_Cancel.TabIndex = 9;
            this.bn_Cancel.Text = "取消";
            this.bn_Cancel.Click += new System.EventHandler(this.bn_Cancel_Click);
            // 
            // openDlg
            // 
            this.openDlg.Filter = "AI设置文件（ai*.ini）|ai*.ini";
            this.openDlg.Title = "加载AI模板";
            // 
            // saveDlg
            // 
            this.saveDlg.Filter = "AI设置文件（*.ini）|*.ini";
            this.saveDlg.Title = "保存AI文件";
            // 
            // NewForm
            // 
            this.AcceptButton = this.bn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.CancelButton = this.bn_Cancel;
            this.ClientSize = new System.Drawing.Size(432, 208);
            this.Controls.Add(this.bn_Cancel);
            this.Controls.Add(this.bn_OK);
            this.Controls.Add(this.bn_save);
            this.Controls.Add(this.bn_tp);
            this.Controls.Add(this.tb_PathSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_PathTp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NewList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            this.Text = "新建...";
            this.Load += new System.EventHandler(this.NewForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ListView NewList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_PathTp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_PathSave;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle bn_tp;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle bn_save;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle bn_OK;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle bn_Cancel;
        private System.Windows.Forms.OpenFileDialog openDlg;
        private System.Windows.Forms.SaveFileDialog saveDlg;
        #endregion
    }
}
