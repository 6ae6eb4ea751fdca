/*
 * Holds a folder name and two integer spans, and serializes them by hand through ISerializable,
 * with each value stored under its own property name as the key.
 */
using System;
using System.Runtime.Serialization;

namespace jp.fenvedex.historie
{
	[Serializable]
	public class ActiveWindowTitlePreference :
			Preference, ISerializable
	{
		public ActiveWindowTitlePreference()
		{
		}

		public string storeFolder {
			get { return mStoreFolder; }
			set { mStoreFolder = value; }
		}

		public int storeSpan {
			get { return mStoreSpan; }
			set { mStoreSpan = value; }
		}

		public int idleSpan {
			get { return mIdleSpan; }
			set { mIdleSpan = value; }
		}

		/// <summary>
		/// The formatter calls this when it deserializes, and GetValue throws if any of the three
		/// keys is missing.
		/// </summary>
		public ActiveWindowTitlePreference(SerializationInfo aSerializationInfo, StreamingContext aStreamingContext)
		{
			storeFolder = (string)aSerializationInfo.GetValue("storeFolder", typeof(string));
			storeSpan = (int)aSerializationInfo.GetValue("storeSpan", typeof(int));
			idleSpan = (int)aSerializationInfo.GetValue("idleSpan", typeof(int));
		}

		/// <summary>
		/// The keys written here must match the ones the deserialization constructor reads.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo aSerializationInfo, StreamingContext aStreamingContext)
		{
			aSerializationInfo.AddValue("storeFolder", storeFolder);
			aSerializationInfo.AddValue("storeSpan", storeSpan);
			aSerializationInfo.AddValue("idleSpan", idleSpan);
		}

		private string mStoreFolder;

		private int mStoreSpan;

		private int mIdleSpan;
	}
}
