using System;
using System.IO;

namespace jp.fenvedex.io.csv {
  /// <summary>
  /// Writes every field in double quotes, so no field content needs any other escaping.
  /// </summary>
  public class CSVTokenWriter {
    //-----------
    // 構築、初期化
    //-----------
    public CSVTokenWriter() {
    }

    public CSVTokenWriter( TextWriter aAdaptee, string aEndOfRecord ) {
      initialize( aAdaptee, aEndOfRecord );
    }

    /// <summary>
    /// Starts at the beginning of a record, so the first field gets no leading comma.
    /// </summary>
    public void initialize( TextWriter aAdaptee, string aEndOfRecord ) {
      if ( aAdaptee == null ) {
	throw new NullReferenceException( "aAdaptee は null ではいけません。" );
      }
      if ( aEndOfRecord == null ) {
	throw new NullReferenceException( "aEndOfRecord は null ではいけません。" );
      }
      mAdaptee = aAdaptee;
      mEndOfRecord = aEndOfRecord;
      mOnBeginOfRecord = true;
    }

    //-------------
    // プロパティ群
    //-------------
    public TextWriter getAdaptee() {
      return mAdaptee;
    }

    public string getEndOfRecord() {
      return mEndOfRecord;
    }

    //-----
    // API
    //-----
    public void writeField( string aField ) {
      if ( aField == null ) {
	throw new NullReferenceException( "aField は null ではいけません。" );
      }
      // フィールドを書き込む
      TextWriter adaptee = mAdaptee;
      // A comma goes only between fields, never before the first field of a record.
      if ( mOnBeginOfRecord ) {
	mOnBeginOfRecord = false;
      }
      else {
	adaptee.Write( COMMA );  // 書いた
      }
      adaptee.Write( DOUBLE_QUOTE );  // 書いた
      // Embedded quotes are doubled: he"y is written as "he""y".
      adaptee.Write( aField.Replace( "\"", "\"\"" ) );  // 書いた
      adaptee.Write( DOUBLE_QUOTE );  // 書いた
    }

    /// <summary>
    /// Always call this after the last field, or the next field joins the same record after a
    /// comma.
    /// </summary>
    public void writeEndOfRecord() {
      // レコードを終了する
      mAdaptee.Write( mEndOfRecord );  // 書いた
      mOnBeginOfRecord = true;
    }

    //-------
    // 定数
    //-------
    private const char COMMA        = ',';
    private const char DOUBLE_QUOTE = '"';

    //-------------
    // メンバー変数
    //-------------
    private TextWriter mAdaptee;
    private string mEndOfRecord;
    private bool mOnBeginOfRecord;
  } // CSVTokenWriter

} // jp.fenvedex.io.csv namespace
