using System;
using System.Collections;
using System.Runtime.Serialization;

namespace jp.fenvedex.historie
{
	/// <summary>
	/// Older binary task list: recent tasks from oldest to newest, with "その他" kept outside the
	/// list.
	/// </summary>
	[Serializable]
	public class DefaultTaskSelection :
			TaskSelection, ISerializable
	{
		public DefaultTaskSelection(bool aSelectTaskOnActive, int aMaxTaskCount)
		{
			mSelectTaskOnActive = aSelectTaskOnActive;
			mMaxTaskCount = aMaxTaskCount;
			mTaskList = new ArrayList();
			mSelectedTask = OTHER_TASK;
		}

		public bool selectTaskOnActivation {
			get { return mSelectTaskOnActive; }
			set { mSelectTaskOnActive = value; }
		}

		public int maxTaskCount {
			get { return mMaxTaskCount; }
			set { mMaxTaskCount = value; }
		}

		/// <summary>
		/// The extra 1 is the "その他" entry, which getTask returns at index Count.
		/// </summary>
		public virtual int getTaskCount()
		{
			return mTaskList.Count + 1;
		}

		public virtual string getTask(int aTaskIndex)
		{
			IList taskList = mTaskList;
			if (taskList.Count == aTaskIndex) {
				return OTHER_TASK;
			} else {
				return (string) taskList[aTaskIndex];
			}
		}

		public virtual string getSelectedTask()
		{
			return mSelectedTask;
		}

		/// <summary>
		/// "その他" becomes selected but never enters the list.
		/// </summary>
		public virtual void setSelectedTask(string aTask)
		{
			mSelectedTask = aTask;
			bool isOtherTask = OTHER_TASK.Equals(aTask);
			if (!isOtherTask) {
				IList taskList = mTaskList;
				// Removing first keeps each task once; the newest sits at the end and the oldest,
				// at 0, is dropped past the limit.
				taskList.Remove(aTask);
				taskList.Add(aTask);
				if (taskList.Count > mMaxTaskCount) {
					taskList.RemoveAt(0);
				}
			}
		}

		private static string OTHER_TASK = "その他";

		/// <summary>
		/// Deserialization constructor; these keys must match GetObjectData.
		/// </summary>
		public DefaultTaskSelection(SerializationInfo aSerializationInfo, StreamingContext aContext)
		{
			selectTaskOnActivation = (bool)aSerializationInfo.GetValue("selectTaskOnActive", typeof(bool));
			mMaxTaskCount = (int)aSerializationInfo.GetValue("maxTaskCount", typeof(int));
			mTaskList = (IList)aSerializationInfo.GetValue("taskList", typeof(IList));
			mSelectedTask = (string)aSerializationInfo.GetValue("selectedTask", typeof(string));
		}

		public virtual void GetObjectData(SerializationInfo aSerializationInfo, StreamingContext aStreamingContext)
		{
			aSerializationInfo.AddValue("selectTaskOnActive", selectTaskOnActivation);
			aSerializationInfo.AddValue("maxTaskCount", mMaxTaskCount);
			aSerializationInfo.AddValue("taskList", mTaskList);
			aSerializationInfo.AddValue("selectedTask", mSelectedTask);
		}

		private bool mSelectTaskOnActive;

		private int mMaxTaskCount;

		private IList mTaskList;

		private string mSelectedTask;
	}
}
