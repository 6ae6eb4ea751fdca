using System;
using System.IO;
using System.Text;

namespace jp.fenvedex.io.csv {
  /// <summary>
  /// Splits a stream into tokens one per readToken call: a field's text, the record terminator
  /// string at each record end, then null once the input is exhausted.
  /// </summary>
  public class CSVTokenReader {
    //-----------
    // 構築、初期化
    //-----------
    public CSVTokenReader() {
      mBuffer = new StringBuilder();
    }

    /// <summary>
    /// The stream and terminator must be set before the first readToken, either here or through
    /// initialize.
    /// </summary>
    public CSVTokenReader( TextReader aAdaptee, string aEndOfRecord ) {
      mBuffer = new StringBuilder();
      initialize( aAdaptee, aEndOfRecord );
    }

    /// <summary>
    /// Restarts parsing at row 1, column 0 with an empty buffer, so one instance can be reused for
    /// another stream.
    /// </summary>
    public void initialize( TextReader aAdaptee, string aEndOfRecord ) {
      if ( aAdaptee == null ) {
	throw new NullReferenceException( "aAdaptee は null ではいけません。" );
      }
      if ( aEndOfRecord == null ) {
	throw new NullReferenceException( "aEndOfRecord は null ではいけません。" );
      }
      int length = aEndOfRecord.Length;
      // The terminator needs at least one character because its first character is what triggers
      // end-of-record detection.
      if ( length < 1 ) {
	throw new ArgumentOutOfRangeException( "aEndOfRecord (= " + aEndOfRecord + ") は 1 文字以上の長さを持つ文字列でなければいけません。" );
      }
      mAdaptee = aAdaptee;
      mEndOfRecord = aEndOfRecord;
      mState = 0;
      mRowIndex = 1;
      mColumnIndex = 0;
      mBuffer.Length = 0;
    }

    //-------------
    // プロパティ群
    //-------------
    public TextReader getAdaptee() {
      return mAdaptee;
    }

    public string getEndOfRecord() {
      return mEndOfRecord;
    }

    //-----
    // API
    //-----
    public string readToken() {
      // 読み込む。
      switch ( mState ) {
      case STATE_NORMAL: { // フィールドを読み込んでいる最中。
	TextReader    adaptee = mAdaptee;
	StringBuilder buffer  = mBuffer;
	// Only the first character of the terminator is checked here, and the rest are matched by
	// readEndOfRecord.
	char          first_end_of_record = mEndOfRecord[ 0 ];
	int           letter;

	bool escaping = false;

	for ( ; ; ) {
	  // 文字を読み込む
	  mColumnIndex++;
	  letter = adaptee.Read();
	  // A quote switches into quoted mode until the next quote; a quote right after a closing
	  // quote is appended, so "a""b" yields a"b.
	  if ( letter == DOUBLE_QUOTE ) {
	    // エスケープ終端文字が見つかった。
	    if ( escaping ) {
	      buffer.Append( (char)letter );   // 一回目だけは buffer に積まない。
	    }
	    escaping = true;
	    for ( ; ; ) {
	      mColumnIndex++;
	      letter = adaptee.Read();
	      // 2個目のエスケープ終端文字が見つかった。または EOF に対処。
	      if ( letter == DOUBLE_QUOTE ) {
		break;   // 外側のループで次の文字を読む。
	      }
	      else if ( letter == EOF ) {
		// An unterminated quoted field is always an error, even at the end of the stream.
		throw createFormatExceptionBeforeDoubleQuote( letter );
	      }
	      // 常規な文字なら
	      buffer.Append( (char)letter );
	    }
	  }
	  else if ( letter == COMMA ) {
	    // The column count is not reset after a comma, so columns in error messages run across the
	    // whole row.
	    mState = STATE_NORMAL;
	    string field = buffer.ToString();
	    buffer.Length = 0;
	    return field;
	  }
	  else if ( letter == first_end_of_record ) {
	    // Column 1 means the terminator starts a row, so an empty line gives a terminator with no
	    // field; after "a," the field before the terminator is "".
	    if ( mColumnIndex == 1 ) {
	      // フィールドを 1文字も読み込んでいない状態でレコード終端文字列が見つかった。
	      return readEndOfRecord();
	    }
	    else {
	      // The rest of the terminator is read on the next call, which keeps each call to a single
	      // token.
	      mState = STATE_META;
	      string field = buffer.ToString();
	      buffer.Length = 0;
	      return field;
	    }
	  }
	  else if ( letter == EOF ) {
	    if ( mColumnIndex == 1 ) {
	      // フィールドを 1文字も読み込んでいない状態で EOF が見つかった。
	      mState = STATE_EOF;
	      return null;
	    }
	    else {
	      // Input that ends without a terminator still closes its last record: this field, then
	      // the terminator, then null.
	      mState = STATE_CLOSING;
	      string field = buffer.ToString();
	      buffer.Length = 0;
	      return field;
	    }
	  }
	  else {
	    // After a closing quote, only a quote, comma, terminator start or EOF may follow.
	    if ( escaping ) {
	      // エスケープ終端文字を読み込んだ直後にエスケープ終端文字でもレコード終端文字列でも
	      // EOF でもない文字が見つかった。
	      throw createFormatExceptionAfterDoubleQuote( letter );
	    }
	    // 常規な文字なら
	    buffer.Append( (char)letter );
	  }
	}
      } // STATE_NORMAL
      
      case STATE_META: { // メタデータ部 (即ちレコード終端文字列) を読み込んでいる最中。
	return readEndOfRecord();
      } // STATE_META

      case STATE_CLOSING: { // レコードの終了中。
	mState = STATE_EOF;
	return mEndOfRecord;
      } // STATE_CLOSING

      case STATE_EOF: { // EOF に到達。
	return null;
      }

      default: {
	throw new Exception( "不正な状態 " + mState + " を検出しました。" );
      }
      } // switch ( mState )

    } // readToken()

    /// <returns> 解釈したレコード終端文字列。</returns>
    private string readEndOfRecord() {
      TextReader adaptee = mAdaptee;
      string     meta    = mEndOfRecord;
      int        index;
      int        length;
      int        letter;

      for ( index = 1, length = meta.Length; index < length; ++index ) {
	// 文字を読み込む
	mColumnIndex++;
	letter = adaptee.Read();
	if ( letter != meta[ index ] ) {
	  // The error reports the terminator character just before the mismatch; for "\r\n", a wrong
	  // second character is reported as coming right after '\r'.
	  throw createFormatExceptionOnEndOfRecord( index - 1, letter );
	}
      }
      // 正常に終了した。
      mColumnIndex = 0;
      mRowIndex++;
      mState = STATE_NORMAL;
      return meta;
    }

    private FormatException createFormatExceptionBeforeDoubleQuote( int aLetter ) {
      return createFormatExceptionBefore( "エスケープ終端文字",
					  DOUBLE_QUOTE,
					  aLetter );
    }

    private FormatException createFormatExceptionAfterDoubleQuote( int aLetter ) {
      return createFormatExceptionAfter( "エスケープ終端文字",
					 DOUBLE_QUOTE,
					 aLetter );
    }

    private FormatException createFormatExceptionOnEndOfRecord( int aEndOfRecordIndex, int aLetter ) {
      return createFormatExceptionAfter( "レコード終端文字列の " + ( aEndOfRecordIndex + 1 ) + " 番目の文字",
					 mEndOfRecord[ aEndOfRecordIndex ],
					 aLetter );
    }

    private FormatException createFormatExceptionBefore( string aTargetName,
							 int    aTarget,
							 int    aLetter ) {
      return createFormatException( aTargetName,
				    aTarget,
				    "読み込む前",
				    aLetter );
    }

    private FormatException createFormatExceptionAfter( string aTargetName,
							int    aTarget,
							int    aLetter ) {
      return createFormatException( aTargetName,
				    aTarget,
				    "読み込んだ直後",
				    aLetter );
    }

    private FormatException createFormatException( string aTargetName,
						   int    aTarget,
						   string aSituation,
						   int    aLetter ) {
      return createFormatException( aTargetName + " " + toSymbol( aTarget ) + " を" +
				    aSituation,
				    aLetter );
    }

    private FormatException createFormatException( string aSituation,
						   int    aLetter ) {
      return new FormatException( "読み込み中のストリームの " + mRowIndex + " 行目の " +
				  mColumnIndex + " 桁目に間違いがあります。" +
				  aSituation + "に不正な文字 " + toSymbol( aLetter ) +
				  " を読み込みました。" );
    }

    private string toSymbol( int aLetter ) {
		  string symbol;
		  switch ( aLetter ) {
		  case EOF: return "EOF (-1)";
		  case '\0': symbol = "\\0"; break;
		  case '\a': symbol = "\\a"; break;
		  case '\b': symbol = "\\b"; break;
		  case '\f': symbol = "\\f"; break;
		  case '\n': symbol = "\\n"; break;
		  case '\r': symbol = "\\r"; break;
		  case '\t': symbol = "\\t"; break;
		  case '\v': symbol = "\\v"; break;
		  case '\"': symbol = "\\\""; break;
		  case '\'': symbol = "\\'"; break;
		  case '\\': symbol = "\\\\"; break;
		  default: symbol = "" + (char)aLetter + ""; break;
		  }
		  // For example 'a' (0x61) becomes 'a' (= 0x0061), and EOF has no code point to show.
		  return '\'' + symbol + "' (= 0x" + aLetter.ToString( "x4" ) + ")";
    }

    //-------
    // 定数
    //-------
    private const int  STATE_NORMAL  = 0;
    private const int  STATE_META    = 1;
    private const int  STATE_CLOSING = 2;
    private const int  STATE_EOF     = 3;
    private const char DOUBLE_QUOTE  = '"';
    private const char COMMA         = ',';
    private const int  EOF           = -1;

    //-------------
    // メンバー変数
    //-------------
    private TextReader    mAdaptee;
    private string        mEndOfRecord;
    private int           mState;
    private int           mRowIndex;
    private int           mColumnIndex;
    private StringBuilder mBuffer;
  } // CSVTokenReader

} // jp.fenvedex.io.csv namespace
