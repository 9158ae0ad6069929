using System;
using System.Linq;
using MeldeRix.Graphics.OpenGL;
using System.Drawing;

namespace MeldeRix.Util
{
    /// <summary>
    /// Simple path smoother that averages the current position with previous positions.
    /// </summary>
    public class SimplePathSmoother : IPathSmoother
    {
        private readonly int pointBufferSize;
        private readonly int pathBufferSize;
        private Point[] pathBuffer;
        private int pathNext = 0;
        private bool pathFull = false;
        private Point[] pointBuffer;
        private int pointNext = 0;
        private bool pointFull = false;

        public SimplePathSmoother()
            : this(2, 100)
        {

        }


        /// <summary>
        /// Both sizes must be positive; zero makes the modulo in PutPosition throw.
        /// </summary>
        public SimplePathSmoother(int pointBufferSize, int pathBufferSize)
        {
            this.pointBufferSize = pointBufferSize;
            this.pathBufferSize = pathBufferSize;
            pointBuffer = new Point[this.pointBufferSize];
            pathBuffer = new Point[this.pathBufferSize];
        }


        /// <summary>
        /// Puts a new position into this smoother.
        /// </summary>
        /// <param name="pos">the next position</param>
        /// <returns>true if the put position makes the currently active index step one further, false ohterwise</returns>
        public bool PutPosition(Point pos)
        {
            pointBuffer[pointNext] = pos;
            // Wrapping to 0 marks a completed group; only then is a path point recorded, so with
            // size 2 every second put adds one.
            pointNext = (pointNext + 1) % pointBufferSize;
            if (pointNext == 0)
            {
                pointFull = true;
                pathBuffer[pathNext] = GetCurrentPosition();
                pathNext = (pathNext + 1) % pathBufferSize;
                if (pathNext == 0)
                {
                    pathFull = true;
                }
                return true;
            }

            return false;
        }


        /// <summary>
        /// Reset this path to it initial state.
        /// </summary>
        public void Reset()
        {
            // Buffers are not cleared; the flags and indices alone hide stale entries.
            pointNext = 0;
            pointFull = false;
            pathNext = 0;
            pathFull = false;
        }


        /// <summary>
        /// Gets the point at the specified index or the current position if this index is not yet crossed.
        /// </summary>
        /// <param name="index">number of path steps back from the latest one</param>
        /// <returns>Either the point at the specified index or the current position if this index is not yet crossed.</returns>
        public Point GetPosition(int index)
        {
            // With no path point yet, fall back to the live average, which throws if nothing was
            // put.
            if (!pathFull && pathNext == 0)
            {
                return GetCurrentPosition();
            }
            // An index past the stored history is clamped to the oldest point available.
            if (pathFull && index > pathBufferSize - 1)
            {
                index = pathBufferSize - 1;
            }
            else if (!pathFull && index > pathNext - 1)
            {
                index = pathNext - 1;
            }
            try
            {
                // Index 0 is the newest entry; e.g. pathNext 3, index 1 gives slot 1.
                return pathBuffer[mod(pathNext - 1 - index, pathBufferSize)];
            }
            catch (Exception)
            {
                throw new Exception(string.Format("pathNext = {0}, pathFull = {1}, pathBufferSize = {2}, index = {3}", pathNext, pathFull, pathBufferSize, index));
            }
        }


        private static int mod(int x, int m)
        {
            // Keeps the result in 0..m-1 for negative x, e.g. mod(-1, 100) = 99.
            return (x % m + m) % m;
        }


        private Point GetCurrentPosition()
        {
            if (!pointFull && pointNext == 0)
            {
                throw new Exception("SimplePathSmoother: Cannot get position before positions were put in.");
            }
            int totalX = 0;
            int totalY = 0;
            // Before the first wrap only the slots written so far are averaged.
            int limit = pointFull ? pointBufferSize : pointNext;
            for (int i = 0; i < limit; i++)
            {
                totalX += pointBuffer[i].X;
                totalY += pointBuffer[i].Y;
            }
            // Integer division truncates toward zero, e.g. X values 3 and 4 average to 3.
            return new Point(totalX / limit, totalY / limit);
        }


        /// <summary>
        /// Number of points in the current full path buffer. If the buffer was not yet full, then
        /// the current number of points available.
        /// </summary>
        public int PathCount { get { return pathFull ? pathBufferSize : pathNext; } }


        /// <summary>
        /// Number of points in the current full point buffer. If the buffer was not yet full, then
        /// the current number of points available.
        /// </summary>
        public int PointCount { get { return pointFull ? pointBufferSize : pointNext; } }


        /// <summary>
        /// Draw this path using the specified color.
        /// </summary>
        public void DrawPath(System.Drawing.Color color)
        {
            GL.Color4(color);
            GL.Begin(GLEnum.LINE_STRIP);
            // Once the ring is full, pathNext is the oldest slot, so the strip runs oldest to
            // newest.
            int start = pathFull ? mod(pathNext, pathBufferSize) : 0;
            for (int i = start; i < start + PathCount; i++)
            {
                Point pos = pathBuffer[mod(i, pathBufferSize)];
                GL.Vertex2((float)pos.X, (float)pos.Y);
            }
            GL.End();

        }

    }
}
