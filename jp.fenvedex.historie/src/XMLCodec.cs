/*
 * Implements codec stream reading and writing with XmlSerializer for the value type.
 */
using System.IO;
using System.Xml.Serialization;

namespace jp.fenvedex.historie
{
	public abstract class XMLCodec<Value> : AbstractCodec<Value>
	{
		public override Value decode(Stream aStream)
		{
			// XmlSerializer needs Value to have a public parameterless constructor and public
			// read-write members.
			return (Value)new XmlSerializer(typeof(Value)).Deserialize(aStream);
		}

		public override void encode(Stream aStream, Value aValue)
		{
			new XmlSerializer(typeof(Value)).Serialize(aStream, aValue);
		}
	}
}
