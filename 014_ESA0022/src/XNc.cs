/*
 * Keeps four byte sections (NC, XML, image, GP) in one encrypted file and hands them to callers as
 * in-memory streams. Every public operation first gets a 32-byte key from an external helper
 * program through GetKey and rejects the call unless the key's first byte is 0xF1. Open or New
 * fills the memory streams, the Import, Export and MemoryStream members move data in and out, and
 * SaveAndClose rewrites the whole file and ends the session, so Open or New must come first. A
 * file whose header version is 0 is rewritten in the current layout the first time Open or
 * GetFileInfo reads it. The file and crypto streams are shared fields that each method reopens.
 */
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Text;
using System.Globalization;
using System;
using System.Reflection;

namespace ESA0022
{
	/// <summary>
	/// Summary that GetFileInfo builds without loading the sections: the four plaintext section
	/// lengths from the file header and the first text line of the decrypted NC section, which
	/// stays empty when that section has length 0.
	/// </summary>
	public class XNcFileInfo
	{
		public int LengthNc;
		public int LengthXml;
		public int LengthImg;
		public int LengthGp;
		public string FirstNcLine = "";
	}

	public class XNcFile
	{
		/// <summary>
		/// Selects which length and start-offset pair ReadStream takes from the header; the order
		/// matches the order of the sections in the file.
		/// </summary>
		public enum EFileType
		{
			Nc,
			Xml,
			Img,
			Gp
		};
		/// <summary>
		/// Path written by SaveAndClose; set by New, by Open, and by GetFileInfo when it migrates.
		/// </summary>
		private string m_strFileName = "";

		/// <summary>
		/// Written as the third header byte; Open refuses files with a higher number and
		/// GetFileInfo refuses lower ones.
		/// </summary>
		private static byte Version = 1; // The version of the current file format
		/// <summary>
		/// Third header byte of the last file inspected by IsEncrypted or GetVersion; ReadStream
		/// returns empty Img and Gp streams while it is 0, and MigrateFromVersion0 sets it to
		/// Version.
		/// </summary>
		private int m_nVersion = -1;     // The version of the file which are now opened

		// The following members are for temporarily storing data
		private bool m_bOpenNc;
		/// <summary>
		/// Each flag is true while its memory stream holds the section's current content; Import
		/// and Export require it, and SaveAndClose loads any unflagged section from disk before it
		/// overwrites the file.
		/// </summary>
		private bool m_bOpenXml;
		private bool m_bOpenImg;
		private bool m_bOpenGp;
		/// <summary>
		/// Reused by every method that touches a file, so two operations on the same instance must
		/// not overlap.
		/// </summary>
		private FileStream m_fsData;  // The FileStream for saving encrypted data
		private System.Security.Cryptography.CryptoStream m_csData;  // The CryptoStream for encryption
		private MemoryStream m_msNc;
		private MemoryStream m_msXml;
		private MemoryStream m_msImg;
		private MemoryStream m_msGp;

		/// <summary>
		/// Folder searched for the helper program; defaults to the folder of the running assembly.
		/// </summary>
		private string m_strLocationESA0021 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

		// -----------------------------------------------------------------------------------
		public string LocationESA0021
		{
			get { return m_strLocationESA0021; }
			set { m_strLocationESA0021 = value; }
		}

		// -----------------------------------------------------------------------------------
		public MemoryStream MemoryStreamNc
		{
			// Live section stream: null when Open skipped the section and closed after
			// SaveAndClose; SaveAndClose writes its whole Length from position 0, whatever its
			// current Position.
			get { return m_msNc; }
		}
		// -----------------------------------------------------------------------------------
		public MemoryStream MemoryStreamXml
		{
			get { return m_msXml; }
		}
		// -----------------------------------------------------------------------------------
		public MemoryStream MemoryStreamImg
		{
			get { return m_msImg; }
		}
		// -----------------------------------------------------------------------------------
		public MemoryStream MemoryStreamGp
		{
			get { return m_msGp; }
		}


		// -----------------------------------------------------------------------------------
		private byte[] m_anKey = null;
		/// <summary>
		/// Runs ESA0021-00.exe from LocationESA0021 with the access key as its only argument and
		/// parses the first 64 characters of its output as 32 hex bytes. A key starting with 0xF1
		/// is copied into m_anKey and from then on returned without running the helper, whatever
		/// nAccessKey is passed; any other key is returned uncached, so the callers' 0xF1 checks
		/// throw. Any failure, including output shorter than 64 characters or non-hex text, becomes
		/// an exception naming the helper path.
		/// </summary>
		public byte[] GetKey(ulong nAccessKey)
		{
			if (m_anKey != null)
			{
				return m_anKey;
			}

			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.FileName = m_strLocationESA0021 + "\\ESA0021-00.exe";
			startInfo.Arguments = nAccessKey.ToString();
			startInfo.Verb = "runas";
			startInfo.CreateNoWindow = true;
			startInfo.WindowStyle = ProcessWindowStyle.Hidden;
			startInfo.UseShellExecute = false;
			startInfo.RedirectStandardOutput = true;
			startInfo.StandardOutputEncoding =
				Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage);

			byte[] key;
			try
			{
				Process prc = new Process();
				prc.StartInfo = startInfo;
				prc.Start();
				prc.WaitForExit(2000);
				string strKey = prc.StandardOutput.ReadToEnd();

				key = new byte[32];
				for (int i = 0; i < 32; i++)
				{
					// Each byte comes from two characters: for i = 3, characters 6 and 7 are
					// parsed, and output starting with "F1" gives key[0] = 0xF1.
					key[i] = byte.Parse(strKey.Substring(i * 2, 2),
						System.Globalization.NumberStyles.HexNumber);
				}

				if (key[0] == 0xF1)
				{
					m_anKey = new byte[32];
					for (int i = 0; i < 32; i++)
					{
						m_anKey[i] = key[i];
					}
				}
				else
				{
					m_anKey = null;
				}

				return key;
			}
			catch (Exception err)
			{
				throw new System.Exception(
					"ESA0022: " + startInfo.FileName +
					" not found or not executable\n\n" + err.Message + "\n\n");
			}
		}
		// -----------------------------------------------------------------------------------
		private ICryptoTransform GetCryptoTransform(ulong nAccessKey, bool bEncrypt)
		{
			// RijndaelManaged defaults to 128-bit blocks, CBC mode and PKCS7 padding, and the
			// 32-byte key gives a 256-bit key. The IV is the key's first 16 bytes, and every
			// section is encrypted with a fresh transform using that same IV, so ReadStream can
			// start decrypting at any section's offset without the ciphertext before it.
			RijndaelManaged rd = new RijndaelManaged();
			byte[] key = GetKey(nAccessKey);
			byte[] IV = new byte[16];
			Array.Copy(key, IV, 16);

			if (bEncrypt == true)
				return rd.CreateEncryptor(key, IV);
			else
				return rd.CreateDecryptor(key, IV);
		}
		// -----------------------------------------------------------------------------------
		// Check if a file is encrypted
		public bool IsEncrypted(string strFileName)
		{
			// Checks header bytes 0, 1 and 3 and records byte 2 in m_nVersion as a side effect. A
			// missing or unreadable file returns false instead of throwing; a file shorter than
			// four bytes leaves zeros in the header buffer and fails the check.
			try
			{
				byte[] header = new byte[10];

				FileStream fs = new FileStream(strFileName, FileMode.Open);
				fs.Read(header, 0, 4);
				if (header[0] != 0x00 || header[1] != 0x16 || header[3] != 0x4E)
				{
					fs.Close();
					return false;
				}
				m_nVersion = header[2];
				fs.Close();
			}
			catch
			{
				return false;
			}

			return true;
		}
		// -----------------------------------------------------------------------------------
		// Get the version of the file
		public int GetVersion(string strFileName)
		{
			// Unlike IsEncrypted, it checks nothing and lets a missing file throw; it also updates
			// m_nVersion.
			byte[] header = new byte[10];

			FileStream fs = new FileStream(strFileName, FileMode.Open);
			fs.Read(header, 0, 4);
			fs.Close();
			m_nVersion = header[2];

			return m_nVersion;
		}

		// -----------------------------------------------------------------------------------
		public XNcFileInfo GetFileInfo(ulong nAccessKey, string strFileName)
		{
			// Reads only the plaintext header and the start of the decrypted NC section. The
			// memory streams are left alone unless a version 0 file must be migrated first, which
			// replaces them and rewrites the file. A missing file throws from GetVersion.
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.GetXNcFileInfo: invalid access key");
			}

			// Migrate from version 0 if necessary
			if (GetVersion(strFileName) == 0)
			{
				// Migration saves through SaveAndClose, which writes to m_strFileName, so the path
				// must be set first.
				m_strFileName = strFileName;
				MigrateFromVersion0(nAccessKey, strFileName);
			}

			XNcFileInfo xncinfo = new XNcFileInfo();

			byte[] buffer = new byte[256 * 16];  // 4096 bytes

			// Read the header
			m_fsData = new FileStream(strFileName, FileMode.Open);
			m_csData = new System.Security.Cryptography.CryptoStream(
							m_fsData,
							GetCryptoTransform(nAccessKey, false),
							System.Security.Cryptography.CryptoStreamMode.Read
						 );

			// The header is plaintext and is read straight from m_fsData; a version below Version
			// is rejected here, which cannot happen for a version 0 file because the migration
			// above has already rewritten it.
			m_fsData.Read(buffer, 0, 4);
			if (buffer[0] != 0x00 || buffer[1] != 0x16 || buffer[2] < Version || buffer[3] != 0x4E)
			{
				m_fsData.Close();
				throw new System.Exception("ESA0022.GetFileInfo: invalid version");
			}

			m_fsData.Read(buffer, 0, 4);
			xncinfo.LengthNc = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			xncinfo.LengthXml = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			xncinfo.LengthImg = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			xncinfo.LengthGp = BitConverter.ToInt32(buffer, 0);
			// Skips the four section offsets, leaving the file at byte 36, where SaveAndClose
			// always places the NC section.
			m_fsData.Read(buffer, 0, 16);

			xncinfo.FirstNcLine = "";
			if (xncinfo.LengthNc > 0)
			{
				MemoryStream msNc = new MemoryStream();
				// Decrypts at most 256 bytes from offset 36, and only the text up to the first
				// line break is kept as FirstNcLine.
				int len = m_csData.Read(buffer, 0, 256);
				int bufferPointer = 0;
				// The file is closed before the copied bytes are parsed; m_csData is not used
				// again afterwards.
				m_fsData.Close();
				while (len > 0)
				{
					msNc.WriteByte(buffer[bufferPointer++]);
					--len;
				}
				msNc.Position = 0;
				StreamReader sr = new StreamReader(msNc);
				xncinfo.FirstNcLine = sr.ReadLine();
			}
			else
			{
				m_fsData.Close();
			}
			return xncinfo;
		}
		// -----------------------------------------------------------------------------------
		public void New(ulong nAccessKey, string strFileName)
		{
			// Starts an empty file in memory; nothing is written until SaveAndClose, which creates
			// or overwrites strFileName.
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.New: invalid access key");
			}

			m_strFileName = strFileName;

			m_msNc = new MemoryStream();
			m_msXml = new MemoryStream();
			m_msImg = new MemoryStream();
			m_msGp = new MemoryStream();

			m_bOpenNc = true;
			m_bOpenXml = true;
			m_bOpenImg = true;
			m_bOpenGp = true;
		}
		// -----------------------------------------------------------------------------------
		public void Open(ulong nAccessKey, string strFileName)
		{
			// Loads all four sections.
			Open(nAccessKey, strFileName, true, true, true, true);
		}
		// -----------------------------------------------------------------------------------
		public void Open(ulong nAccessKey, string strFileName, bool bNc, bool bXml, bool bImg, bool bGp)
		{
			// The checks run in order: key, existence, header bytes, version. m_strFileName is
			// replaced only after all of them pass, although IsEncrypted and GetVersion have
			// already updated m_nVersion.
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.Open: invalid access key");
			}
			if (File.Exists(strFileName) == false)
			{
				throw new System.Exception("ESA0022.Open: file not found");
			}

			// Check whether the file is encrypted
			if (IsEncrypted(strFileName) == false)
			{
				throw new System.Exception("ESA0022.Open: file not encrypted");
			}

			// Check the version
			int nVersion = GetVersion(strFileName);
			// Version 0 files pass and are converted below; a header byte of 2 is refused while
			// Version is 1.
			if (nVersion > Version)
			{
				throw new System.Exception("ESA0022.Open: invalid version");
			}

			m_strFileName = strFileName;

			// Migrate from version 0 if necessary
			if (nVersion == 0)
			{
				// After migration the file on disk is in the current layout and m_nVersion equals
				// Version, so the reads below use the offset table.
				MigrateFromVersion0(nAccessKey, strFileName);
			}

			// Now, open the file
			m_msNc = null;
			// Sections that are not requested stay null and unflagged: Import and Export on them
			// throw, and SaveAndClose reads them from disk before rewriting.
			m_msXml = null;
			m_msImg = null;
			m_msGp = null;

			m_bOpenNc = false;
			m_bOpenXml = false;
			m_bOpenImg = false;
			m_bOpenGp = false;

			// Read *.nc
			if (bNc == true)
			{
				// Each ReadStream call reopens the file and parses it again from its header.
				ReadStream(nAccessKey, strFileName, ref m_msNc, EFileType.Nc);
				m_bOpenNc = true;
			}
			// Read *.xml
			if (bXml == true)
			{
				ReadStream(nAccessKey, strFileName, ref m_msXml, EFileType.Xml);
				m_bOpenXml = true;
			}

			// Read *.img
			if (bImg == true)
			{
				ReadStream(nAccessKey, strFileName, ref m_msImg, EFileType.Img);
				m_bOpenImg = true;
			}

			// Read *.gp
			if (bGp == true)
			{
				ReadStream(nAccessKey, strFileName, ref m_msGp, EFileType.Gp);
				m_bOpenGp = true;
			}
		}
		// -----------------------------------------------------------------------------------
		private void MigrateFromVersion0(ulong nAccessKey, string strFileName)
		{
			// The version 0 layout is the 4-byte header, the NC and XML lengths, then one
			// continuous ciphertext holding the NC bytes followed by the XML bytes. The loop
			// splits the decrypted bytes by those lengths, then SaveAndClose writes them in the
			// current layout, with Img and Gp empty because ReadStream returns empty streams while
			// m_nVersion is still 0. SaveAndClose closes the streams and clears the flags, so
			// callers must read the file again.
			m_msNc = new MemoryStream();
			m_msXml = new MemoryStream();

			m_fsData = new FileStream(strFileName, FileMode.Open);
			m_csData = new System.Security.Cryptography.CryptoStream(
						  m_fsData,
						  GetCryptoTransform(nAccessKey, false),
						  System.Security.Cryptography.CryptoStreamMode.Read
						);
			byte[] buffer = new byte[4096];

			// Read the headers
			m_fsData.Read(buffer, 0, 4);
			// The previous read skipped the header; after the two lengths the crypto stream starts
			// decrypting at byte 12.
			m_fsData.Read(buffer, 0, 4);
			int nLenNc = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			int nLenXml = BitConverter.ToInt32(buffer, 0);
			while (true)
			{
				int len = m_csData.Read(buffer, 0, 4096);
				if (len == 0)
				{
					break;
				}

				int dataPointer = 0;
				// NC is filled first, then XML, across chunks: with lengths 5000 and 100, the
				// first 4096-byte chunk goes entirely to NC, and the second gives 904 bytes to NC
				// and then up to 100 to XML; anything beyond both lengths is dropped.
				while (nLenNc > 0 && len > 0)
				{
					m_msNc.WriteByte(buffer[dataPointer++]);
					--nLenNc;
					--len;
				}
				while (nLenXml > 0 && len > 0)
				{
					m_msXml.WriteByte(buffer[dataPointer++]);
					--nLenXml;
					--len;
				}
			}
			m_msNc.Flush();
			m_msXml.Flush();
			m_bOpenNc = true;
			m_bOpenXml = true;
			m_msNc.Position = 0;
			m_msXml.Position = 0;

			m_fsData.Close();

			SaveAndClose(nAccessKey);

			m_nVersion = Version;
		}
		// -----------------------------------------------------------------------------------
		private void ReadStream(
			ulong nAccessKey, string strFileName,
			ref MemoryStream msRead, EFileType eFileType)
		{
			// The fresh stream replaces the caller's field through ref even on the early return,
			// so a version 0 Img or Gp section becomes an empty stream.
			msRead = new MemoryStream();

			if (m_nVersion == 0)
			{
				if (eFileType == EFileType.Img)
				{
					return;
				}
				else if (eFileType == EFileType.Gp)
				{
					return;
				}
			}

			// The crypto stream is created before the seek below but has read nothing yet, so its
			// first Read decrypts from the section's offset.
			m_fsData = new FileStream(strFileName, FileMode.Open);
			m_csData = new System.Security.Cryptography.CryptoStream(
				m_fsData,
				GetCryptoTransform(nAccessKey, false),
				System.Security.Cryptography.CryptoStreamMode.Read);
			byte[] buffer = new byte[4096];

			// Read the headers
			int nLenBytesNc, nLenBytesXml, nLenBytesImg, nLenBytesGp;
			int nStartCryptNc, nStartCryptXml, nStartCryptImg, nStartCryptGp;

			// The 36-byte plaintext header holds the 4 header bytes, four Int32 plaintext lengths
			// and four Int32 start offsets, in BitConverter's machine byte order, the same order
			// SaveAndClose writes.
			m_fsData.Read(buffer, 0, 4);
			m_fsData.Read(buffer, 0, 4);
			nLenBytesNc = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			nLenBytesXml = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			nLenBytesImg = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			nLenBytesGp = BitConverter.ToInt32(buffer, 0);

			m_fsData.Read(buffer, 0, 4);
			nStartCryptNc = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			nStartCryptXml = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			nStartCryptImg = BitConverter.ToInt32(buffer, 0);
			m_fsData.Read(buffer, 0, 4);
			nStartCryptGp = BitConverter.ToInt32(buffer, 0);

			int nLenCrypt = 0;
			if (eFileType == EFileType.Nc)
			{
				m_fsData.Position = nStartCryptNc;
				nLenCrypt = nLenBytesNc;
			}
			if (eFileType == EFileType.Xml)
			{
				m_fsData.Position = nStartCryptXml;
				nLenCrypt = nLenBytesXml;
			}
			if (eFileType == EFileType.Img)
			{
				m_fsData.Position = nStartCryptImg;
				nLenCrypt = nLenBytesImg;
			}
			if (eFileType == EFileType.Gp)
			{
				m_fsData.Position = nStartCryptGp;
				nLenCrypt = nLenBytesGp;
			}

			// A zero-length section skips decryption and yields an empty stream.
			if (nLenCrypt > 0)
			{
				while (true)
				{
					// Decryption runs on to the end of the file through the later sections, but
					// only the first nLenCrypt bytes are kept; the section's filler and padding
					// bytes fall after them.
					int len = m_csData.Read(buffer, 0, 4096);
					if (len == 0)
					{
						break;
					}

					int dataPointer = 0;
					for (; nLenCrypt > 0 && len > 0; --nLenCrypt, --len)
					{
						msRead.WriteByte(buffer[dataPointer++]);
					}
				}
			}

			// Position is reset so that callers read from the start.
			msRead.Flush();
			msRead.Position = 0;

			m_fsData.Close();
		}
		// -----------------------------------------------------------------------------------
		private double MyCeiling(double dValue)
		{
			// Returns the next whole number strictly above dValue: 2.25 gives 3, and 2.0 gives 3,
			// not 2. SaveAndClose relies on this because PKCS7 padding always adds 1 to 16 bytes,
			// so a 32-byte plaintext encrypts to 48 bytes.
			if (Math.Floor(dValue) == Math.Ceiling(dValue))
			{
				return dValue + 1;
			}
			else
			{
				return Math.Ceiling(dValue);
			}
		}
		// -----------------------------------------------------------------------------------
		public void SaveAndClose(ulong nAccessKey)
		{
			// Rewrites the whole file from the four memory streams and ends the session. At least
			// one section must be open; sections not loaded are read from the old file first,
			// because FileMode.Create below truncates it.
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.SaveAndClose: invalid access key");
			}
			if (!m_bOpenNc && !m_bOpenXml && !m_bOpenImg && !m_bOpenGp)
			{
				throw new System.Exception("ESA0022.SaveAndClose: file not opened");
			}

			if (!m_bOpenNc)
			{
				ReadStream(nAccessKey, m_strFileName, ref m_msNc, EFileType.Nc);
				m_bOpenNc = true;
			}
			if (!m_bOpenXml)
			{
				ReadStream(nAccessKey, m_strFileName, ref m_msXml, EFileType.Xml);
				m_bOpenXml = true;
			}
			if (!m_bOpenImg)
			{
				ReadStream(nAccessKey, m_strFileName, ref m_msImg, EFileType.Img);
				m_bOpenImg = true;
			}
			if (!m_bOpenGp)
			{
				ReadStream(nAccessKey, m_strFileName, ref m_msGp, EFileType.Gp);
				m_bOpenGp = true;
			}


			m_msNc.Flush();
			m_msXml.Flush();
			m_msImg.Flush();
			m_msGp.Flush();

			// Creates or truncates the file; from here on the old content is gone.
			m_fsData = new FileStream(m_strFileName, FileMode.Create);

			byte[] buffer = new byte[4096];

			// Header
			buffer[0] = 0x00; buffer[1] = 0x16; buffer[2] = Version; buffer[3] = 0x4E;
			// The sections follow the header and offset table in the order Nc, Xml, Img, Gp.
			m_fsData.Write(buffer, 0, 4);

			// Store length of data
			int nLenNc = (int)m_msNc.Length;
			m_fsData.Write(System.BitConverter.GetBytes(nLenNc), 0, 4);
			int nLenXml = (int)m_msXml.Length;
			m_fsData.Write(System.BitConverter.GetBytes(nLenXml), 0, 4);
			int nLenImg = (int)m_msImg.Length;
			m_fsData.Write(System.BitConverter.GetBytes(nLenImg), 0, 4);
			int nLenGp = (int)m_msGp.Length;
			m_fsData.Write(System.BitConverter.GetBytes(nLenGp), 0, 4);

			// 36 = 4 header bytes + 16 length bytes + 16 offset bytes.
			int nStartCryptNc = 36;
			m_fsData.Write(System.BitConverter.GetBytes(nStartCryptNc), 0, 4);
			double dLen = ((nLenNc > 16) ? nLenNc : 16);
			// Each offset predicts the ciphertext size: a section under 16 bytes is first filled
			// to 16, then PKCS7 adds up to a block. For NC length 5, the max gives 16, 16/16 = 1
			// is exact, MyCeiling gives 2, so NC takes 32 bytes and Xml starts at 68; for NC
			// length 40, 2.5 becomes 3, so NC takes 48 bytes and Xml starts at 84.
			dLen = MyCeiling(dLen / 16) * 16;
			int nStartCryptXml = nStartCryptNc + (int)dLen;
			m_fsData.Write(System.BitConverter.GetBytes(nStartCryptXml), 0, 4);
			dLen = ((nLenXml > 16) ? nLenXml : 16);
			dLen = MyCeiling(dLen / 16) * 16;
			int nStartCryptImg = nStartCryptXml + (int)dLen;
			m_fsData.Write(System.BitConverter.GetBytes(nStartCryptImg), 0, 4);
			dLen = ((nLenImg > 16) ? nLenImg : 16);
			dLen = MyCeiling(dLen / 16) * 16;
			int nStartCryptGp = nStartCryptImg + (int)dLen;
			m_fsData.Write(System.BitConverter.GetBytes(nStartCryptGp), 0, 4);

			int len = 0;

			// Encrypt nc data
			m_msNc.Position = 0;
			// A new crypto stream per section restarts CBC from the shared IV, which is what lets
			// ReadStream start decrypting at a section's offset.
			m_csData = new System.Security.Cryptography.CryptoStream(
				m_fsData,
				GetCryptoTransform(nAccessKey, true),
				System.Security.Cryptography.CryptoStreamMode.Write);

			// len is the count actually read from the memory stream, and the loop stops once all
			// of the section's bytes are written.
			while (nLenNc > 0)
			{
				len = m_msNc.Read(buffer, 0, 4096);
				m_csData.Write(buffer, 0, len);
				nLenNc -= len;
			}

			// If total length of encrypted data is less than 16 bytes, put the rest
			if (m_msNc.Length < 16)
			{
				// A section under 16 bytes gets filler from whatever the buffer holds, so its
				// plaintext is 16 bytes; readers discard the filler by the stored length.
				m_csData.Write(buffer, 0, (int)(16 - m_msNc.Length));
			}

			// FlushFinalBlock writes the padded last block but, unlike Close, leaves m_fsData open
			// for the next section.
			m_csData.FlushFinalBlock();

			// Encrypt xml data
			m_msXml.Position = 0;
			m_csData = new System.Security.Cryptography.CryptoStream(
				m_fsData,
				GetCryptoTransform(nAccessKey, true),
				System.Security.Cryptography.CryptoStreamMode.Write);

			while (nLenXml > 0)
			{
				len = m_msXml.Read(buffer, 0, 4096);
				m_csData.Write(buffer, 0, len);
				nLenXml -= len;
			}

			// If total length of encrypted data is less than 16 bytes, put the rest
			if (m_msXml.Length < 16)
			{
				m_csData.Write(buffer, 0, (int)(16 - m_msXml.Length));
			}

			m_csData.FlushFinalBlock();

			// Encrypt img data
			m_msImg.Position = 0;
			m_csData = new System.Security.Cryptography.CryptoStream(
				m_fsData,
				GetCryptoTransform(nAccessKey, true),
				System.Security.Cryptography.CryptoStreamMode.Write);

			while (nLenImg > 0)
			{
				len = m_msImg.Read(buffer, 0, 4096);
				m_csData.Write(buffer, 0, len);
				nLenImg -= len;
			}

			// If total length of encrypted data is less than 16 bytes, put the rest
			if (m_msImg.Length < 16)
			{
				m_csData.Write(buffer, 0, (int)(16 - m_msImg.Length));
			}

			m_csData.FlushFinalBlock();

			// Encrypt gp data
			m_msGp.Position = 0;
			m_csData = new System.Security.Cryptography.CryptoStream(
				m_fsData,
				GetCryptoTransform(nAccessKey, true),
				System.Security.Cryptography.CryptoStreamMode.Write);

			while (nLenGp > 0)
			{
				len = m_msGp.Read(buffer, 0, 4096);
				m_csData.Write(buffer, 0, len);
				nLenGp -= len;
			}

			// If total length of encrypted data is less than 16 bytes, put the rest
			if (m_msGp.Length < 16)
			{
				m_csData.Write(buffer, 0, (int)(16 - m_msGp.Length));
			}

			m_csData.FlushFinalBlock();

			m_csData.Flush();
			m_fsData.Flush();
			// Closing the last crypto stream also closes m_fsData beneath it.
			m_csData.Close();
			m_fsData.Close();

			// The memory streams are closed, so the MemoryStream properties return closed streams
			// until the next Open or New.
			m_msNc.Close();
			m_msXml.Close();
			m_msImg.Close();
			m_msGp.Close();

			// With all flags false, further Import, Export and SaveAndClose calls throw until Open
			// or New is called again.
			m_bOpenNc = false;
			m_bOpenXml = false;
			m_bOpenImg = false;
			m_bOpenGp = false;
		}
		// -----------------------------------------------------------------------------------
		public void ImportNc(ulong nAccessKey, string strFileName)
		{
			// Replaces the whole NC section with the bytes of an external file; the new content
			// reaches disk only at SaveAndClose.
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.ImportNc: invalid access key");
			}
			if (!m_bOpenNc)
			{
				throw new System.Exception("ESA0022.ImportNc: file not opened");
			}
			if (File.Exists(strFileName) == false)
			{
				throw new System.Exception("ESA0022.ImportNc: file not found");
			}

			Import(strFileName, ref m_msNc);
		}
		// -----------------------------------------------------------------------------------
		public void ImportXml(ulong nAccessKey, string strFileName)
		{
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.ImportXml: invalid access key");
			}
			if (!m_bOpenXml)
			{
				throw new System.Exception("ESA0022.ImportXml: file not opened");
			}
			if (File.Exists(strFileName) == false)
			{
				throw new System.Exception("ESA0022.ImportXml: file not found");
			}

			Import(strFileName, ref m_msXml);
		}
		// -----------------------------------------------------------------------------------
		public void ImportImg(ulong nAccessKey, string strFileName)
		{
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.ImportImg: invalid access key");
			}
			if (!m_bOpenImg)
			{
				throw new System.Exception("ESA0022.ImportImg: file not opened");
			}
			if (File.Exists(strFileName) == false)
			{
				throw new System.Exception("ESA0022.ImportImg: file not found");
			}

			Import(strFileName, ref m_msImg);
		}
		// -----------------------------------------------------------------------------------
		public void ImportGp(ulong nAccessKey, string strFileName)
		{
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.ImportGp: invalid access key");
			}
			if (!m_bOpenGp)
			{
				throw new System.Exception("ESA0022.ImportGp: file not opened");
			}
			if (File.Exists(strFileName) == false)
			{
				throw new System.Exception("ESA0022.ImportGp: file not found");
			}

			Import(strFileName, ref m_msGp);
		}
		// -----------------------------------------------------------------------------------
		private void Import(string strFileName, ref MemoryStream msImport)
		{
			// The ref parameter swaps in a new stream, so a stream fetched earlier through a
			// MemoryStream property is no longer the one that gets saved.
			m_fsData = new FileStream(strFileName, FileMode.Open);
			msImport = new MemoryStream();

			byte[] buffer = new byte[4096];

			while (true)
			{
				int len = m_fsData.Read(buffer, 0, 4096);
				if (len == 0)
				{
					break;
				}

				msImport.Write(buffer, 0, len);
				msImport.Flush();
			}

			m_fsData.Close();
			msImport.Position = 0;
		}
		// -----------------------------------------------------------------------------------
		public void ExportNc(ulong nAccessKey, string strFileName)
		{
			// Writes the decrypted NC section to an external file as plain bytes.
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.ExportNc: invalid access key");
			}
			if (!m_bOpenNc)
			{
				throw new System.Exception("ESA0022.ExportNc: file not opened");
			}

			Export(strFileName, ref m_msNc);
		}
		// -----------------------------------------------------------------------------------
		public void ExportXml(ulong nAccessKey, string strFileName)
		{
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.ExportXml: invalid access key");
			}
			if (!m_bOpenXml)
			{
				throw new System.Exception("ESA0022.ExportXml: file not opened");
			}

			Export(strFileName, ref m_msXml);
		}
		// -----------------------------------------------------------------------------------
		public void ExportImg(ulong nAccessKey, string strFileName)
		{
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.ExportImg: invalid access key");
			}
			if (!m_bOpenImg)
			{
				throw new System.Exception("ESA0022.ExportImg: file not opened");
			}

			Export(strFileName, ref m_msImg);
		}
		// -----------------------------------------------------------------------------------
		public void ExportGp(ulong nAccessKey, string strFileName)
		{
			byte[] key = GetKey(nAccessKey);
			if (key[0] != 0xF1)
			{
				throw new System.Exception("ESA0022.ExportGp: invalid access key");
			}
			if (!m_bOpenGp)
			{
				throw new System.Exception("ESA0022.ExportGp: file not opened");
			}

			Export(strFileName, ref m_msGp);
		}
		// -----------------------------------------------------------------------------------
		private void Export(string strFileName, ref MemoryStream msExport)
		{
			// An empty section creates no file and leaves any existing file at that path
			// unchanged.
			if (msExport.Length == 0)
			{
				return;
			}

			// FileMode.Create overwrites an existing file.
			m_fsData = new FileStream(strFileName, FileMode.Create);
			byte[] buffer = new byte[4096];
			msExport.Position = 0;

			while (true)
			{
				int len = msExport.Read(buffer, 0, 4096);
				if (len == 0)
				{
					break;
				}

				m_fsData.Write(buffer, 0, len);
			}

			m_fsData.Close();
			// Position is reset so that a later read through the property starts at the beginning.
			msExport.Position = 0;
		}
		// -----------------------------------------------------------------------------------
	}
}
