using System;
using System.Windows.Forms;

namespace jp.fenvedex.historie
{
	/// <summary>
	/// Tells in a few words what historie does.
	/// </summary>
	public class AboutHistorie : Form
	{
		public AboutHistorie()
		{
			InitializeComponent();
		}

		private void mClose_Click(object aSender, EventArgs aEvent)
		{
			Dispose();
		}

		private void InitializeComponent()
		{
			this.mMessage = new System.Windows.Forms.Label();
			this.mClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mMessage
			// 
			this.mMessage.Location = new System.Drawing.Point(10, 9);
			this.mMessage.Name = "mMessage";
			this.mMessage.Size = new System.Drawing.Size(290, 60);
			this.mMessage.TabIndex = 0;
			this.mMessage.Text = "historie は、アクティブなウィンドウのタイトルを、選択中のタスクとともに"
					+ "日ごとの CSV ファイルへ記録します。離席していた間も記録します。";
			// 
			// mClose
			// 
			this.mClose.Location = new System.Drawing.Point(226, 76);
			this.mClose.Name = "mClose";
			this.mClose.Size = new System.Drawing.Size(75, 23);
			this.mClose.TabIndex = 1;
			this.mClose.Text = "閉じる";
			this.mClose.UseVisualStyleBackColor = true;
			this.mClose.Click += new System.EventHandler(this.mClose_Click);
			// 
			// AboutHistorie
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(312, 110);
			this.Controls.Add(this.mMessage);
			this.Controls.Add(this.mClose);
			this.Name = "AboutHistorie";
			this.Text = "historieとは";
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label mMessage;

		private System.Windows.Forms.Button mClose;
	}
}
