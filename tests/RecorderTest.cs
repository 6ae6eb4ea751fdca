using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using jp.fenvedex.historie;

/// <summary>
/// Runs the recorder through the user32 stand-in on the X display in DISPLAY; the settings go
/// to the Personal folder, as the program's own.
/// </summary>
public class RecorderTest
{
	private string mFolder = Path.Combine(Path.GetTempPath(), "historie-" + Guid.NewGuid().ToString("N"));

	private string mReported;

	private ActiveWindowTitleRecorder create(int aStoreSpan)
	{
		Directory.CreateDirectory(Codec.getPreferenceDirectoryName());
		Preference_1_2_0_0 preference = new Preference_1_2_0_0();
		preference.storeFolder = mFolder;
		preference.storeSpan = aStoreSpan;
		Codec.encodePreference(preference);
		TaskSelection_1_2_0_0 taskSelection = new TaskSelection_1_2_0_0(null);
		taskSelection.setSelectedTask("試験");
		Codec.encodeTaskSelection(taskSelection);
		return new ActiveWindowTitleRecorder(delegate(string aTask) { mReported = aTask; });
	}

	[Fact]
	public void recordsActiveWindowUnderSelectedTask()
	{
		Form window = new Form();
		window.Text = "historie の試験窓";
		window.Show();
		Application.DoEvents();
		// Without a window manager on the display, the test gives the window the input focus.
		IntPtr display = XOpenDisplay(null);
		XSetInputFocus(display, window.Handle, 2, IntPtr.Zero);
		XCloseDisplay(display);
		ActiveWindowTitleRecorder recorder = create(0);
		recorder.start();
		Assert.True(recorder.isRunning());
		Assert.Equal("試験", mReported);
		recorder.stop();
		window.Dispose();

		Assert.False(recorder.isRunning());
		string[] files = Directory.GetFiles(mFolder, "*.csv");
		Assert.Single(files);
		List<string[]> records;
		using (StreamReader reader = new StreamReader(files[0])) {
			records = CSVTest.read(reader);
		}
		Assert.Single(records);
		string[] record = records[0];
		Assert.Equal(Path.GetFileNameWithoutExtension(files[0]),
				DateTime.ParseExact(record[0], "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture).ToString("yyyyMMdd"));
		Assert.True(string.CompareOrdinal(record[0], record[1]) <= 0);
		Assert.Equal("試験", record[2]);
		Assert.Equal("historie の試験窓", record[3]);
	}

	[DllImport("libX11.so.6")]
	private static extern IntPtr XOpenDisplay(string aName);

	[DllImport("libX11.so.6")]
	private static extern int XSetInputFocus(IntPtr aDisplay, IntPtr aWindow, int aRevertTo, IntPtr aTime);

	[DllImport("libX11.so.6")]
	private static extern int XCloseDisplay(IntPtr aDisplay);

	[Theory]
	[InlineData(30, false)]
	[InlineData(0, true)]
	public void startDeletesHistoriesPastStoreSpan(int aStoreSpan, bool aOldKept)
	{
		Directory.CreateDirectory(mFolder);
		string old = Path.Combine(mFolder, DateTime.Today.AddDays(-31).ToString("yyyyMMdd") + ".csv");
		string recent = Path.Combine(mFolder, DateTime.Today.AddDays(-30).ToString("yyyyMMdd") + ".csv");
		File.WriteAllText(old, "");
		File.WriteAllText(recent, "");
		ActiveWindowTitleRecorder recorder = create(aStoreSpan);
		recorder.start();
		recorder.stop();

		Assert.Equal(aOldKept, File.Exists(old));
		Assert.True(File.Exists(recent));
	}
}
