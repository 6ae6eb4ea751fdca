namespace jp.fenvedex.historie
{
	/// <summary>
	/// Recent tasks plus the selected one; each version orders its list in its own way.
	/// </summary>
	public interface TaskSelection
	{
		bool selectTaskOnActivation { get; set; }

		int maxTaskCount { get; set; }

		int getTaskCount();

		string getTask(int aTaskIndex);

		string getSelectedTask();

		void setSelectedTask(string aTask);
	}
}
