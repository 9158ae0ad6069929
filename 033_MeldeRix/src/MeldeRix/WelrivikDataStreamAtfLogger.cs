/*
 * Records simulation session calls by passing each overridden call's method, and sometimes its
 * arguments, to Log. EndSession logs itself and then closes the text writer given to the
 * constructor, so it should be the last call. Dispose also closes that writer. A few overrides log
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using MeldeRix.Util;

namespace MeldeRix
{
    /// <summary>
    /// Writes simulation API calls as ATF methods.
    /// </summary>
    public class WelrivikDataStreamAtfLogger : SimulationStreamLogger, IDisposable
    {
        private TextWriter writer;
        private int moveId;

        /// <summary>
        /// The writer is kept as given; this object closes it on EndSession or Dispose.
        /// </summary>
        public WelrivikDataStreamAtfLogger(TextWriter stream)
        {
            this.writer = stream;
            this.moveId = 0;
        }

        private void CloseWriter()
        {
            this.Close();
        }

        public override void StartSession(Unit unit, UbvsStartupInfo startupInfo)
        {
            Log(MethodBase.GetCurrentMethod());
        }

        public override void AddStock(int compType, Serializable<Meshf> mesh, Color color)
        {
            // compType is cast to LatheComponents, so the enum value is logged rather than the raw
            // int.
            Log(MethodBase.GetCurrentMethod(), (LatheComponents)compType, mesh, color);
        }

        public override void AddFixture(int compType, Serializable<Meshf> mesh, Color __unnamed002)
        {
            // Unlike AddStock and AddWorkpiece, the color argument is not passed to Log.
            Log(MethodBase.GetCurrentMethod(), (LatheComponents)compType, mesh);
        }

        public override void SetTolerances(float poligonizationTolerance, float meshTolerance, string thirdTabMsg, bool isAllowedToLaunch)
        {
            // Only the two tolerances are logged; the message and the launch flag are dropped.
            Log(MethodBase.GetCurrentMethod(), poligonizationTolerance, meshTolerance);
        }

        public override void AddWorkpiece(int compType, Serializable<Meshf> mesh, Color color)
        {
            Log(MethodBase.GetCurrentMethod(), (LatheComponents)compType, mesh, color);
        }

        public override void SetProgressInfo(ProgressInfo progressInfo)
        {
            Log(MethodBase.GetCurrentMethod());
        }

        public override void EndSession(string apiLogFile)
        {
            Log(MethodBase.GetCurrentMethod());
            // Log runs before Close, so the session end is recorded while the writer is still
            // open.
            Close();
        }

        public override void SetView(Vectorf from, Vectorf to, Vectorf up, ColorGradient gradient)
        {
            Log(MethodBase.GetCurrentMethod());
        }

        public override void SetView(Vectorf from, Vectorf to, Vectorf up, float aspectRatio, ColorGradient gradient)
        {
            Log(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// This override and the two axis-group setters below ignore their input and log nothing.
        /// </summary>
        public override void EnableDebugPlayMode(bool enable)
        {
        }

        public override void SetSpindleAxisGroups(List<SpindleAxisGroup> spindleAxes)
        {
        }

        public override void SetArmOrTurretAxisGroups(List<ArmOrTurretAxisGroup> armAxes)
        {
        }

        protected void Close()
        {
            writer.Close();
        }

        protected virtual void Dispose(bool disposing)
        {
            // The writer is closed only when called through the public Dispose with disposing set
            // to true.
            if (disposing)
            {
                CloseWriter();
            }
        }

        public sealed override void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
