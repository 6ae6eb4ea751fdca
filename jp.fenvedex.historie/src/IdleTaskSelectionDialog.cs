using System;
using System.Threading;
using System.Windows.Forms;

namespace jp.fenvedex.historie
{
	/// <summary>
	/// Dialog shown after the user was away: the first box records the task done meanwhile, the
	/// second the task to continue with.
	/// </summary>
	public class IdleTaskSelectionDialog : Form
	{
		public IdleTaskSelectionDialog(TaskSelection aTaskSelection,
				ThreadStart aCommand)
		{
			InitializeComponent();
			mTaskSelection = aTaskSelection;
			mCommand = aCommand;

			ComboBox task1 = mTask1;
			int size = aTaskSelection.getTaskCount();
			for (int i = 0 ; i < size ; i++) {
				task1.Items.Add(aTaskSelection.getTask(i));
			}
			task1.SelectedItem = aTaskSelection.getSelectedTask();
			task1.KeyDown += mTask1_KeyDown;

			ComboBox task2 = mTask2;
			for (int i = 0 ; i < size ; i++) {
				task2.Items.Add(aTaskSelection.getTask(i));
			}
			task2.SelectedItem = aTaskSelection.getSelectedTask();
			task2.KeyDown += mTask2_KeyDown;

			// Stays Cancel unless close() changes the selected task, so closing without a change
			// reports Cancel.
			DialogResult = DialogResult.Cancel;
		}

		private void mTask1_KeyDown(object aSender, KeyEventArgs aEvent)
		{
			Keys key = aEvent.KeyCode;
			// Tab and Enter both move focus to the second box.
			if (key == Keys.Tab || key == Keys.Enter) {
				mTask2.Focus();
			}
		}

		/// <summary>
		/// Order matters: the first task is selected, mCommand runs, then the second task is
		/// selected, so mCommand sees the task done while away as the selected one.
		/// </summary>
		private void close()
		{
			TaskSelection taskSelection = mTaskSelection;

			string task1 = mTask1.Text;
			// setSelectedTask is skipped when the text already equals the selected task, so an
			// unchanged entry does not reorder the list.
			if (!taskSelection.getSelectedTask().Equals(task1)) {
				taskSelection.setSelectedTask(task1);
				DialogResult = DialogResult.OK;
			}
			mCommand();

			string task2 = mTask2.Text;
			if (!taskSelection.getSelectedTask().Equals(task2)) {
				taskSelection.setSelectedTask(task2);
				DialogResult = DialogResult.OK;
			}

			Dispose();
		}

		private void mTask2_KeyDown(object aSender, KeyEventArgs aEvent)
		{
			Keys key = aEvent.KeyCode;
			// In the second box Tab goes back to the first box and Enter closes the dialog.
			if (key == Keys.Tab) {
				mTask1.Focus();
			} else if (key == Keys.Enter) {
				close();
			}
		}

		private void mOK_Click(object aSender, EventArgs aEvent)
		{
			close();
		}

		private void mCancel_Click(object aSender, EventArgs aEvent)
		{
			Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources
					= new System.ComponentModel.ComponentResourceManager(
							typeof(IdleTaskSelectionDialog));
			this.mTask1 = new System.Windows.Forms.ComboBox();
			this.mMessage1 = new System.Windows.Forms.Label();
			this.mTask2 = new System.Windows.Forms.ComboBox();
			this.mMessage2 = new System.Windows.Forms.Label();
			this.mCancel = new System.Windows.Forms.Button();
			this.mOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mTask1
			// 
			this.mTask1.FormattingEnabled = true;
			this.mTask1.Location = new System.Drawing.Point(12, 30);
			this.mTask1.Name = "mTask1";
			this.mTask1.Size = new System.Drawing.Size(289, 20);
			this.mTask1.TabIndex = 0;
			// 
			// mMessage1
			// 
			this.mMessage1.AutoSize = true;
			this.mMessage1.Location = new System.Drawing.Point(10, 9);
			this.mMessage1.Name = "mMessage1";
			this.mMessage1.Size = new System.Drawing.Size(263, 12);
			this.mMessage1.TabIndex = 1;
			this.mMessage1.Text = "「離席中に行った」タスクを入力し、タブを押してください。";
			// 
			// mTask2
			// 
			this.mTask2.FormattingEnabled = true;
			this.mTask2.Location = new System.Drawing.Point(12, 85);
			this.mTask2.Name = "mTask2";
			this.mTask2.Size = new System.Drawing.Size(289, 20);
			this.mTask2.TabIndex = 1;
			// 
			// mMessage2
			// 
			this.mMessage2.AutoSize = true;
			this.mMessage2.Location = new System.Drawing.Point(10, 64);
			this.mMessage2.Name = "mMessage2";
			this.mMessage2.Size = new System.Drawing.Size(252, 12);
			this.mMessage2.TabIndex = 1;
			this.mMessage2.Text = "「これから行う」タスクを入力し、改行を押してください。";
			// 
			// mCancel
			// 
			this.mCancel.Location = new System.Drawing.Point(226, 116);
			this.mCancel.Name = "mCancel";
			this.mCancel.Size = new System.Drawing.Size(75, 23);
			this.mCancel.TabIndex = 2;
			this.mCancel.Text = "キャンセル";
			this.mCancel.UseVisualStyleBackColor = true;
			this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
			// 
			// mOK
			// 
			this.mOK.Location = new System.Drawing.Point(145, 116);
			this.mOK.Name = "mOK";
			this.mOK.Size = new System.Drawing.Size(75, 23);
			this.mOK.TabIndex = 3;
			this.mOK.Text = "更新";
			this.mOK.UseVisualStyleBackColor = true;
			this.mOK.Click += new System.EventHandler(this.mOK_Click);
			// 
			// IdleTaskSelectionDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(312, 151);
			this.Controls.Add(this.mOK);
			this.Controls.Add(this.mCancel);
			this.Controls.Add(this.mTask1);
			this.Controls.Add(this.mMessage1);
			this.Controls.Add(this.mTask2);
			this.Controls.Add(this.mMessage2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "IdleTaskSelectionDialog";
			this.Text = "タスク選択";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ComboBox mTask1;

		private System.Windows.Forms.Label mMessage1;

		private System.Windows.Forms.ComboBox mTask2;

		private System.Windows.Forms.Label mMessage2;

		private System.Windows.Forms.Button mCancel;

		private System.Windows.Forms.Button mOK;

		private TaskSelection  mTaskSelection;
		private ThreadStart mCommand;
	}
}
