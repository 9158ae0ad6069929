using System;

namespace MeldeRix.Util
{
    /// <summary>
    /// A static class containing mathematical constants as well as comparison tools.
    /// </summary>
    public static class MathUtil
    {

        #region --- Public Fields ---

        /// <summary>
        /// This is the half circle value of a unit circle in radians.
        /// Defined as: Exactly the circumference of a circle with diameter one (3.141592653589793).
        /// </summary>
        public const double MW_PI = Math.PI;

        /// <summary>
        /// This is the full circle value of a unit circle in radians.
        /// The defined value is the exact result of <see cref="MW_PI"/> * 2.
        /// </summary>
        public const double MW_2PI = MW_PI * 2;

        /// <summary>
        /// This is the quarter circle value of a unit circle in radians.
        /// The defined value is the exact result of <see cref="MW_PI"/> / 2.
        /// </summary>
        public const double MW_PI_2 = MW_PI / 2;

        /// <summary>
        /// This is the number of radians in a degree.
        /// The defined value is the result of <see cref="MW_PI"/> / 180. (0.017453292519943295).
        /// </summary>
        public const double MW_D2R = MW_PI / 180;

        /// <summary>
        /// This is the number of degrees in a radian.
        /// </summary>
        public const double MW_R2D = 180 / MW_PI;

        #endregion

        #region --- Public Functions ---

        /// <summary>
        /// Converts an angle in radians to degrees.
        /// </summary>
        public static double ToDegrees(double radians)
        {
            return radians * MW_R2D;
        }

        #region Comparison with Tolerance
        /// <summary>
        /// Determines whether <paramref name="a"/> is approximately equal to <paramref name="b"/> within some <paramref name="tolerance"/>.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <param name="tolerance">The maximum difference between <paramref name="a"/> and <paramref name="b"/> for the values to be considered equal.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> and <paramref name="b"/> are equal within the specified <paramref name="tolerance"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsEq(double a, double b, double tolerance)
        {
            // The comparison is strict: a difference exactly equal to tolerance is not equal, so
            // IsEq(1.0, 1.5, 0.5) is false. A NaN input always gives false, and IsNotEq then gives
            // true.
            return Math.Abs(a - b) < tolerance;
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is different than <paramref name="b"/> within some <paramref name="tolerance"/>.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <param name="tolerance">The maximum difference between <paramref name="a"/> and <paramref name="b"/> for the values to be considered equal.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> and <paramref name="b"/> are not equal within the specified <paramref name="tolerance"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsNotEq(double a, double b, double tolerance)
        {
            // This is the exact negation of IsEq, so NaN inputs count as not equal.
            return !IsEq(a, b, tolerance);
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is approximately equal to <paramref name="b"/> according to the <see cref="Double.Epsilon"/> tolerance.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> and <paramref name="b"/> are equal within the bounds of <see cref="Double.Epsilon"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsEq(double a, double b)
        {
            // Double.Epsilon is the smallest positive subnormal value, so this is true only when a
            // - b is exactly zero. IsEq(0.1 + 0.2, 0.3) is false.
            return Math.Abs(a - b) < double.Epsilon;
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is different than <paramref name="b"/> according to the <see cref="Double.Epsilon"/> tolerance.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> and <paramref name="b"/> are not equal within the bounds of <see cref="Double.Epsilon"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsNotEq(double a, double b)
        {
            return !IsEq(a, b);
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is approximately equal to <paramref name="b"/> within some <paramref name="tolerance"/>.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <param name="tolerance">The maximum difference between <paramref name="a"/> and <paramref name="b"/> for the values to be considered equal.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> and <paramref name="b"/> are equal within the specified <paramref name="tolerance"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsEq(float a, float b, float tolerance)
        {
            // Math.Abs(float) keeps float precision, so the difference is never widened to double
            // before comparing.
            return Math.Abs(a - b) < tolerance;
        }

        /// <summary>
        /// Determines whether the vectors <paramref name="a"/> and <paramref name="b"/> are approximately equal, each coordinate within <paramref name="tolerance"/>.
        /// </summary>
        public static bool IsEq(Vectorf a, Vectorf b, float tolerance)
        {
            return IsEq(a.X, b.X, tolerance) && IsEq(a.Y, b.Y, tolerance) && IsEq(a.Z, b.Z, tolerance);
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is different than <paramref name="b"/> within some <paramref name="tolerance"/>.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <param name="tolerance">The maximum difference between <paramref name="a"/> and <paramref name="b"/> for the values to be considered equal.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> and <paramref name="b"/> are not equal within the specified <paramref name="tolerance"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsNotEq(float a, float b, float tolerance)
        {
            return !IsEq(a, b, tolerance);
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is approximately equal to <paramref name="b"/> according to the <see cref="Single.Epsilon"/> tolerance.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> and <paramref name="b"/> are equal within the bounds of <see cref="Single.Epsilon"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsEq(float a, float b)
        {
            // Single.Epsilon is the smallest positive subnormal float, so this holds only for an
            // exact zero difference.
            return Math.Abs(a - b) < Single.Epsilon;
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is different than <paramref name="b"/> according to the <see cref="Single.Epsilon"/> tolerance.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> and <paramref name="b"/> are not equal within the bounds of <see cref="Single.Epsilon"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsNotEq(float a, float b)
        {
            return !IsEq(a, b);
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is greater than <paramref name="b"/> within some <paramref name="tolerance"/>.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <param name="tolerance">The maximum difference between <paramref name="a"/> and <paramref name="b"/> for the values to be considered equal.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> is greater than <paramref name="b"/> by more than <paramref name="tolerance"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsGt(double a, double b, double tolerance)
        {
            // The tolerance shifts the threshold: IsGt(1.4, 1.0, 0.5) is false, and IsGt(1.6, 1.0,
            // 0.5) is true. A negative tolerance makes values slightly below b count as greater.
            return a > b + tolerance;
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is greater than <paramref name="b"/> according to the <see cref="Double.Epsilon"/> tolerance.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> is greater than <paramref name="b"/> by more than <see cref="Double.Epsilon"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsGt(double a, double b)
        {
            // For b of ordinary magnitude, b + Double.Epsilon rounds back to b, so this behaves as
            // plain a > b.
            return a > b + double.Epsilon;
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is greater than <paramref name="b"/> within some <paramref name="tolerance"/>.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <param name="tolerance">The maximum difference between <paramref name="a"/> and <paramref name="b"/> for the values to be considered equal.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> is greater than <paramref name="b"/> by more than <paramref name="tolerance"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsGt(float a, float b, float tolerance)
        {
            // The float sum b + tolerance is rounded to float before comparing, so very small
            // tolerances relative to b have no effect.
            return a > b + tolerance;
        }

        /// <summary>
        /// Determines whether <paramref name="a"/> is greater than <paramref name="b"/> according to the <see cref="Single.Epsilon"/> tolerance.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <returns>
        /// <see langword="true"/> if <paramref name="a"/> is greater than <paramref name="b"/> by more than <see cref="Single.Epsilon"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public static bool IsGt(float a, float b)
        {
            // b + float.Epsilon equals b except near zero, so this is effectively a > b.
            return a > b + float.Epsilon;
        }
        #endregion

        #endregion
    }
}
