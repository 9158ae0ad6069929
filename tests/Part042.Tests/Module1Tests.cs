/*
 * Reaches Module1's internal static helpers by reflection and checks two of them. IntAdd returns a
 * status, writes the sum only when the addition fits, and leaves the target unchanged on overflow.
 * AlignUp rounds a value up to a multiple of an alignment.
 */
using System;
using System.Reflection;
using Xunit;

namespace Part042.Tests
{
	// Module1 is internal to the plug-in; its managed helpers are reached by reflection.
	public class Module1Tests
	{
		/// <summary>
		/// Passing true makes the lookup throw at once if the type is missing.
		/// </summary>
		static readonly Type module1 = Type.GetType( "Module1, Part042", true );

		static object Call( string name, params object[] args )
		{
			return module1.GetMethod( name, BindingFlags.Static | BindingFlags.NonPublic ).Invoke( null, args );
		}

		/// <summary>
		/// Same shape as IntAdd, so the static method can be bound to a delegate and given a
		/// pointer.
		/// </summary>
		unsafe delegate int IntAddFunction( int* ptResult, int tLeft, int tRight );

		[Fact]
		public unsafe void IntAddReportsOverflowAndLeavesTheResultAlone()
		{
			var intAdd = (IntAddFunction)Delegate.CreateDelegate( typeof( IntAddFunction ),
				module1.GetMethod( "IntAdd", BindingFlags.Static | BindingFlags.NonPublic ) );
			int result = 7;

			// Status 0 means success, and 40 + 2 writes 42.
			Assert.Equal( 0, intAdd( &result, 40, 2 ) );
			Assert.Equal( 42, result );

			// 0x80070216: arithmetic overflow.
			Assert.Equal( unchecked( (int)0x80070216 ), intAdd( &result, int.MaxValue, 1 ) );
			// After the overflow the result still holds 42 from the earlier call.
			Assert.Equal( 42, result );
		}

		[Fact]
		public void AlignUpRoundsToTheNextMultiple()
		{
			// 13 rounds up to 16, and 16 is already a multiple of 8 so it stays. The alignment is
			// passed as uint.
			Assert.Equal( 16, Call( "AlignUp", 13, 8u ) );
			Assert.Equal( 16, Call( "AlignUp", 16, 8u ) );
		}
	}
}
