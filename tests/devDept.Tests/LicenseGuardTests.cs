/*
 * Confirms that the guards in the p017 and p018 aliases throw NotAvailableException when no
 * licence is present, both from the static checks and from constructing a DiagnosticScope.
 */
extern alias p017;
extern alias p018;

using devDept.Eyeshot;
using Xunit;

public class LicenseGuardTests
{
	[Fact]
	public void InjectedGuardRefusesEveryPaidTierWithoutALicence()
	{
		Assert.Throws<NotAvailableException>(() => p017::LicenseGuard.RequireLicense(4, new object()));
		Assert.Throws<NotAvailableException>(() => p017::LicenseGuard.IsStandardAvailable());
		// Even constructing the diagnostic scope runs the check, so it throws before any scope
		// object exists.
		Assert.Throws<NotAvailableException>(() => new p017::DiagnosticScope());
	}

	[Fact]
	public void DesignToolsGuardRefusesWithoutALicence()
	{
		Assert.Throws<NotAvailableException>(() => p018::LicenseGuard.RequireFeature(3, new object()));
		Assert.Throws<NotAvailableException>(() => new p018::DiagnosticScope());
	}
}
