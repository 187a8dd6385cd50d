using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace SolarPowerManager.Base
{

  /// <summary>
  /// CSV-Format-Dateien Laden und als Array bearbeiten
  /// </summary>
  public class ClassCSV
  {
    string mDelimiter = ",";
    string mEncoding = "UTF-8";
    bool mHasFieldsEnclosedInQuotes = true;
    bool mTrimWhiteSpace = true;
    /// <summary>
    /// Rows are only ever appended, never cleared, so each Load call adds to the rows of earlier
    /// loads. Rows may differ in field count.
    /// </summary>
    List<string[]> mLines = new List<string[]>();

    /// <summary>
    /// Initialisierung, vor Benutzung alle evtl benötigten Eigenschaften setzen
    /// </summary>
    public ClassCSV()
    {
    }

    public string Delimiter
    {
      get { return mDelimiter; }
      set { mDelimiter = value; }
    }

    public string Encoding
    {
      get { return mEncoding; }
      set { mEncoding = value; }
    }

    public bool HasFieldsEnclosedInQuotes
    {
      get { return mHasFieldsEnclosedInQuotes; }
      set { mHasFieldsEnclosedInQuotes = value; }
    }

    public bool TrimWhiteSpace
    {
      get { return mTrimWhiteSpace; }
      set { mTrimWhiteSpace = value; }
    }

    public List<string[]> Lines
    {
      // Returns the live list, so changes by callers show up in this object.
      get { return mLines; }
    }

    /// <summary>
    /// Datei laden
    /// </summary>
    /// <param name="aFileName">Dateiname</param>
    public void LoadFile(string aFileName)
    {
      TextFieldParser parser = new TextFieldParser(aFileName, System.Text.Encoding.GetEncoding(mEncoding));
      // Every parser option is set before the first ReadFields call, so the whole input is split
      // the same way.
      parser.TextFieldType = FieldType.Delimited;
      parser.SetDelimiters(new string[] { mDelimiter });
      parser.HasFieldsEnclosedInQuotes = mHasFieldsEnclosedInQuotes;
      parser.TrimWhiteSpace = mTrimWhiteSpace;
      try
      {
        while (!parser.EndOfData)
        {
          mLines.Add(parser.ReadFields());
        }
      }
      finally
      {
        parser.Close();
      }
    }

    /// <summary>
    /// Stream laden
    /// </summary>
    /// <param name="aStream">Stream</param>
    public void LoadStream(Stream aStream)
    {
      TextFieldParser parser = new TextFieldParser(aStream, System.Text.Encoding.GetEncoding(mEncoding));
      parser.TextFieldType = FieldType.Delimited;
      parser.SetDelimiters(new string[] { mDelimiter });
      parser.HasFieldsEnclosedInQuotes = mHasFieldsEnclosedInQuotes;
      parser.TrimWhiteSpace = mTrimWhiteSpace;
      while (!parser.EndOfData)
      {
        mLines.Add(parser.ReadFields());
      }
      parser.Close();
    }

    /// <summary>
    /// Text laden
    /// </summary>
    /// <param name="aText">Text</param>
    public void LoadString(string aText)
    {
      System.Text.Encoding enc = System.Text.Encoding.UTF8;
      // An empty name keeps UTF-8, and a name GetEncoding rejects also leaves UTF-8 in place.
      if (mEncoding.Length > 0)
      {
        try
        {
          enc = System.Text.Encoding.GetEncoding(mEncoding);
        }
        catch
        {
        }
      }
      // LoadStream decodes with the encoding name, so it is set to the one used here, fallback
      // included, and the characters read back match the input.
      mEncoding = enc.WebName;
      Byte[] encodedBytes = enc.GetBytes(aText);
      MemoryStream ms = new MemoryStream(encodedBytes);
      LoadStream(ms);
    }

  }
}
