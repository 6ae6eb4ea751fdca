/*
 * Binary codec for the default task selection that uses the name unchanged and returns null from
 * its fallback.
 */
namespace jp.fenvedex.historie
{
	public class TaskSelectionCodec_1_1_0_0 : BinaryCodec<DefaultTaskSelection>
	{
		public override string getName(string aName)
		{
			return aName;
		}

		public override DefaultTaskSelection decodeElse(string aName)
		{
			return null;
		}
	}
}
