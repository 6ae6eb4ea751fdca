namespace jp.fenvedex.historie
{
	public class TaskSelectionCodec_1_2_0_0 : XMLCodec<TaskSelection_1_2_0_0>
	{
		public override string getName(string aName)
		{
			return aName + ".1.2.0.0.xml";
		}

		public override TaskSelection_1_2_0_0 decodeElse(string aName)
		{
			DefaultTaskSelection value = new TaskSelectionCodec_1_1_0_0().decode(aName);
			if (value != null) {
				TaskSelection_1_2_0_0 result = new TaskSelection_1_2_0_0();
				result.selectTaskOnActivation = value.selectTaskOnActivation;
				// The limit grows by 1 because "その他" now takes a place inside the list.
				result.maxTaskCount = value.maxTaskCount + 1;
				// Takes the last index, "その他", first and then the tasks from the oldest at 0, so
				// the newest ends at the front; 2 tasks [a,b] become [b,a,その他].
				for (int i = 0, count = value.getTaskCount(); i < count; i++) {
					result.setSelectedTask(value.getTask((i + count - 1) % count));
				}
				return result;
			}
			return new TaskSelection_1_2_0_0(null);
		}
	}
}
