using System.Windows.Forms;
using Xunit;
using jp.fenvedex.historie;

public class PreferenceDialogTest
{
	private Preference_1_2_0_0 mPreference = new Preference_1_2_0_0();

	private TaskSelection_1_2_0_0 mTaskSelection = new TaskSelection_1_2_0_0(null);

	private ActiveWindowTitlePreferenceDialog show()
	{
		ActiveWindowTitlePreferenceDialog dialog
				= new ActiveWindowTitlePreferenceDialog(mPreference, mTaskSelection);
		dialog.Show();
		return dialog;
	}

	private static void set(Form aDialog, string aName, string aText)
	{
		aDialog.Controls.Find(aName, true)[0].Text = aText;
	}

	private static void clickUpdate(Form aDialog)
	{
		((Button)aDialog.Controls.Find("mUpdate", true)[0]).PerformClick();
	}

	[Fact]
	public void updateWritesEnteredValues()
	{
		ActiveWindowTitlePreferenceDialog dialog = show();
		set(dialog, "mStoreFolder", " /tmp/記録 ");
		set(dialog, "mStoreSpan", "7");
		((CheckBox)dialog.Controls.Find("mIdleSpanLimitation", true)[0]).Checked = true;
		((CheckBox)dialog.Controls.Find("mSelectTaskOnActive", true)[0]).Checked = false;
		set(dialog, "mMaxTaskCount", "0");
		clickUpdate(dialog);

		Assert.Equal(DialogResult.OK, dialog.DialogResult);
		Assert.Equal("/tmp/記録", mPreference.storeFolder);
		Assert.Equal(7, mPreference.storeSpan);
		Assert.Equal(0, mPreference.idleSpan);
		Assert.False(mTaskSelection.selectTaskOnActivation);
		Assert.Equal(0, mTaskSelection.maxTaskCount);
	}

	[Theory]
	[InlineData("mStoreSpan", "0")]
	[InlineData("mMaxTaskCount", "-1")]
	[InlineData("mIdleSpan", "99999999999")]
	[InlineData("mStoreFolder", " ")]
	public void badEntryLeavesValuesUntouched(string aName, string aText)
	{
		ActiveWindowTitlePreferenceDialog dialog = show();
		set(dialog, "mStoreSpan", "7");
		set(dialog, aName, aText);
		// The error message box is modal: a timer on this thread closes it.
		string message = null;
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate {
			foreach (Form form in Application.OpenForms) {
				if (form.Text == "[Historie] 入力不備エラー") {
					message = form.Text;
					timer.Stop();
					form.Close();
					return;
				}
			}
		};
		timer.Start();
		clickUpdate(dialog);

		Assert.NotNull(message);
		Assert.False(dialog.IsDisposed);
		Assert.Equal(30, mPreference.storeSpan);
		Assert.Equal(10, mPreference.idleSpan);
		Assert.Equal(20, mTaskSelection.maxTaskCount);
		dialog.Dispose();
	}
}
