/*
 * TestVerifier opens the protected firing methods to the test. Start and end notifications go to
 * QualityDrawUpdate, and progress goes only to QualityDrawProgressUpdate. A progress event carries
 * the mode of the last start, and a non-manual start leaves automatic quality drawing enabled.
 */
using System.Collections.Generic;
using MeldeRix;
using Xunit;

namespace SimStream.Tests
{
	public class VerificationTests
	{
		/// <summary>Opens the verifier's protected quality draw notifications to the test.</summary>
		class TestVerifier : WelrivikVerification
		{
			public void Started(bool manual) { FireQualityDrawStarted(manual); }
			public void Progress(float progress) { FireQualityDrawProgessUpdate(progress); }
			public void Ended() { FireQualityDrawEnded(); }
		}

		[Fact]
		public void QualityDrawProgressGoesToTheProgressEventWithTheModeOfTheLastStart()
		{
			using (var verifier = new TestVerifier())
			{
				var updates = new List<QualityDrawEventArgs>();
				var progress = new List<QualityDrawEventArgs>();
				verifier.QualityDrawUpdate += (s, e) => updates.Add(e);
				verifier.QualityDrawProgressUpdate += (s, e) => progress.Add(e);

				// false means not manual, so the progress below must report AUTO.
				verifier.Started(false);
				verifier.Progress(0.5f);
				verifier.Ended();

				// Exactly two updates, STARTED and ENDED, show that progress is not also sent to
				// QualityDrawUpdate.
				Assert.Equal(2, updates.Count);
				Assert.Equal(QualityDrawStatus.STARTED, updates[0].Status);
				Assert.Equal(QualityDrawStatus.ENDED, updates[1].Status);
				Assert.Single(progress);
				Assert.Equal(QualityDrawMode.AUTO, progress[0].Mode);
				Assert.Equal(0.5f, progress[0].Progress);
				Assert.True(verifier.AutoQualityDrawEnabled);
			}
		}
	}
}
