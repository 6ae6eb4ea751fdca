using System.Collections;

namespace jp.fenvedex.io.csv {
  /// <summary>
  /// Presents a token reader's output one record at a time as a list of field strings.
  /// </summary>
  public class CSVReadableCursor {
    //-----------
    // 構築、初期化
    //-----------
    public CSVReadableCursor() {
    }

    public CSVReadableCursor( CSVTokenReader aTokenReader ) {
      initialize( aTokenReader );
    }

    public void initialize( CSVTokenReader aTokenReader ) {
      mFields = new ArrayList();
      mTokenReader = aTokenReader;
    }

    //-----
    // API
    //-----
    public bool moveNext() {
      // レコードを読み込む前に、前のレコードフィールドを解放する。
      IList fields = mFields;
      // The list is reused, so the fields of the previous record are gone once this is called.
      fields.Clear();

      CSVTokenReader tokenReader = mTokenReader;
      string token = tokenReader.readToken();

      if ( token == null ) {
	// EOF
	return false;
      }

      string end_of_record = tokenReader.getEndOfRecord();
      // The reader always returns the terminator before null, so this loop ends at each record
      // end. It returns its own terminator string, so the check is by reference: a quoted field
      // whose text equals the terminator stays a field.
      while ( (object)token != (object)end_of_record ) {
	fields.Add( token );
	token = tokenReader.readToken();
      }
      return true;
    }

    public int getFieldCount() {
      return mFields.Count;
    }

    public string getField(int aFieldIndex) {
      return (string)mFields[ aFieldIndex ];
    }

    //-------------
    // メンバー変数
    //-------------
    private CSVTokenReader mTokenReader;
    private IList mFields;
  } // CSVReadableCursor

} // jp.fenvedex.io.csv namespace
