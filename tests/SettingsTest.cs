using System;
using System.IO;
using Xunit;
using jp.fenvedex.historie;

public class SettingsTest
{
	private static string newBaseName()
	{
		return Path.Combine(Path.GetTempPath(), "historie-" + Guid.NewGuid().ToString("N"));
	}

	[Fact]
	public void savedSettingsReadBack()
	{
		Directory.CreateDirectory(Codec.getPreferenceDirectoryName());
		Preference_1_2_0_0 preference = new Preference_1_2_0_0();
		preference.storeFolder = "/tmp/履歴";
		preference.storeSpan = 7;
		preference.idleSpan = 0;
		Codec.encodePreference(preference);
		TaskSelection_1_2_0_0 taskSelection = new TaskSelection_1_2_0_0(null);
		taskSelection.selectTaskOnActivation = false;
		taskSelection.setSelectedTask("設計");
		Codec.encodeTaskSelection(taskSelection);

		Preference read = Codec.decodePreference();
		Assert.Equal("/tmp/履歴", read.storeFolder);
		Assert.Equal(7, read.storeSpan);
		Assert.Equal(0, read.idleSpan);
		TaskSelection readSelection = Codec.decodeTaskSelection();
		Assert.False(readSelection.selectTaskOnActivation);
		Assert.Equal("設計", readSelection.getSelectedTask());
		Assert.Equal(2, readSelection.getTaskCount());
	}

	[Fact]
	public void defaultsWithoutFile()
	{
		string name = newBaseName();
		Preference preference = new PreferenceCodec_1_2_0_0().decode(name);
		Assert.Equal(Codec.getPreferenceDirectoryName(), preference.storeFolder);
		Assert.Equal(30, preference.storeSpan);
		Assert.Equal(10, preference.idleSpan);
		TaskSelection taskSelection = new TaskSelectionCodec_1_2_0_0().decode(name);
		Assert.True(taskSelection.selectTaskOnActivation);
		Assert.Equal(20, taskSelection.maxTaskCount);
		Assert.Equal("その他", taskSelection.getSelectedTask());
		Assert.Equal(1, taskSelection.getTaskCount());
	}

	[Fact]
	public void oldBinarySettingsAreRead()
	{
		string name = newBaseName();
		ActiveWindowTitlePreference old = new ActiveWindowTitlePreference();
		old.storeFolder = "/tmp/old";
		old.storeSpan = 5;
		old.idleSpan = 3;
		new PreferenceCodec_1_1_0_0().encode(name, old);

		Preference preference = new PreferenceCodec_1_2_0_0().decode(name);
		Assert.Equal("/tmp/old", preference.storeFolder);
		Assert.Equal(5, preference.storeSpan);
		Assert.Equal(3, preference.idleSpan);
		File.Delete(name);
	}

	[Fact]
	public void oldTaskListComesOverNewestFirst()
	{
		string name = newBaseName();
		DefaultTaskSelection old = new DefaultTaskSelection(true, 5);
		old.setSelectedTask("a");
		old.setSelectedTask("b");
		new TaskSelectionCodec_1_1_0_0().encode(name, old);

		TaskSelection taskSelection = new TaskSelectionCodec_1_2_0_0().decode(name);
		Assert.Equal(3, taskSelection.getTaskCount());
		Assert.Equal("b", taskSelection.getTask(0));
		Assert.Equal("a", taskSelection.getTask(1));
		Assert.Equal("その他", taskSelection.getTask(2));
		Assert.Equal("b", taskSelection.getSelectedTask());
		Assert.Equal(6, taskSelection.maxTaskCount);
		File.Delete(name);
	}

	[Fact]
	public void selectedTaskMovesToFrontWithinLimit()
	{
		TaskSelection_1_2_0_0 taskSelection = new TaskSelection_1_2_0_0(null);
		taskSelection.maxTaskCount = 3;
		taskSelection.setSelectedTask("a");
		taskSelection.setSelectedTask("b");
		taskSelection.setSelectedTask("a");
		Assert.Equal(new string[] { "a", "b", "その他" }, taskSelection.taskList.ToArray());
		taskSelection.setSelectedTask("c");
		Assert.Equal(new string[] { "c", "a", "b" }, taskSelection.taskList.ToArray());
	}
}
