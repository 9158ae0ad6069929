/*
 * Checks enum descriptions and resource look-ups. A member's text comes from its
 * DescriptionAttribute, or from its name when it has none. A flags value is split into the members
 * it contains and joined with a separator. A localized text is read from a public static string
 * property of a resource type, named by the key CreateResourceKey builds.
 */
using System;
using System.ComponentModel;
using QualeRa.Localization;
using Xunit;

namespace QualeRa.Localization.Tests
{
	// Shaped like a generated string resource class: public static string properties.
	public static class Strings
	{
		/// <summary>
		/// The look-ups use these properties by name. Broken returns null and Number is not a
		/// string, so both exist only to be refused.
		/// </summary>
		public static string EnumDescriptionTests_Coolant_Flood => "Überflutung";
		public static string EnumDescriptionTests_Coolant_Mist => "Nebel";
		public static string Broken => null;
		public static int Number => 1;
	}

	/// <summary>
	/// The class is internal, and the resource look-up throws ArgumentException for it.
	/// </summary>
	internal static class InternalStrings
	{
		public static string EnumDescriptionTests_Coolant_Mist => "Nebel";
	}

	// The two value converters implement WPF's IValueConverter, which Mono does not have: they are
	// compiled only; the description and resource look-ups they hand their work to run here.
	public class EnumDescriptionTests
	{
		public enum Coolant
		{
			[Description("Flood coolant")] Flood,
			Mist
		}

		[Flags]
		public enum Axes
		{
			None = 0,
			[Description("X axis")] X = 1,
			Y = 2,
			XY = 3,
			Z = 4
		}

		[Fact]
		public void DescriptionsComeFromTheAttributeOrTheName()
		{
			Assert.Equal("Flood coolant", Coolant.Flood.ToDescription());
			Assert.Equal("Mist", Coolant.Mist.ToDescription());
			// X | Y | Z is 7. XY (3) is contained in 7, so it is listed as well, and the default
			// separator is ", ".
			Assert.Equal("X axis, Y, XY, Z", (Axes.X | Axes.Y | Axes.Z).ToDescription());
			Assert.Equal("Y | Z", (Axes.Y | Axes.Z).ToDescription(" | "));
			Assert.Equal("None", Axes.None.ToDescription());
			// 9 is 8 | 1, and no member has the value 8, so the raw number is returned instead of
			// a partial list.
			Assert.Equal("9", ((Axes)9).ToDescription());
		}

		[Fact]
		public void LocalizedDescriptionsComeFromTheResourceType()
		{
			// The key is the declaring class name, the enum name and the member name, joined by
			// underscores.
			Assert.Equal("EnumDescriptionTests_Coolant_Mist", Coolant.Mist.CreateResourceKey());
			Assert.Equal("Nebel", Coolant.Mist.ToDescription(typeof(Strings)));
			Assert.Equal("Überflutung", new LocalizedDescriptionAttribute(typeof(Strings), "EnumDescriptionTests_Coolant_Flood").Description);
			// -1 is sign-extended to all 64 bits, which gives ulong.MaxValue.
			Assert.Equal(ulong.MaxValue, ((Coolant)(-1)).ToUInt64());
		}

		[Fact]
		public void ResourceLookUpRefusesWhatItCannotUse()
		{
			// A missing property and a non-string property throw ArgumentException. A property
			// that returns null throws InvalidOperationException.
			Assert.Throws<ArgumentException>(() => LocalizationResourceHelper.FindString(typeof(Strings), "Missing"));
			Assert.Throws<ArgumentException>(() => LocalizationResourceHelper.FindString(typeof(Strings), "Number"));
			Assert.Throws<InvalidOperationException>(() => LocalizationResourceHelper.FindString(typeof(Strings), "Broken"));
			Assert.Throws<ArgumentException>(() => Coolant.Mist.ToDescription(typeof(InternalStrings)));
		}
	}
}
