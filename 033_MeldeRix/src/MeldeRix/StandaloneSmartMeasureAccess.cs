/*
 * Holds the state for standalone smart-measure access: a data provider, rendering, a native tool
 * handle, and maps from verifications and renderables to uint identifiers. Disposing releases only
 * the native tool handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix;
using MeldeRix.Util;

namespace MeldeRix
{
    class StandaloneSmartMeasureAccess : ISmartMeasureAccess, IDisposable
    {
        DataProvider m_dataProvider;
        IRendering m_rendering;
        readonly NativeToolHandle m_tool;
        Dictionary<WelrivikVerification, uint> m_verifiers;
        Dictionary<RenderableKinematicNode, uint> m_kinematicRenderables;
        Dictionary<RenderableMesh, uint> m_toolRenderables;
        SimulationPosition m_currentPosition;
        bool m_changeTool;

        public void Reset()
        {

        }


        /// <summary>
        /// With disposing false nothing is released, so only an explicit Dispose call frees the
        /// tool.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                m_tool.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
