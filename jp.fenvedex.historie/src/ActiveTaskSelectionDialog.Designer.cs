namespace jp.fenvedex.historie
{
    partial class ActiveTaskSelectionDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActiveTaskSelectionDialog));
            this.mTask = new System.Windows.Forms.ComboBox();
            this.mMessage = new System.Windows.Forms.Label();
            this.mOK = new System.Windows.Forms.Button();
            this.mCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mTask
            // 
            this.mTask.FormattingEnabled = true;
            this.mTask.Location = new System.Drawing.Point(12, 30);
            this.mTask.Name = "mTask";
            this.mTask.Size = new System.Drawing.Size(288, 20);
            this.mTask.TabIndex = 0;
            // 
            // mMessage
            // 
            this.mMessage.AutoSize = true;
            this.mMessage.Location = new System.Drawing.Point(10, 9);
            this.mMessage.Name = "mMessage";
            this.mMessage.Size = new System.Drawing.Size(252, 12);
            this.mMessage.TabIndex = 1;
            this.mMessage.Text = "「これから行う」タスクを入力し、改行を押してください。";
            // 
            // mOK
            // 
            this.mOK.Location = new System.Drawing.Point(144, 56);
            this.mOK.Name = "mOK";
            this.mOK.Size = new System.Drawing.Size(75, 23);
            this.mOK.TabIndex = 2;
            this.mOK.Text = "更新";
            this.mOK.UseVisualStyleBackColor = true;
            this.mOK.Click += new System.EventHandler(this.mOK_Click);
            // 
            // mCancel
            // 
            this.mCancel.Location = new System.Drawing.Point(225, 56);
            this.mCancel.Name = "mCancel";
            this.mCancel.Size = new System.Drawing.Size(75, 23);
            this.mCancel.TabIndex = 3;
            this.mCancel.Text = "キャンセル";
            this.mCancel.UseVisualStyleBackColor = true;
            this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
            // 
            // ActiveTaskSelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 90);
            this.Controls.Add(this.mCancel);
            this.Controls.Add(this.mOK);
            this.Controls.Add(this.mMessage);
            this.Controls.Add(this.mTask);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ActiveTaskSelectionDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "タスク選択";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox mTask;
        private System.Windows.Forms.Label mMessage;
        private System.Windows.Forms.Button mOK;
        private System.Windows.Forms.Button mCancel;
    }
}
