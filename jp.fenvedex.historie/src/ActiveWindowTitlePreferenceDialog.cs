/*
 * Shows a settings dialog that fills its controls from a Preference and a TaskSelection, then
 * writes edited values back to them when the user confirms. A span of 0 means unlimited: it is
 * shown as a checked box and the span's text box is disabled. The update handler validates every
 * field through validate before it assigns anything. It then sets DialogResult to OK and disposes
 * the form.
 */
using System;
using System.Windows.Forms;

namespace jp.fenvedex.historie
{
    public partial class ActiveWindowTitlePreferenceDialog : Form
    {
        private Preference mPreference;
        private TaskSelection mTaskSelection;
        public ActiveWindowTitlePreferenceDialog(Preference aPreference, TaskSelection aTaskSelection)
        {
            InitializeComponent();
            // Defaults the result to Cancel, so any way of closing other than a successful update
            // reports Cancel.
            DialogResult = DialogResult.Cancel;
            mPreference = aPreference;
            mTaskSelection = aTaskSelection;
            mStoreFolder.Text = aPreference.storeFolder;

            int storeSpan = aPreference.storeSpan;
            if (storeSpan == 0)
            {
                // Setting Checked raises CheckedChanged, whose handler flips the text box from
                // enabled to disabled.
                mStoreSpanLimitation.Checked = true;
            }
            else
            {
                mStoreSpan.Text = storeSpan.ToString();
            }

            int idleSpan = aPreference.idleSpan;
            if (idleSpan == 0)
            {
                mIdleSpanLimitation.Checked = true;
            }
            else
            {
                mIdleSpan.Text = idleSpan.ToString();
            }
            mSelectTaskOnActive.Checked = aTaskSelection.selectTaskOnActivation;
            mMaxTaskCount.Text = aTaskSelection.maxTaskCount.ToString();
        }
        /// <summary>
        /// Returns the parsed value only if it lies in [aLower, aUpper]. Parse failures, overflow
        /// and out-of-range values all become one FormatException carrying aName and the text. For
        /// example, "0" with a lower bound of 1 throws.
        /// </summary>
        private int validate(String aName, String aValue, int aLower, int aUpper)
        {
            try
            {
                int result = Int32.Parse(aValue);
                if (result >= aLower && result <= aUpper)
                {
                    return result;
                }
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }
            throw new FormatException(aName + " (= " + aValue + ") は " + aLower + " ～ " + aUpper + " の間でなければいけません。");
        }
        private void mSelectStoreFolder_Click(Object aSender, EventArgs aEvent)
        {
            if (mStoreFolderDialog.ShowDialog(this) == DialogResult.OK)
            {
                mStoreFolder.Text = mStoreFolderDialog.SelectedPath;
            }
        }
        private void mStoreSpanLimitation_CheckedChanged(Object aSender, EventArgs aEvent)
        {
            // This toggles Enabled rather than deriving it from Checked, so it only stays in sync
            // if the box starts enabled and unchecked.
            mStoreSpan.Enabled = !mStoreSpan.Enabled;
        }
        private void mIdleSpanLimitation_CheckedChanged(Object aSender, EventArgs aEvent)
        {
            mIdleSpan.Enabled = !mIdleSpan.Enabled;
        }
        private void mUpdate_Click(Object aSender, EventArgs aEvent)
        {
            try
            {
                String storeFolder = mStoreFolder.Text.Trim();
                if (storeFolder.Length == 0)
                {
                    throw new FormatException("保存場所は空ではいけません。");
                }
                // A checked unlimited box stores 0; otherwise the entry must be at least 1, so 0
                // cannot be typed in as unlimited.
                int storeSpan = mStoreSpanLimitation.Checked ? 0 : validate("保存期間", mStoreSpan.Text.Trim(), 1, int.MaxValue);
                int idleSpan = mIdleSpanLimitation.Checked ? 0 : validate("離席状態になるまでの期間", mIdleSpan.Text.Trim(), 1, int.MaxValue);
                // Unlike the spans, 0 is accepted here.
                int maxTaskCount = validate("上記ダイアログで選択肢となるタスクの最大数(その他を除く)", mMaxTaskCount.Text.Trim(), 0, int.MaxValue);

                // The assignments start only after all three validations have passed, so an input
                // error leaves both settings objects unchanged.
                Preference preference = mPreference;
                preference.storeFolder = storeFolder;
                preference.storeSpan = storeSpan;
                preference.idleSpan = idleSpan;

                TaskSelection taskSelection = mTaskSelection;
                taskSelection.selectTaskOnActivation = mSelectTaskOnActive.Checked;
                taskSelection.maxTaskCount = maxTaskCount;
            }
            catch (FormatException exception)
            {
                // Shows the first failing field's message and returns, leaving the dialog open for
                // correction.
                MessageBox.Show(this, exception.Message, "[Historie] 入力不備エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Dispose();
        }
        private void mCancel_Click(Object aSender, EventArgs aEvent)
        {
            Dispose();
        }
    }
}
