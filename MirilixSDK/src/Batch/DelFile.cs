/*
 * Reads and writes comma-delimited text in which strings are wrapped in double quotes. Reading
 * loads the whole file into a list of non-empty lines, and GetField walks a cursor (row index plus
 * character mark) through them. Writing sends fields to a StreamWriter with commas between them
 * and CRLF at row ends. Booleans are stored as marker strings. ReadFile and WriteFile both call
 * CloseFile first, so one instance holds either a read list or a write stream. PropertyDel reads a
 * file into a key/value map built from two-field rows and writes such rows.
 */
using System;
using System.IO;
using System.Collections.Specialized;

namespace Mirilix.SDK.Batch
{
	// DelFile class to hold functionality to read and write simple delimited
	// files

	internal class DelFile
	{
		/// <summary>
		/// These markers are written for booleans and read back by exact match; any other text
		/// reads as false.
		/// </summary>
		protected static string FALSE_STRING = "#false#";
		protected static string TRUE_STRING = "#true#";

		private char[] m_sEndLine = { '\r','\n' };

		private char		m_cFieldDel;
		private char		m_cStringDel;

		private StreamWriter			m_oWriteStream;
		private StringCollection	m_oReadList;
		/// <summary>
		/// Counts the fields written or read on the current row. WriteData uses it to place commas,
		/// and PropertyDel uses it to spot rows that hold only one field.
		/// </summary>
		private int			m_iFieldCount;
		private int			m_iRowCount;
		private int			m_iReadMark;
		/// <summary>
		/// Set once GetField has consumed the last field of a row, so the next GetField first moves
		/// to the following row.
		/// </summary>
		private bool		m_bResetFlg;

		public DelFile()
		{	
			m_cFieldDel = ',';
			m_cStringDel = '"';
			m_oReadList = null;
			m_oWriteStream = null;
			m_iFieldCount = 0;
			m_iRowCount = 0;
			m_iReadMark = 0;
			m_bResetFlg = true;
		}

		#region Private Methods

		private string GetField()
		{
			string sRetBuf;
			sRetBuf = "";

			if ( m_bResetFlg )
				NextLine();

			// Past the last row this returns "" and leaves the field count unchanged.
			if (m_oReadList.Count > m_iRowCount)
			{
				string strRow;
				strRow = m_oReadList[m_iRowCount];
				int iMarkIndex;
				iMarkIndex = -1;
				int iStringCnt = 0;
				bool bOnString = false;
				// Quotes toggle an in-string state, so commas inside quotes are skipped. For the
				// row "a,b",c the first call stops at the comma at index 5 and returns a,b, with
				// the mark set to 6; the second call finds no comma and returns c.
				for (int i = m_iReadMark; i < strRow.Length; i++)
				{
					if (strRow[i] == m_cStringDel)
					{
						iStringCnt++;
						bOnString = (iStringCnt % 2) == 1;
					}
					if ( (!bOnString) && (strRow[i] == m_cFieldDel) )
					{
						iMarkIndex = i;
						break;
					}
				}
				// With no delimiter left, the rest of the row is the last field; for a row ending
				// in a comma this gives "".
				if (iMarkIndex == -1)
				{
					sRetBuf = strRow.Substring(m_iReadMark, 
					                           strRow.Length - 
					                           m_iReadMark);
					m_bResetFlg = true;
				} 
				else 
				{
					sRetBuf = strRow.Substring(m_iReadMark, 
					                           iMarkIndex - m_iReadMark);
					m_iReadMark = iMarkIndex + 1;
				}
				sRetBuf = sRetBuf.Trim();
				int iLen = sRetBuf.Length;
				// Only a pair of enclosing quotes is stripped, after trimming; quotes elsewhere
				// stay in the value.
				if ( (iLen >= 2) && (sRetBuf[0] == m_cStringDel) && (sRetBuf[iLen - 1] == m_cStringDel) )
				{
					sRetBuf = sRetBuf.Substring(1, iLen - 2);
				}
				m_iFieldCount++;
			}
			return sRetBuf;
		}

		#endregion Private Methods

		#region Public Methods

		// Open a new write file
		public bool WriteFile(string pFileName)
		{
			CloseFile();
			try
			{
				// An empty name opens nothing yet still returns true; later writes are then
				// silently dropped by WriteData.
				if (pFileName.Length > 0 )
				{
					m_oWriteStream = new StreamWriter(pFileName);
					m_iFieldCount = 0;
					m_iRowCount = 0;
					m_bResetFlg = false;
				}
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		// Open and load a read file
		public bool ReadFile(string pFileName)
		{
			CloseFile();
			try
			{
				m_iFieldCount = 0;
				m_iRowCount = 0;
				m_iReadMark = 0;
				m_bResetFlg = false;
				StreamReader oReader;
				oReader = new StreamReader(pFileName);
				string sAll = oReader.ReadToEnd();
				oReader.Close();
				m_oReadList = new StringCollection();
				// Splitting on both '\r' and '\n' leaves an empty piece between each CRLF pair,
				// and that piece is dropped along with blank lines.
				string[] sRows = sAll.Split(m_sEndLine);
				for ( int i = 0; i < sRows.Length; i++ )
				{
					if ( sRows[i].Length > 0 )
						m_oReadList.Add(sRows[i]);
				}
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		public void CloseFile()
		{
			if (m_oWriteStream != null)
			{
				m_oWriteStream.Close();
				m_oWriteStream = null;
			}
			if (m_oReadList != null)
				m_oReadList = null;
		}

		// WRITE METHODS, BUT REALLY COULD JUST BE WRITEDATA()
		public void Write(string pStr)
		{
			// The quotes let GetField keep commas inside this value and are removed again on
			// reading.
			WriteData(m_cStringDel + pStr + m_cStringDel);
		}

		public void Write(bool pBool) 
		{
			if (pBool)
				WriteData(TRUE_STRING);
			else			    
				WriteData(FALSE_STRING);
		}

		public void Write(long pInt)
		{
			WriteData(pInt.ToString());
		}

		public void Write(double pDbl) 
		{
			// Invariant culture keeps '.' as the decimal mark, so no locale writes a comma that
			// would split the field.
			WriteData(pDbl.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		public void WriteLn()
		{
			if (m_oWriteStream != null)
				m_oWriteStream.Write("\r\n");
			m_iFieldCount = 0;
			m_iRowCount++;
		}

		public void WriteLn(string pString)
		{
			WriteData(pString);
			WriteLn();
		}

		public void WriteData(string pStr) 
		{
			if (m_oWriteStream != null)
			{
				// Writes a comma before every field except the first in a row; WriteLn resets the
				// count.
				if (m_iFieldCount > 0)
					m_oWriteStream.Write(m_cFieldDel);
				m_oWriteStream.Write(pStr);
				m_iFieldCount++;
			}
		}

		public string ReadString()
		{
			return GetField();
		}

		public bool ReadBool() 
		{
			string sData;
			sData = GetField();
			if (sData.Equals(TRUE_STRING))
				return true;
			else
				return false;
		}

		public long ReadLong()
		{
			string sData;
			sData = GetField();
			try
			{
				// Parses as Int32, so non-numeric text or values outside the int range read as 0.
				return Int32.Parse(sData);
			}
			catch (Exception)
			{
				return 0;
			}
		}

		public string ReadLn()
		{
			string sRetBuf;
			// Returns the raw, unparsed row; past the end the StringCollection indexer throws.
			sRetBuf = m_oReadList[m_iRowCount];
			NextLine();
			return sRetBuf;
		}

		public void NextLine()
		{
			// The row index is clamped at the row count, which is what ends reading loops.
			if (m_iRowCount < GetMaxRowCount())
				m_iRowCount++;
			m_iFieldCount = 0;
			m_iReadMark = 0;
			m_bResetFlg = false;
		}

		public void PrevLine()
		{
			if (m_iRowCount > 0)
				m_iRowCount--;
			m_iFieldCount = 0;
			m_iReadMark = 0;
			m_bResetFlg = false;
		}

		public int GetMaxRowCount()
		{
			if (m_oReadList != null)
				return m_oReadList.Count;
			else
				return 0;
		}

		public int GetRowCount()
		{
			return m_iRowCount;
		}

		public int GetFieldCount()
		{
			return m_iFieldCount;
		}

		#endregion Public Methods

	}

	// Property Del File
	// Inherits from DelFile to make reading files easier
	// Use for reading property file

	internal class PropertyDel : DelFile 
	{
		private StringDictionary	m_oVarMap;

		public PropertyDel() : base()
		{
			m_oVarMap = new StringDictionary();
		}

		public bool ReadFile(string pFileName) 
		{
			if (base.ReadFile(pFileName))
			{
				while (GetRowCount() < GetMaxRowCount())
				{
					string sKey = ReadString();
					// If the key took the whole row, the second ReadString moves to the next row
					// and reads its first field, leaving the count at 1. PrevLine then steps back
					// so the NextLine below lands on that row again. With two or more fields, only
					// the first two are used.
					if (GetFieldCount() == 1)
					{
						string sValue = ReadString();
						if (GetFieldCount() == 1)
							PrevLine();
						else if (GetFieldCount() == 2)
							m_oVarMap.Add(sKey, sValue);
					}
					NextLine();
				}
				return true;
			}
			else
				return false;
		}

		public void WriteKey(string pKey, string pValue)
		{
			Write(pKey);
			Write(pValue);
			WriteLn();
		}
		
		public void WriteKey(string pKey, bool pValue)
		{
			Write(pKey);
			Write(pValue);
			WriteLn();
		}
		
		public void WriteKey(string pKey, long pValue)
		{
			Write(pKey);
			Write(pValue);
			WriteLn();
		}

		public string ReadKeyString(string pKey)
		{
			string sValue;
			// A missing key returns null.
			sValue = m_oVarMap[pKey];
			return sValue;
		}

		public bool ReadKeyBool(string pKey)
		{
			string sKey;
			sKey = m_oVarMap[pKey];
			if (TRUE_STRING.Equals(sKey))
				return true;
			else 
				return false;
		}

		public long ReadKeyLong(string pKey)
		{
			string sKey;
			sKey = m_oVarMap[pKey];
			try
			{
				// For a missing key, parsing null throws and the method returns 0.
				return int.Parse(sKey);
			}
			catch(Exception)
			{
				return 0;
			}
		}
	}
}
