/*
 * Defines a timestamped entry that can write itself through a CSV token writer.
 */
using System;
using jp.fenvedex.io.csv;

namespace jp.fenvedex.historie
{
	public interface History
	{
		DateTime dateTime { get; }

		void write(CSVTokenWriter aTo);
	}
}
