using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using jp.fenvedex.io.csv;

public class CSVTest
{
	public static List<string[]> read(TextReader aReader)
	{
		List<string[]> records = new List<string[]>();
		CSVReadableCursor cursor = new CSVReadableCursor(new CSVTokenReader(aReader, "\r\n"));
		while (cursor.moveNext()) {
			string[] fields = new string[cursor.getFieldCount()];
			for (int i = 0; i < fields.Length; i++) {
				fields[i] = cursor.getField(i);
			}
			records.Add(fields);
		}
		return records;
	}

	[Fact]
	public void writtenRecordsReadBack()
	{
		StringWriter text = new StringWriter();
		CSVTokenWriter writer = new CSVTokenWriter(text, "\r\n");
		writer.writeField("a,b");
		writer.writeField("he\"y");
		writer.writeField("");
		writer.writeEndOfRecord();
		writer.writeField("\r\n");
		writer.writeField("次");
		writer.writeEndOfRecord();

		Assert.Equal("\"a,b\",\"he\"\"y\",\"\"\r\n\"\r\n\",\"次\"\r\n", text.ToString());
		List<string[]> records = read(new StringReader(text.ToString()));
		Assert.Equal(2, records.Count);
		Assert.Equal(new string[] { "a,b", "he\"y", "" }, records[0]);
		Assert.Equal(new string[] { "\r\n", "次" }, records[1]);
	}

	[Fact]
	public void unquotedFieldsEmptyLineAndLastRecordWithoutTerminator()
	{
		List<string[]> records = read(new StringReader("a,b,\r\n\r\nc"));
		Assert.Equal(3, records.Count);
		Assert.Equal(new string[] { "a", "b", "" }, records[0]);
		Assert.Empty(records[1]);
		Assert.Equal(new string[] { "c" }, records[2]);
	}

	[Theory]
	[InlineData("\"a", "1 行目の 3 桁目")]
	[InlineData("\"a\"b", "1 行目の 4 桁目")]
	[InlineData("a\rb", "1 行目の 3 桁目")]
	public void malformedInputThrowsFormatException(string aText, string aPlace)
	{
		FormatException exception
				= Assert.Throws<FormatException>(() => read(new StringReader(aText)));
		Assert.Contains(aPlace, exception.Message);
	}
}
