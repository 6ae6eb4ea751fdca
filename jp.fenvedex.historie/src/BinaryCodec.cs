using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace jp.fenvedex.historie
{
	/// <summary>
	/// Stores the value with BinaryFormatter; Value must be serializable.
	/// </summary>
	public abstract class BinaryCodec<Value> : AbstractCodec<Value>
	{
		public override Value decode(Stream aStream)
		{
			return (Value)new BinaryFormatter().Deserialize(aStream);
		}

		public override void encode(Stream aStream, Value aValue)
		{
			new BinaryFormatter().Serialize(aStream, aValue);
		}
	}
}
