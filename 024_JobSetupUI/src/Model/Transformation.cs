/*
 * Stores a placement as a translation, a direction for the local Z axis and a roll angle about
 * that direction, raising Changed on every property assignment. The matrix constructor derives
 * these values from a matrix, and GetMatrix builds a matrix back by composing orientation, roll
 * and translation; both use the fourth column for translation.
 */
using MeldeRix;
using System;

namespace JobSetupUI.Model
{
    class Transformation : Changeable
    {
        public double X
        {
            get { return x; }
            set
            {
                x = value;
                OnChanged();
            }
        }
        public double Y
        {
            get { return y; }
            set
            {
                y = value;
                OnChanged();
            }
        }
        public double Z
        {
            get { return z; }
            set
            {
                z = value;
                OnChanged();
            }
        }
        public double DirectionX
        {
            get { return directionX; }
            set
            {
                directionX = value;
                OnChanged();
            }
        }
        public double DirectionY
        {
            get { return directionY; }
            set
            {
                directionY = value;
                OnChanged();
            }
        }
        public double DirectionZ
        {
            get { return directionZ; }
            set
            {
                directionZ = value;
                OnChanged();
            }
        }
        public double Roll
        {
            get { return roll; }
            set
            {
                roll = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Direction starts as +Z, so a fresh instance gives GetMatrix a usable axis instead of the
        /// all-zero direction it rejects; position and roll stay 0.
        /// </summary>
        public Transformation()
        {
            DirectionZ = 1;
        }
        /// <summary>
        /// The copy's setters raise Changed, but no listener can be attached yet, so nothing
        /// outside sees these events.
        /// </summary>
        public Transformation(Transformation toCopy)
        {
            X = toCopy.X;
            Y = toCopy.Y;
            Z = toCopy.Z;
            DirectionX = toCopy.DirectionX;
            DirectionY = toCopy.DirectionY;
            DirectionZ = toCopy.DirectionZ;
            Roll = toCopy.Roll;
        }
        public Transformation(TransformationMatrixd matrix)
        {
            try
            {
                X = matrix[0, 3];
                Y = matrix[1, 3];
                Z = matrix[2, 3];

                // The rotated Z axis is rounded to three decimals, so a near-axis result such as
                // 0.9999999 becomes exactly 1 and compares equal to UnitZ in GetOrthogonalVector.
                Vectord direction = matrix.Multiply(Vectord.UnitZ, true);
                direction.X = Math.Round(direction.X, 3);
                direction.Y = Math.Round(direction.Y, 3);
                direction.Z = Math.Round(direction.Z, 3);
                DirectionX = direction.X;
                DirectionY = direction.Y;
                DirectionZ = direction.Z;

                // Roll is the angle between a reference vector perpendicular to the direction and
                // that same vector after the matrix is applied; for direction (1,0,0) the
                // reference is (0,-1,0).
                Vectord orthogonalVector = GetOrthogonalVector(direction);
                Vectord rotatedOrthogonalVector = matrix.Multiply(orthogonalVector, true);

                // Clamping keeps floating-point drift just past ±1 from making Acos return NaN.
                double dotProduct = Math.Max(-1.0, Math.Min(1.0, orthogonalVector * rotatedOrthogonalVector));
                Roll = Math.Round((Math.Acos(dotProduct) * 180.0 / Math.PI), 3);
                // Acos gives only 0 to 180 degrees; when the cross product points away from the
                // direction the turn runs the other way, so 90 becomes 270. At exactly 0 or 180
                // the cross product would be zero, so this check is skipped.
                if (Roll != 0 && Roll != 180)
                {
                    Vectord rotationDirection = Vectord.CrossProduct(orthogonalVector, rotatedOrthogonalVector).Normalized();
                    if ((rotationDirection - direction).LengthSq > (rotationDirection + direction).LengthSq)
                    {
                        Roll = 360.0 - Roll;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure is reported as an unsupported matrix.
                throw new System.Exception("Invalid matrix definition. Only translations and rotations are supported.");
            }
        }
        /// <summary>
        /// Throws when all three direction components are zero, because a zero vector cannot be
        /// normalised.
        /// </summary>
        public TransformationMatrixd GetMatrix()
        {
            if ((DirectionX.Equals(0) && DirectionY.Equals(0) && DirectionZ.Equals(0)))
                throw new Exception("Cannot use rotation values of zero.");

            Vectord direction = new Vectord(DirectionX, DirectionY, DirectionZ);
            direction.Normalize();

            // Read right to left with column vectors, as the fourth-column translation implies:
            // the orientation turns +Z onto the direction, the roll then spins about that
            // direction, and the translation moves the result last.
            TransformationMatrixd orientationMatrix = TransformationMatrixd.Create3dRotation(Vectord.UnitZ, direction, new Point3d<double>() { X = 0, Y = 0, Z = 0 });
            TransformationMatrixd rollMatrix = TransformationMatrixd.Create3dRotation(direction, Roll);
            TransformationMatrixd matrix = TransformationMatrixd.Create3dTranslation(new Point3d<double>(X, Y, Z)) * rollMatrix * orientationMatrix;

            return matrix;
        }
        /// <summary>
        /// Returns a unit vector perpendicular to the input: UnitX for ±Z, otherwise (y, -x, 0)
        /// normalised; throws on a zero vector.
        /// </summary>
        private Vectord GetOrthogonalVector(Vectord vector)
        {
            if (vector.LengthSq == 0)
                throw new ArgumentException("Empty vector");

            if (vector.Equals(Vectord.UnitZ) || vector.Equals(-Vectord.UnitZ))
                return Vectord.UnitX;

            return new Vectord(vector.Y, -vector.X, 0).Normalized();
        }

        private double x;
        private double y;
        private double z;
        private double directionX;
        private double directionY;
        private double directionZ;
        private double roll;
    }
}
