/*
 * Checks that MultiVerifier passes its settings on to each registered verifier, both the values
 * set before registration and later changes, and that it returns the verifier under its component.
 * MutexWrapper gets a plain lock, unlock and dispose run.
 */
using MeldeRix;
using Xunit;

namespace SimStream.Tests
{
	public class MultiVerifierTests
	{
		[Fact]
		public void ARegisteredVerifierTakesTheCurrentSettingsAndLaterChanges()
		{
			using (var multi = new MultiVerifier())
			{
				// MoveID is set before registration to show that registering copies the current
				// value.
				multi.MoveID = 12f;
				var verifier = new WelrivikVerification();

				Assert.Same(verifier, multi.RegisterVerifier(verifier, LatheComponents.MAIN_SPINDLE));
				Assert.Equal(12f, verifier.MoveID);
				// Set after registration, yet it still reaches the verifier.
				multi.RapidMode = true;

				Assert.True(verifier.RapidMode);
				Assert.Same(verifier, multi[LatheComponents.MAIN_SPINDLE]);
			}
		}

		[Fact]
		public void MutexWrapperLocksUnlocksAndDisposes()
		{
			var mutex = new MutexWrapper();
			mutex.Lock();
			mutex.Unlock();

			// Dispose comes after Unlock, so the mutex is not held at that point.
			mutex.Dispose();
		}
	}
}
