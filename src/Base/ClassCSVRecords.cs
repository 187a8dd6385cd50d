/*
 * Parses a CSV string into an in-memory list of string arrays and walks that list with a forward
 * cursor. GetRecords builds a map from each output column to a source field, either by matching
 * header names in mColumnList or by position. It then copies every data line through that map into
 * records of one fixed width, lets subclasses drop lines through Compare and build lookups in
 * MakeDictionary. Afterwards Next, GetItem and First move one shared index over the records and
 * set CurrentRecord, and GetIndex reports where that record sits.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SolarPowerManager.Base
{
    public class ClassCSVRecords : IDisposable
    {
        protected string mCSVString;

        protected ClassLogFile mLogFile;

        /// <summary>
        /// When set, the first CSV line is read as a header and these names choose and order the
        /// output columns; when null, fields are taken by position and the first line is data.
        /// </summary>
        protected string[] mColumnList;

        /// <summary>
        /// In header mode GetRecords overwrites this with the name count; in positional mode a
        /// value set beforehand acts as a minimum width, so records are padded with empty strings
        /// up to it.
        /// </summary>
        public int ColumnCount
        {
            get
            {
                return mColumnCount;
            }
            set
            {
                mColumnCount = value;
            }
        }

        public int Count
        {
            get
            {
                return mRecordList.Count;
            }
        }


        protected bool mUseQuotes;

        protected int[] mKeyColumns;

        /// <summary>
        /// Indexes into mColumnList, not into the CSV line, of columns that may be missing from the
        /// header; such columns come out as empty strings.
        /// </summary>
        protected int[] mForcedColumns;

        protected bool mTrimWhiteSpace = true;

        protected string mEncoding = "UTF-8";

        protected int mRetryCount = 5;

        private List<string[]> mRecordList = new List<string[]>();

        /// <summary>
        /// Position of the record the next call to Next returns; GetIndex relies on it being one
        /// past CurrentRecord.
        /// </summary>
        private int mIndex;

        public string[] CurrentRecord;

        /// <summary>
        /// For each output column, the index of its source field in a CSV line, or -1 when the
        /// column was not found in the header.
        /// </summary>
        private int[] mColumnIndexList;

        private int mColumnCount;

        public ClassCSVRecords(string aCSVString, bool aUseQuotes, bool aTrimWhiteSpace, string aEncoding, ClassLogFile aLogFile)
        {
            mCSVString = aCSVString;
            mUseQuotes = aUseQuotes;
            mTrimWhiteSpace = aTrimWhiteSpace;
            mEncoding = aEncoding;
            mLogFile = aLogFile;
        }

        /// <summary>
        /// Leaves mLogFile null, so a required column missing from the header makes GetRecords
        /// throw instead of logging.
        /// </summary>
        public ClassCSVRecords(string aCSVString, bool aUseQuotes, bool aTrimWhiteSpace, string aEncoding)
        {
            mCSVString = aCSVString;
            mUseQuotes = aUseQuotes;
            mTrimWhiteSpace = aTrimWhiteSpace;
            mEncoding = aEncoding;
        }

        ~ClassCSVRecords()
        {
            this.Dispose();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Adds aValue days (negative for the past) to the local current time and formats the
        /// result as an eight-digit year, month, day string.
        /// </summary>
        public string GetAddDateString(int aValue)
        {
            DateTime now = DateTime.Now;
            now = now.AddDays(aValue);
            return now.ToString("yyyyMMdd");
        }

        public void Delete(string aFilename)
        {
            File.Delete(aFilename);
        }

        public virtual bool Compare(int aIndex, string[] aRecord)
        {
            return true;
        }

        protected virtual void MakeDictionary()
        {
        }

        public virtual void GetRecords()
        {
            // Resetting the cursor and list first means a repeated call replaces earlier results
            // instead of appending to them.
            mIndex = 0;
            this.mRecordList.Clear();
            ClassCSV lCSV = new ClassCSV();
            lCSV.Encoding = mEncoding;
            lCSV.HasFieldsEnclosedInQuotes = mUseQuotes;
            lCSV.TrimWhiteSpace = mTrimWhiteSpace;
            lCSV.LoadString(mCSVString);
            int lStartLine = 0;
            string[] lFields = lCSV.Lines[0];
            if (mColumnList != null)
            {
                mColumnCount = mColumnList.Length;
                lStartLine = 1;
                mColumnIndexList = new int[mColumnList.Length];
                for (int i = 0; i < mColumnIndexList.Length; i++)
                {
                    mColumnIndexList[i] = -1;
                }
                // Matching is exact and case-sensitive, and if a name appears twice in the header
                // the later field wins. Example: names {A, B} with header B,X,A give the map {2,
                // 0}.
                for (int j = 0; j < lFields.Length; j++)
                {
                    for (int k = 0; k < mColumnList.Length; k++)
                    {
                        if (lFields[j].Equals(mColumnList[k]))
                        {
                            mColumnIndexList[k] = j;
                        }
                    }
                }
                for (int lColumn = 0; lColumn < mColumnIndexList.Length; lColumn++)
                {
                    if (mColumnIndexList[lColumn] < 0)
                    {
                        bool lForced = false;
                        if (mForcedColumns != null)
                        {
                            for (int i = 0; i < mForcedColumns.Length; i++)
                            {
                                if (lColumn == mForcedColumns[i])
                                {
                                    lForced = true;
                                }
                            }
                        }
                        if (!lForced)
                        {
                            // Without a log file the missing column surfaces as an exception
                            // tagged Warning; with one it is logged and loading stops, leaving the
                            // record list empty because it was cleared above.
                            if (mLogFile == null)
                            {
                                throw new ClassException("列名[" + mColumnList[lColumn] + "]がありません。", ClassLogFile.LogType.Warning);
                            }
                            mLogFile.Logging("列名[" + mColumnList[lColumn] + "]がありません。", ClassLogFile.LogType.Warning);
                            return;
                        }
                    }
                }
            }
            else
            {
                // The first line sets the width only when it is wider than ColumnCount; later
                // lines that are longer still lose their fields past this width.
                if (mColumnCount < lFields.Length)
                {
                    mColumnCount = lFields.Length;
                }
                mColumnIndexList = new int[mColumnCount];
                for (int n = 0; n < mColumnIndexList.Length; n++)
                {
                    mColumnIndexList[n] = n;
                }
            }
            for (int lLine = lStartLine; lLine < lCSV.Lines.Count; lLine++)
            {
                try
                {
                    lFields = lCSV.Lines[lLine];
                    // Every record has exactly mColumnCount entries, so short lines and unmapped
                    // columns yield empty strings rather than null.
                    string[] lRecord = new string[mColumnCount];
                    for (int lColumn = 0; lColumn < mColumnIndexList.Length; lColumn++)
                    {
                        if (mColumnIndexList[lColumn] >= 0)
                        {
                            if (mColumnIndexList[lColumn] < lFields.Length)
                            {
                                lRecord[lColumn] = lFields[mColumnIndexList[lColumn]];
                                // Fields holding NUL characters have them removed and are then
                                // trimmed, whatever mTrimWhiteSpace says.
                                if (lRecord[lColumn].Contains("\0"))
                                {
                                    lRecord[lColumn] = lRecord[lColumn].Replace("\0", "").Trim();
                                }
                            }
                            else
                            {
                                lRecord[lColumn] = "";
                            }
                        }
                        else
                        {
                            lRecord[lColumn] = "";
                        }
                    }
                    if (Compare(lLine, lRecord))
                    {
                        mRecordList.Add(lRecord);
                    }
                }
                catch (Exception ex)
                {
                    // A failing line is written to the console and skipped, so the remaining lines
                    // still load.
                    Console.WriteLine(ex.Message);
                }
            }
            // The cursor is reset before MakeDictionary so an override can walk the records with
            // Next, and again afterwards so callers start from the first record.
            this.First();
            this.MakeDictionary();
            this.First();
        }

        /// <summary>
        /// Puts the record at the cursor into CurrentRecord and then advances, so the first call
        /// after First yields record 0.
        /// </summary>
        public bool Next()
        {
            bool result;
            if (mIndex >= mRecordList.Count)
            {
                result = false;
            }
            else
            {
                CurrentRecord = mRecordList[mIndex];
                mIndex++;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Positions on aIndex and sets the cursor one past it, so a following Next continues with
        /// aIndex + 1.
        /// </summary>
        public bool GetItem(int aIndex)
        {
            bool result;
            if (aIndex >= mRecordList.Count)
            {
                result = false;
            }
            else
            {
                CurrentRecord = mRecordList[aIndex];
                mIndex = aIndex + 1;
                result = true;
            }
            return result;
        }

        public int GetIndex()
        {
            return mIndex - 1;
        }

        /// <summary>
        /// On an empty list this returns false and leaves the cursor where it was.
        /// </summary>
        public bool First()
        {
            bool result;
            if (mRecordList.Count == 0)
            {
                result = false;
            }
            else
            {
                mIndex = 0;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// All records share one width, so the first record's length equals the column count used
        /// when they were loaded.
        /// </summary>
        public int GetMaxColumnCount()
        {
            int result;
            if (mRecordList.Count == 0)
            {
                result = 0;
            }
            else
            {
                result = mRecordList[0].Length;
            }
            return result;
        }
    }
}
