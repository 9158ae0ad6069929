/*
 * Defines three serializable enumerations of option values for toolpath parameters. In each one
 * the first member is set to zero and the members after it take consecutive values.
 */
using MeldeRix;
using System;

namespace MeldeRix.ToolpathParameters
{
    [Serializable]
    public enum TipCompType
    {
        MCM_5AX_TCT_CENTER = 0,
        MCM_5AX_TCT_TIP,
    }
    [Serializable]
    public enum StockDefBy
    {
        MCM_5AX_SDB_JOB_SETUP = 0,
        MCM_5AX_SDB_SEL_GEO,
        MCM_5AX_SDB_STOCK_MODEL,
        MCM_5AX_SDB_AUTODETECT,
    }
    [Serializable]
    public enum AxisType
    {
        MCM_5AX_AT_X_AXIS = 0,
        MCM_5AX_AT_Y_AXIS,
        MCM_5AX_AT_Z_AXIS,
        MCM_5AX_AT_LINE,
        MCM_5AX_AT_AUTO,
    }
}
