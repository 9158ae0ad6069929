/*
 * Encrypts and decrypts whole files with Rijndael, but only when the caller passes a numeric key
 * computed from the current local date. Both public methods first check the key with
 * IsAccessKeyValid. They then stream the file in 4096-byte chunks through a CryptoStream built by
 * GetCryptoTransform. One failed key check sets a static flag that rejects every later call in the
 * process.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace CmSecurity
{
	public class CmCrypto
	{
		/// <summary>
		/// Once a wrong key sets this flag it is never cleared, so later calls fail even with a
		/// correct key.
		/// </summary>
		private static bool m_bLocked = false;

		public CmCrypto()
		{
		}

		internal static bool IsAccessKeyValid( int nAccessKey )
		{
			if ( m_bLocked )
			{
				MessageBox.Show( "Access denied.", "Ceramill Motion Security Library", MessageBoxButtons.OK, MessageBoxIcon.Stop );
				return false;
			}

			DateTime dtNow = DateTime.Now;
			// The key is the product of year, month and day, taken modulo the year minus 1000. The
			// caller must compute the same value on the same local day.
			int nCodeLocal = dtNow.Year * dtNow.Month * dtNow.Day % (dtNow.Year - 1000);
			if ( nAccessKey == nCodeLocal )
				return true;

			MessageBox.Show( "Invalid Cryptography Access Key.", "Ceramill Motion Security Library", MessageBoxButtons.OK, MessageBoxIcon.Stop );
			m_bLocked = true;
			return false;
		}


		internal static ICryptoTransform GetCryptoTransform( bool bEncrypt )
		{
			// The key is the assembly name cut or padded to 8 characters, so "Abc" becomes
			// "AbcAAAAA". UTF-16 makes that 16 bytes, used as both the 128-bit key and the IV. An
			// empty name would throw at strKey[0].
			string strKey = Assembly.GetExecutingAssembly().GetName().Name;
			if ( strKey.Length > 8 )
				strKey = strKey.Remove( 8 );
			strKey = strKey.PadRight( 8, strKey[0] );
			byte[] arrByte = new UnicodeEncoding().GetBytes( strKey );
			RijndaelManaged rijndael = new RijndaelManaged();

			if ( bEncrypt )
				return rijndael.CreateEncryptor( arrByte, arrByte );

			return rijndael.CreateDecryptor( arrByte, arrByte );
		}


		public static bool FileEncrypt( string strFileNameSrc, string strFileNameDst, int nAccessKey, bool bDeleteSrcAfterEncrypt )
		{
			if ( !IsAccessKeyValid( nAccessKey ) )
				return false;

			try
			{	
				FileStream srcFileControlStream = new FileStream( strFileNameSrc, FileMode.Open );
				FileStream dstFileControlStream = new FileStream( strFileNameDst, FileMode.Create );
			
				CryptoStream csEncrypt = new CryptoStream( dstFileControlStream, GetCryptoTransform( true ), CryptoStreamMode.Write );
				
				int nDataChunkSize = 4096;
				byte[] arrData = new byte[nDataChunkSize];
				int nDataSize;

				while ( (nDataSize = srcFileControlStream.Read( arrData, 0, nDataChunkSize ) ) != 0 )
				{
					csEncrypt.Write( arrData, 0, nDataSize );
				}

				// Closing the CryptoStream first writes the final padded block into the
				// destination before that stream is closed.
				csEncrypt.Close();
				srcFileControlStream.Close();
				dstFileControlStream.Close();

				// The source is deleted only after all streams closed without an exception.
				if ( bDeleteSrcAfterEncrypt )
					File.Delete(strFileNameSrc);
			}
			catch
			{
				return false;
			}

			return true;
		}


		public static bool FileDecrypt( string strFileNameSrc, string strFileNameDst, int nAccessKey, bool bDeleteSrcAfterDecrypt )
		{
			if ( !IsAccessKeyValid( nAccessKey ) )
				return false;

			try
			{
				FileStream srcFileControlStream = new FileStream( strFileNameSrc, FileMode.Open );
				FileStream dstFileControlStream = new FileStream( strFileNameDst, FileMode.Create );

				CryptoStream csDecrypt = new CryptoStream( srcFileControlStream, GetCryptoTransform( false ), CryptoStreamMode.Read );
				
				int nDataChunkSize = 4096;
				byte[] arrData = new byte[nDataChunkSize];
				int nDataSize;

				// Decryption happens as data is read, so a wrong key or damaged padding throws
				// here and the method returns false.
				while ( ( nDataSize = csDecrypt.Read( arrData, 0, nDataChunkSize ) ) != 0 )
				{
					dstFileControlStream.Write( arrData, 0, nDataSize );
				}

				csDecrypt.Close();
				srcFileControlStream.Close();
				dstFileControlStream.Close();

				if ( bDeleteSrcAfterDecrypt )
					File.Delete(strFileNameSrc);
			}
			catch
			{
				return false;
			}

			return true;
		}
	}
}
