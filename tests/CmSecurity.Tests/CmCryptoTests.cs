using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CmSecurity;
using Xunit;

namespace CmSecurity.Tests
{
	public class CmCryptoTests
	{
		// The refusal shows a modal message box; a timer on the same thread closes it,
		// so the test does not wait for a user.
		static T WithMessageBoxesClosed<T>( Func<T> call )
		{
			T result = default( T );
			var thread = new Thread( () =>
			{
				var timer = new System.Windows.Forms.Timer { Interval = 200 };
				timer.Tick += ( s, e ) =>
				{
					foreach ( Form form in Application.OpenForms )
					{
						form.Close();
						break;
					}
				};
				timer.Start();
				result = call();
				timer.Stop();
			} );
			thread.SetApartmentState( ApartmentState.STA );
			thread.Start();
			Assert.True( thread.Join( 30000 ), "the refusal's message box was not closed" );
			return result;
		}

		[Fact]
		public void WrongAccessKeyIsRefusedAndTheFileIsLeftUntouched()
		{
			string dir = Path.Combine( Path.GetTempPath(), "CmCryptoTests" + Guid.NewGuid().ToString( "N" ) );
			Directory.CreateDirectory( dir );
			string src = Path.Combine( dir, "plain.txt" );
			string dst = Path.Combine( dir, "plain.enc" );
			File.WriteAllText( src, "G0 X0 Y0" );

			bool encrypted = WithMessageBoxesClosed( () => CmCrypto.FileEncrypt( src, dst, -1, true ) );

			Assert.False( encrypted );
			Assert.Equal( "G0 X0 Y0", File.ReadAllText( src ) );
			Assert.False( File.Exists( dst ) );

			// After a wrong key the library stays locked: decryption is refused as well.
			bool decrypted = WithMessageBoxesClosed( () => CmCrypto.FileDecrypt( src, dst, -1, false ) );
			Assert.False( decrypted );
			Assert.False( File.Exists( dst ) );
		}
	}
}
