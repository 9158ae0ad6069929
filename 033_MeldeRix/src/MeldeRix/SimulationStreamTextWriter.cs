/*
 * Writes each logged method's name as its own line to the wrapped TextWriter, and disposes that
 * writer on Dispose. Log hands the method and arguments to CheckSignature first; the argument
 * values are never written.
 */
using System;
using System.IO;
using System.Reflection;

namespace MeldeRix
{
    public partial class SimulationStreamTextWriter : SimulationStreamLogger, IDisposable
    {
        private TextWriter writer;

        public SimulationStreamTextWriter(TextWriter writer)
        {
            this.writer = writer;
        }

        public override void Log(MethodBase method, params object[] @params)
        {
            // Runs before writing, so if it throws, nothing reaches the writer.
            CheckSignature(method, @params);
            writer.Write(method.Name);
            writer.WriteLine();
            // Flushing every entry makes it visible in the underlying stream immediately.
            writer.Flush();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                TextWriter textWriter = writer;
                if (textWriter != null)
                {
                    textWriter.Dispose();
                }
            }
        }

        public sealed override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
