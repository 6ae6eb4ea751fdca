using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using jp.fenvedex.io.csv;

namespace jp.fenvedex.historie
{
	/// <summary>
	/// Records the title of the active window under the selected task into one CSV file a day,
	/// and the periods the user was away.
	/// </summary>
	public class ActiveWindowTitleRecorder : Service, Configurable
	{
		public ActiveWindowTitleRecorder(ChangeTask aChangeTask)
		{
			mChangeTask = aChangeTask;
			mPreference = Codec.decodePreference();
			mTaskSelection = Codec.decodeTaskSelection();
			// A Windows Forms timer ticks on the UI thread, so dialogs can open from a poll.
			mTimer = new System.Windows.Forms.Timer();
			mTimer.Interval = 1000;
			mTimer.Tick += poll;
		}

		public virtual bool isRunning()
		{
			return mTimer.Enabled;
		}

		public virtual void start()
		{
			DateTime now = DateTime.Now;
			deleteOldHistories(now);
			begin(now);
			mTimer.Start();
			mChangeTask(mTaskSelection.getSelectedTask());
		}

		public virtual void stop()
		{
			mTimer.Stop();
			end(DateTime.Now);
			mIdle = false;
			mChangeTask(mTaskSelection.getSelectedTask());
		}

		public virtual void configure()
		{
			ActiveWindowTitlePreferenceDialog dialog
					= new ActiveWindowTitlePreferenceDialog(mPreference, mTaskSelection);
			if (dialog.ShowDialog() == DialogResult.OK) {
				save();
			}
		}

		/// <summary>
		/// The period so far is written under the task chosen before the dialog.
		/// </summary>
		public virtual void selectTaskOnActive()
		{
			ActiveTaskSelectionDialog dialog = new ActiveTaskSelectionDialog(mTaskSelection);
			if (dialog.ShowDialog() == DialogResult.OK) {
				if (isRunning()) {
					DateTime now = DateTime.Now;
					end(now);
					begin(now);
				}
				save();
				mChangeTask(mTaskSelection.getSelectedTask());
			}
		}

		private void poll(object aSender, EventArgs aEvent)
		{
			DateTime now = DateTime.Now;
			LASTINPUTINFO lastInput = new LASTINPUTINFO();
			lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);
			GetLastInputInfo(ref lastInput);
			int idleTime = unchecked(Environment.TickCount - (int)lastInput.dwTime);
			int idleSpan = mPreference.idleSpan;
			bool idle = idleSpan > 0 && idleTime >= idleSpan * 60000;
			if (mIdle) {
				if (!idle) {
					comeBack();
				}
			} else if (idle) {
				// The away period begins at the last input, where the current period ends, but not
				// before that period began.
				DateTime away = now.AddMilliseconds(-idleTime);
				if (away < mDuration.dateTime) {
					away = mDuration.dateTime;
				}
				end(away);
				mDuration = new Duration(away, mTaskSelection.getSelectedTask(), IDLE_TITLE);
				mIdle = true;
			} else if (!getActiveWindowTitle().Equals(mDuration.title)) {
				end(now);
				begin(now);
			}
		}

		/// <summary>
		/// Writes the away period under the task that the user names for it, or under the
		/// current task when no dialog runs the command.
		/// </summary>
		private void comeBack()
		{
			// The timer runs on without its poll while the dialog is open, so isRunning stays
			// true for the task change and turns false if stop() comes meanwhile.
			mTimer.Tick -= poll;
			try {
				if (mTaskSelection.selectTaskOnActivation) {
					IdleTaskSelectionDialog dialog
							= new IdleTaskSelectionDialog(mTaskSelection, new ThreadStart(endIdle));
					if (dialog.ShowDialog() == DialogResult.OK) {
						save();
						mChangeTask(mTaskSelection.getSelectedTask());
					}
				}
				endIdle();
				if (isRunning()) {
					begin(DateTime.Now);
				}
			} finally {
				mTimer.Tick += poll;
			}
		}

		/// <summary>
		/// Writes the away period unless stop() has written it already.
		/// </summary>
		private void endIdle()
		{
			if (mIdle) {
				mDuration.task = mTaskSelection.getSelectedTask();
				end(DateTime.Now);
				mIdle = false;
			}
		}

		private void begin(DateTime aNow)
		{
			mDuration = new Duration(aNow, mTaskSelection.getSelectedTask(), getActiveWindowTitle());
			mIdle = false;
		}

		/// <summary>
		/// Ends the current period and appends it to its day's file; a new day's file first
		/// deletes the files past the store span.
		/// </summary>
		private void end(DateTime aEnd)
		{
			Duration duration = mDuration;
			duration.endDateTime = aEnd;
			string file = Path.Combine(getStoreFolder(),
					duration.dateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".csv");
			if (!File.Exists(file)) {
				deleteOldHistories(aEnd);
			}
			StreamWriter writer = new StreamWriter(file, true);
			try {
				duration.write(new CSVTokenWriter(writer, "\r\n"));
			} finally {
				writer.Close();
			}
		}

		/// <summary>
		/// Deletes the history files older than storeSpan days; 0 keeps them all.
		/// </summary>
		private void deleteOldHistories(DateTime aNow)
		{
			int storeSpan = mPreference.storeSpan;
			if (storeSpan <= 0) {
				return;
			}
			DateTime limit = aNow.Date.AddDays(-storeSpan);
			foreach (string file in Directory.GetFiles(getStoreFolder(), "????????.csv")) {
				DateTime date;
				if (DateTime.TryParseExact(Path.GetFileNameWithoutExtension(file), "yyyyMMdd",
						CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
						&& date < limit) {
					File.Delete(file);
				}
			}
		}

		private string getStoreFolder()
		{
			string folder = mPreference.storeFolder;
			Directory.CreateDirectory(folder);
			return folder;
		}

		private void save()
		{
			Directory.CreateDirectory(Codec.getPreferenceDirectoryName());
			Codec.encodePreference(mPreference);
			Codec.encodeTaskSelection(mTaskSelection);
		}

		private static string getActiveWindowTitle()
		{
			StringBuilder title = new StringBuilder(1024);
			GetWindowText(GetForegroundWindow(), title, title.Capacity);
			return title.ToString();
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct LASTINPUTINFO
		{
			public uint cbSize;
			public uint dwTime;
		}

		[DllImport("user32.dll")]
		private static extern IntPtr GetForegroundWindow();

		[DllImport("user32.dll")]
		private static extern int GetWindowText(IntPtr aWindow, StringBuilder aText, int aMaxCount);

		[DllImport("user32.dll")]
		private static extern bool GetLastInputInfo(ref LASTINPUTINFO aLastInput);

		private const string IDLE_TITLE = "離席中";

		private ChangeTask mChangeTask;

		private Preference mPreference;

		private TaskSelection mTaskSelection;

		private System.Windows.Forms.Timer mTimer;

		private Duration mDuration;

		private bool mIdle;
	}
}
