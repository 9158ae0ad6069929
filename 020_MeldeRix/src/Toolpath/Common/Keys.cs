/*
 * Defines the shared key set for toolpath sequences. It holds sixteen double keys for position,
 * orientation, tool side direction, surface point, surface normal and feedrate, plus one boolean
 * RapidMove key. A static constructor fills all seventeen readonly fields before any of them is
 * first read, giving each key an Id, a Name equal to its field name, and a default of 0.0 or
 * false. Because the fields are readonly structs, code outside the constructor cannot set their
 * DefaultValue directly. It must copy a key to a local first, and any change then stays in that
 * copy.
 */
using System;
using MeldeRix;
using MeldeRix.detail;
using MeldeRix.Sequence;
using MeldeRix.Sequence.Key;
namespace MeldeRix.Toolpath.Common
{
    public static class Keys
    {
        /// <summary>
        /// Ids for the double keys start at 0 here and rise to 15 at Feedrate, taking X, Y, Z in
        /// order within each group.
        /// </summary>
        public static readonly MeldeRix.Sequence.Key.Double PositionX;
        public static readonly MeldeRix.Sequence.Key.Double PositionY;
        public static readonly MeldeRix.Sequence.Key.Double PositionZ;
        public static readonly MeldeRix.Sequence.Key.Double OrientationX;
        public static readonly MeldeRix.Sequence.Key.Double OrientationY;
        public static readonly MeldeRix.Sequence.Key.Double OrientationZ;
        public static readonly MeldeRix.Sequence.Key.Double ToolSideDirX;
        public static readonly MeldeRix.Sequence.Key.Double ToolSideDirY;
        public static readonly MeldeRix.Sequence.Key.Double ToolSideDirZ;
        public static readonly MeldeRix.Sequence.Key.Double SurfacePointX;
        public static readonly MeldeRix.Sequence.Key.Double SurfacePointY;
        public static readonly MeldeRix.Sequence.Key.Double SurfacePointZ;
        public static readonly MeldeRix.Sequence.Key.Double SurfaceNormalX;
        public static readonly MeldeRix.Sequence.Key.Double SurfaceNormalY;
        public static readonly MeldeRix.Sequence.Key.Double SurfaceNormalZ;
        public static readonly MeldeRix.Sequence.Key.Double Feedrate;
        /// <summary>
        /// RapidMove takes Id 17; no key in this class has Id 16.
        /// </summary>
        public static readonly MeldeRix.Sequence.Key.Boolean RapidMove;
        static Keys()
        {
            // Each key starts as default, with Id 0, a null Name and a zero default, and then has
            // its fields set one by one. The internal m_id and m_name can be written here because
            // this class sits in the same assembly.
            MeldeRix.Sequence.Key.Boolean rapidMove = default(MeldeRix.Sequence.Key.Boolean);
            MeldeRix.Sequence.Key.Double feedrate = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double surfaceNormalZ = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double surfaceNormalY = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double surfaceNormalX = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double surfacePointZ = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double surfacePointY = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double surfacePointX = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double toolSideDirZ = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double toolSideDirY = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double toolSideDirX = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double orientationZ = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double orientationY = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double orientationX = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double positionZ = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double positionY = default(MeldeRix.Sequence.Key.Double);
            MeldeRix.Sequence.Key.Double positionX = default(MeldeRix.Sequence.Key.Double);
            // Fields are written in descending Id order, from 17 down to 0. Each key is
            // independent, so this order does not change the result.
            rapidMove.m_id = 17u;
            rapidMove.m_name = "RapidMove";
            // DefaultValue is set through the property on the local copy, which is allowed because
            // the local is not readonly.
            rapidMove.DefaultValue = false;
            // The assignment copies the finished struct into the static field, so later edits to
            // the local would not reach it.
            RapidMove = rapidMove;
            // Feedrate, at Id 15, defaults to 0.0 like every coordinate key.
            feedrate.m_id = 15u;
            feedrate.m_name = "Feedrate";
            feedrate.DefaultValue = 0.0;
            Feedrate = feedrate;
            // The surface normal components take Ids 12 to 14, with Z highest.
            surfaceNormalZ.m_id = 14u;
            surfaceNormalZ.m_name = "SurfaceNormalZ";
            surfaceNormalZ.DefaultValue = 0.0;
            SurfaceNormalZ = surfaceNormalZ;
            surfaceNormalY.m_id = 13u;
            surfaceNormalY.m_name = "SurfaceNormalY";
            surfaceNormalY.DefaultValue = 0.0;
            SurfaceNormalY = surfaceNormalY;
            surfaceNormalX.m_id = 12u;
            surfaceNormalX.m_name = "SurfaceNormalX";
            surfaceNormalX.DefaultValue = 0.0;
            SurfaceNormalX = surfaceNormalX;
            surfacePointZ.m_id = 11u;
            surfacePointZ.m_name = "SurfacePointZ";
            surfacePointZ.DefaultValue = 0.0;
            SurfacePointZ = surfacePointZ;
            surfacePointY.m_id = 10u;
            surfacePointY.m_name = "SurfacePointY";
            surfacePointY.DefaultValue = 0.0;
            SurfacePointY = surfacePointY;
            surfacePointX.m_id = 9u;
            surfacePointX.m_name = "SurfacePointX";
            surfacePointX.DefaultValue = 0.0;
            SurfacePointX = surfacePointX;
            toolSideDirZ.m_id = 8u;
            toolSideDirZ.m_name = "ToolSideDirZ";
            toolSideDirZ.DefaultValue = 0.0;
            ToolSideDirZ = toolSideDirZ;
            toolSideDirY.m_id = 7u;
            toolSideDirY.m_name = "ToolSideDirY";
            toolSideDirY.DefaultValue = 0.0;
            ToolSideDirY = toolSideDirY;
            toolSideDirX.m_id = 6u;
            toolSideDirX.m_name = "ToolSideDirX";
            toolSideDirX.DefaultValue = 0.0;
            ToolSideDirX = toolSideDirX;
            orientationZ.m_id = 5u;
            orientationZ.m_name = "OrientationZ";
            orientationZ.DefaultValue = 0.0;
            OrientationZ = orientationZ;
            orientationY.m_id = 4u;
            orientationY.m_name = "OrientationY";
            orientationY.DefaultValue = 0.0;
            OrientationY = orientationY;
            orientationX.m_id = 3u;
            orientationX.m_name = "OrientationX";
            orientationX.DefaultValue = 0.0;
            OrientationX = orientationX;
            positionZ.m_id = 2u;
            positionZ.m_name = "PositionZ";
            positionZ.DefaultValue = 0.0;
            PositionZ = positionZ;
            positionY.m_id = 1u;
            positionY.m_name = "PositionY";
            positionY.DefaultValue = 0.0;
            PositionY = positionY;
            // PositionX is set last and gets Id 0, the lowest key Id.
            positionX.m_id = 0u;
            positionX.m_name = "PositionX";
            positionX.DefaultValue = 0.0;
            PositionX = positionX;
        }
    }
}
