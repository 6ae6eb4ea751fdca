using System;
using System.Globalization;
using jp.fenvedex.io.csv;

namespace jp.fenvedex.historie
{
	/// <summary>
	/// One recorded period: when it began and ended, under which task, and the window title.
	/// </summary>
	public class Duration : History
	{
		public Duration(DateTime aDateTime, string aTask, string aTitle)
		{
			mDateTime = aDateTime;
			mTask = aTask;
			mTitle = aTitle;
		}

		public DateTime dateTime {
			get { return mDateTime; }
		}

		public DateTime endDateTime {
			set { mEndDateTime = value; }
		}

		public string task {
			set { mTask = value; }
		}

		public string title {
			get { return mTitle; }
		}

		/// <summary>
		/// Writes start, end, task and title as one record.
		/// </summary>
		public void write(CSVTokenWriter aTo)
		{
			aTo.writeField(mDateTime.ToString(FORMAT, CultureInfo.InvariantCulture));
			aTo.writeField(mEndDateTime.ToString(FORMAT, CultureInfo.InvariantCulture));
			aTo.writeField(mTask);
			aTo.writeField(mTitle);
			aTo.writeEndOfRecord();
		}

		private const string FORMAT = "yyyy/MM/dd HH:mm:ss";

		private DateTime mDateTime;

		private DateTime mEndDateTime;

		private string mTask;

		private string mTitle;
	}
}
