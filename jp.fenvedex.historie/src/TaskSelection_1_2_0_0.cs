using System;
using System.Collections.Generic;

namespace jp.fenvedex.historie
{
	/// <summary>
	/// Task list stored as XML; index 0 always holds the selected task.
	/// </summary>
	public class TaskSelection_1_2_0_0 : TaskSelection
	{
		/// <summary>
		/// Used by XmlSerializer, which needs a parameterless constructor; all values come from the
		/// file.
		/// </summary>
		public TaskSelection_1_2_0_0()
		{
			mTaskList = new List<string>();
		}

		/// <summary>
		/// The argument is ignored; this overload builds defaults: a limit of 20 and a single "その他"
		/// entry.
		/// </summary>
		public TaskSelection_1_2_0_0(Object aDummy)
		{
			mSelectTaskOnActive = true;
			mMaxTaskCount = 20;
			mTaskList = new List<string>();
			mTaskList.Add(OTHER_TASK);
		}

		public bool selectTaskOnActivation {
			get { return mSelectTaskOnActive; }
			set { mSelectTaskOnActive = value; }
		}

		public int maxTaskCount {
			get { return mMaxTaskCount; }
			set { mMaxTaskCount = value; }
		}

		public List<string> taskList {
			get { return mTaskList; }
			set { mTaskList = value; }
		}

		public virtual int getTaskCount()
		{
			return mTaskList.Count;
		}

		public virtual string getTask(int aTaskIndex)
		{
			return mTaskList[aTaskIndex];
		}

		public virtual string getSelectedTask()
		{
			// Throws when the list is empty.
			return mTaskList[0];
		}

		/// <summary>
		/// Moves the task to the front, dropping any duplicate; when the limit is passed the oldest
		/// entry at the end is removed.
		/// </summary>
		public virtual void setSelectedTask(string aTask)
		{
			IList<string> taskList = mTaskList;
			taskList.Remove(aTask);
			taskList.Insert(0, aTask);
			if (taskList.Count > mMaxTaskCount) {
				taskList.RemoveAt(taskList.Count - 1);
			}
		}

		private bool mSelectTaskOnActive;

		private int mMaxTaskCount;

		private List<string> mTaskList;

		private static string OTHER_TASK = "その他";
	}
}
