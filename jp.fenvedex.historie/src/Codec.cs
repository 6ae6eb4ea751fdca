using System;
using System.IO;

namespace jp.fenvedex.historie
{
	public interface Codec<Value>
	{
		Value decode(string aName);
		void encode(string aName, Value aValue);
	}

	/// <summary>
	/// Entry point that picks the current file format for settings and task lists.
	/// </summary>
	public class Codec
	{
		/// <summary>
		/// Folder "historie" under the user's Personal folder; every setting and task file lives
		/// here.
		/// </summary>
		public static string getPreferenceDirectoryName()
		{
			return Environment.GetFolderPath(
					Environment.SpecialFolder.Personal) + "\\" + "historie";
		}

		private static string getPreferenceName(string aName)
		{
			return getPreferenceDirectoryName() + "\\" + aName;
		}

		private static string getPreferenceName()
		{
			return getPreferenceName("historie.preference");
		}

		public static Preference decodePreference()
		{
			return new PreferenceCodec_1_2_0_0().decode(getPreferenceName());
		}

		public static void encodePreference(Preference aValue)
		{
			// The cast fails unless aValue is a Preference_1_2_0_0.
			new PreferenceCodec_1_2_0_0().encode(getPreferenceName(), (Preference_1_2_0_0)aValue);
		}

		private static string getTaskSelectionName()
		{
			return getPreferenceName("historie.taskSelection");
		}

		public static TaskSelection decodeTaskSelection()
		{
			return new TaskSelectionCodec_1_2_0_0().decode(getTaskSelectionName());
		}

		public static void encodeTaskSelection(TaskSelection aValue)
		{
			// The cast fails unless aValue is a TaskSelection_1_2_0_0.
			new TaskSelectionCodec_1_2_0_0().encode(getTaskSelectionName(),
					(TaskSelection_1_2_0_0)aValue);
		}
	}

	/// <summary>
	/// getName maps a base name to a versioned file; when that file is absent decodeElse supplies
	/// the value, which lets each version fall back to the previous one.
	/// </summary>
	public abstract class AbstractCodec<Value> : Codec<Value>
	{
		public abstract string getName(string aName);

		public Value decode(string aName)
		{
			string file = getName(aName);
			if (File.Exists(file)) {
				try {
					Stream stream = File.Open(file, FileMode.Open);
					try {
						return decode(stream);
					} finally {
						stream.Close();
					}
				} catch (IOException e) {
					throw new Exception("設定ファイル " + file + " を読み込めません。",
							e);
				}
			} else {
				// decodeElse gets the base name, not the versioned file name.
				return decodeElse(aName);
			}
		}

		public void encode(string aName, Value aValue)
		{
			string file = getName(aName);
			try {
				Stream stream = new FileStream(file, FileMode.OpenOrCreate);
				try {
					// OpenOrCreate keeps the old contents, so the length is cut to zero first;
					// otherwise a shorter new file would keep trailing bytes.
					stream.SetLength(0);
					encode(stream, aValue);
				} finally {
					stream.Close();
				}
			} catch (IOException e) {
				throw new Exception("設定ファイル " + file + " へ書き込めません。",
						e);
			}
		}

		public abstract Value decodeElse(string aName);

		public abstract Value decode(Stream aStream);

		public abstract void encode(Stream aStream, Value aValue);
	}
}
