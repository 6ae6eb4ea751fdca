namespace jp.fenvedex.historie
{
    partial class Historie
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Historie));
            this.mMainIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mMainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mToggleRecordingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mタスク選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mShowAboutHistorieMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mMainIcon
            // 
            this.mMainIcon.ContextMenuStrip = this.mMainMenu;
            this.mMainIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("mMainIcon.Icon")));
            this.mMainIcon.Text = "Historie (記録中)";
            this.mMainIcon.Visible = true;
            // 
            // mMainMenu
            // 
            this.mMainMenu.AccessibleName = "Hello!Nia!";
            this.mMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToggleRecordingMenu,
            this.toolStripSeparator1,
            this.mタスク選択ToolStripMenuItem,
            this.toolStripSeparator2,
            this.設定ToolStripMenuItem,
            this.mShowAboutHistorieMenu,
            this.mExitMenu});
            this.mMainMenu.Name = "contextMenuStrip1";
            this.mMainMenu.Size = new System.Drawing.Size(195, 148);
            this.mMainMenu.Text = "メニュー";
            // 
            // mToggleRecordingMenu
            // 
            this.mToggleRecordingMenu.AutoToolTip = true;
            this.mToggleRecordingMenu.Name = "mToggleRecordingMenu";
            this.mToggleRecordingMenu.Size = new System.Drawing.Size(194, 22);
            this.mToggleRecordingMenu.Text = "中断";
            this.mToggleRecordingMenu.ToolTipText = "履歴の記録を中断します。";
            this.mToggleRecordingMenu.Click += new System.EventHandler(this.onClickToggle);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(191, 6);
            // 
            // mタスク選択ToolStripMenuItem
            // 
            this.mタスク選択ToolStripMenuItem.Name = "mタスク選択ToolStripMenuItem";
            this.mタスク選択ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.mタスク選択ToolStripMenuItem.Text = "タスク選択 (winodws + h)";
            this.mタスク選択ToolStripMenuItem.Click += new System.EventHandler(this.mタスク選択ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(191, 6);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.設定ToolStripMenuItem.Text = "設定";
            this.設定ToolStripMenuItem.Click += new System.EventHandler(this.onClickConfigure);
            // 
            // mShowAboutHistorieMenu
            // 
            this.mShowAboutHistorieMenu.Name = "mShowAboutHistorieMenu";
            this.mShowAboutHistorieMenu.Size = new System.Drawing.Size(194, 22);
            this.mShowAboutHistorieMenu.Text = "historieとは";
            this.mShowAboutHistorieMenu.Click += new System.EventHandler(this.onClickSummary);
            // 
            // mExitMenu
            // 
            this.mExitMenu.Name = "mExitMenu";
            this.mExitMenu.Size = new System.Drawing.Size(194, 22);
            this.mExitMenu.Text = "終了";
            this.mExitMenu.Click += new System.EventHandler(this.onExit);
            // 
            // Historie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Historie";
            this.ShowInTaskbar = false;
            this.Text = "Historie";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.onLoad);
            this.mMainMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.NotifyIcon mMainIcon;
        private System.Windows.Forms.ContextMenuStrip mMainMenu;
        private System.Windows.Forms.ToolStripMenuItem mToggleRecordingMenu;
        private System.Windows.Forms.ToolStripMenuItem mExitMenu;
        private System.Windows.Forms.ToolStripMenuItem mShowAboutHistorieMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mタスク選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Threading.Timer mTaskTrayAnimationTimer;
    }
}
