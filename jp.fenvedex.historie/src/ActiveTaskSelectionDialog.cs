using System;
using System.Windows.Forms;

namespace jp.fenvedex.historie
{
    public partial class ActiveTaskSelectionDialog : Form
    {
        private TaskSelection mTaskSelection;
        /// <summary>
        /// Lists the tasks offered by aTaskSelection and writes the typed or picked text back to it
        /// only when it differs from the current selection.
        /// </summary>
        public ActiveTaskSelectionDialog(TaskSelection aTaskSelection)
        {
            InitializeComponent();
            mTaskSelection = aTaskSelection;
            ComboBox task = mTask;
            for (int i = 0, count = aTaskSelection.getTaskCount(); i < count; i++)
            {
                task.Items.Add(aTaskSelection.getTask(i));
            }
            task.SelectedItem = aTaskSelection.getSelectedTask();
            task.KeyDown += new KeyEventHandler(this.mTask_KeyDown);
            // Starts as Cancel, so closing by the window frame or Cancel reports no change; only
            // close() raises it to OK.
            DialogResult = DialogResult.Cancel;
        }
        private void close()
        {
            TaskSelection taskSelection = mTaskSelection;
            String selection = mTask.Text;
            // An unchanged task leaves the result at Cancel and does not call setSelectedTask.
            if (!taskSelection.getSelectedTask().Equals(selection))
            {
                taskSelection.setSelectedTask(selection);
                DialogResult = DialogResult.OK;
            }
            Dispose();
        }
        private void mTask_KeyDown(Object aSender, KeyEventArgs aEvent)
        {
            // Enter in the combo box commits like the OK button.
            if (aEvent.KeyCode == Keys.Enter)
            {
                close();
            }
        }
        private void mOK_Click(Object aSender, EventArgs aEvent)
        {
            close();
        }
        private void mCancel_Click(Object aSender, EventArgs aEvent)
        {
            Dispose();
        }
    }
}
