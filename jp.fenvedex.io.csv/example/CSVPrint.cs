using System;
using System.IO;
using jp.fenvedex.io.csv;

namespace jp.fenvedex.io.csv.example {
  /// <summary>
  /// Prints each record of the CSV file named on the command line on one line, each field in
  /// brackets.
  /// </summary>
  public class CSVPrint {
    public static int Main( string[] aArguments ) {
      TextReader reader = new StreamReader( aArguments[ 0 ] );
      try {
	CSVReadableCursor cursor = new CSVReadableCursor( new CSVTokenReader( reader, "\r\n" ) );
	while ( cursor.moveNext() ) {
	  for ( int i = 0, count = cursor.getFieldCount(); i < count; i++ ) {
	    Console.Write( "[" + cursor.getField( i ) + "]" );
	  }
	  Console.WriteLine();
	}
      }
      catch ( FormatException exception ) {
	Console.Error.WriteLine( exception.Message );
	return 1;
      }
      finally {
	reader.Close();
      }
      return 0;
    }
  } // CSVPrint

} // jp.fenvedex.io.csv.example namespace
