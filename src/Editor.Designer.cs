namespace AI_Arbiter {
    partial class Editor {
        /// <summary>
        /// 设计器所需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Editor));
            this.MainPanel = new Crownwood.DotNetMagic.Controls.TabControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.AllowDrop = false;
            this.MainPanel.AutoScroll = true;
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.ImageList = this.imageList;
            this.MainPanel.InsetPlain = false;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.MediaPlayerDockSides = false;
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.OfficeDockSides = false;
            this.MainPanel.ShowDropSelect = false;
            this.MainPanel.Size = new System.Drawing.Size(484, 276);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.TextTips = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "trigger.png");
            this.imageList.Images.SetKeyName(1, "team.png");
            this.imageList.Images.SetKeyName(2, "script.png");
            this.imageList.Images.SetKeyName(3, "taskforce.png");
            // 
            // Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.MainPanel);
            this.Name = "Editor";
            this.Size = new System.Drawing.Size(484, 276);
            this.Load += new System.EventHandler(this.Editor_Load);
            this.ResumeLayout(false);

        }
        #endregion

        protected AIFile _file;
        public Crownwood.DotNetMagic.Controls.TabControl MainPanel;
        private System.Windows.Forms.ImageList imageList;

        public string Path { get { return _path; } }
        private string _path = string.Empty;
    }
}
