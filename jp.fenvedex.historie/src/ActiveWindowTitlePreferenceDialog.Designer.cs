namespace jp.fenvedex.historie
{
    partial class ActiveWindowTitlePreferenceDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActiveWindowTitlePreferenceDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mStoreSpanLimitation = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mStoreSpan = new System.Windows.Forms.TextBox();
            this.mSelectStoreFolder = new System.Windows.Forms.Button();
            this.mStoreFolder = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mMaxTaskCount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mSelectTaskOnActive = new System.Windows.Forms.CheckBox();
            this.mIdleSpanLimitation = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mIdleSpan = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mUpdate = new System.Windows.Forms.Button();
            this.mCancel = new System.Windows.Forms.Button();
            this.mStoreFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Historie の各種設定を行います。";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mStoreSpanLimitation);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.mStoreSpan);
            this.groupBox1.Controls.Add(this.mSelectStoreFolder);
            this.groupBox1.Controls.Add(this.mStoreFolder);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(8, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 75);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "履歴の保存方法";
            // 
            // mStoreSpanLimitation
            // 
            this.mStoreSpanLimitation.AutoSize = true;
            this.mStoreSpanLimitation.Location = new System.Drawing.Point(176, 48);
            this.mStoreSpanLimitation.Name = "mStoreSpanLimitation";
            this.mStoreSpanLimitation.Size = new System.Drawing.Size(60, 16);
            this.mStoreSpanLimitation.TabIndex = 6;
            this.mStoreSpanLimitation.Text = "無期限";
            this.mStoreSpanLimitation.UseVisualStyleBackColor = true;
            this.mStoreSpanLimitation.CheckedChanged += new System.EventHandler(this.mStoreSpanLimitation_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(131, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "日間";
            // 
            // mStoreSpan
            // 
            this.mStoreSpan.Location = new System.Drawing.Point(66, 46);
            this.mStoreSpan.Name = "mStoreSpan";
            this.mStoreSpan.Size = new System.Drawing.Size(59, 19);
            this.mStoreSpan.TabIndex = 4;
            // 
            // mSelectStoreFolder
            // 
            this.mSelectStoreFolder.Location = new System.Drawing.Point(450, 17);
            this.mSelectStoreFolder.Name = "mSelectStoreFolder";
            this.mSelectStoreFolder.Size = new System.Drawing.Size(37, 19);
            this.mSelectStoreFolder.TabIndex = 3;
            this.mSelectStoreFolder.Text = "参照";
            this.mSelectStoreFolder.UseVisualStyleBackColor = true;
            this.mSelectStoreFolder.Click += new System.EventHandler(this.mSelectStoreFolder_Click);
            // 
            // mStoreFolder
            // 
            this.mStoreFolder.Location = new System.Drawing.Point(66, 17);
            this.mStoreFolder.Name = "mStoreFolder";
            this.mStoreFolder.Size = new System.Drawing.Size(378, 19);
            this.mStoreFolder.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "保存期間";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "保存場所";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.mMaxTaskCount);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.mSelectTaskOnActive);
            this.groupBox2.Controls.Add(this.mIdleSpanLimitation);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.mIdleSpan);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(8, 113);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(496, 100);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "履歴の採取方法";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(363, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "個";
            // 
            // mMaxTaskCount
            // 
            this.mMaxTaskCount.Location = new System.Drawing.Point(298, 71);
            this.mMaxTaskCount.Name = "mMaxTaskCount";
            this.mMaxTaskCount.Size = new System.Drawing.Size(59, 19);
            this.mMaxTaskCount.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(284, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "上記ダイアログで選択肢となるタスクの最大数(その他を除く)";
            // 
            // mSelectTaskOnActive
            // 
            this.mSelectTaskOnActive.AutoSize = true;
            this.mSelectTaskOnActive.Location = new System.Drawing.Point(8, 45);
            this.mSelectTaskOnActive.Name = "mSelectTaskOnActive";
            this.mSelectTaskOnActive.Size = new System.Drawing.Size(397, 16);
            this.mSelectTaskOnActive.TabIndex = 5;
            this.mSelectTaskOnActive.Text = "離席状態から着席状態に復帰したときにタスクを選択するダイアログを表示する。";
            this.mSelectTaskOnActive.UseVisualStyleBackColor = true;
            // 
            // mIdleSpanLimitation
            // 
            this.mIdleSpanLimitation.AutoSize = true;
            this.mIdleSpanLimitation.Location = new System.Drawing.Point(256, 18);
            this.mIdleSpanLimitation.Name = "mIdleSpanLimitation";
            this.mIdleSpanLimitation.Size = new System.Drawing.Size(60, 16);
            this.mIdleSpanLimitation.TabIndex = 3;
            this.mIdleSpanLimitation.Text = "無期限";
            this.mIdleSpanLimitation.UseVisualStyleBackColor = true;
            this.mIdleSpanLimitation.CheckedChanged += new System.EventHandler(this.mIdleSpanLimitation_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "分間";
            // 
            // mIdleSpan
            // 
            this.mIdleSpan.Location = new System.Drawing.Point(145, 16);
            this.mIdleSpan.Name = "mIdleSpan";
            this.mIdleSpan.Size = new System.Drawing.Size(59, 19);
            this.mIdleSpan.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "離席状態になるまでの時間";
            // 
            // mUpdate
            // 
            this.mUpdate.Location = new System.Drawing.Point(348, 219);
            this.mUpdate.Name = "mUpdate";
            this.mUpdate.Size = new System.Drawing.Size(75, 23);
            this.mUpdate.TabIndex = 3;
            this.mUpdate.Text = "更新";
            this.mUpdate.UseVisualStyleBackColor = true;
            this.mUpdate.Click += new System.EventHandler(this.mUpdate_Click);
            // 
            // mCancel
            // 
            this.mCancel.Location = new System.Drawing.Point(429, 219);
            this.mCancel.Name = "mCancel";
            this.mCancel.Size = new System.Drawing.Size(75, 23);
            this.mCancel.TabIndex = 4;
            this.mCancel.Text = "キャンセル";
            this.mCancel.UseVisualStyleBackColor = true;
            this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
            // 
            // mStoreFolderDialog
            // 
            this.mStoreFolderDialog.Description = "履歴を保存する場所を選択してください。";
            // 
            // ActiveWindowTitlePreferenceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 250);
            this.Controls.Add(this.mCancel);
            this.Controls.Add(this.mUpdate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ActiveWindowTitlePreferenceDialog";
            this.Text = "設定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button mSelectStoreFolder;
        private System.Windows.Forms.TextBox mStoreFolder;
        private System.Windows.Forms.CheckBox mStoreSpanLimitation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mStoreSpan;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mIdleSpan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox mIdleSpanLimitation;
        private System.Windows.Forms.Button mUpdate;
        private System.Windows.Forms.Button mCancel;
        private System.Windows.Forms.FolderBrowserDialog mStoreFolderDialog;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox mSelectTaskOnActive;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox mMaxTaskCount;
    }
}
