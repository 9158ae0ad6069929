/*
 * Disposable session contract that maps a drilling input to a drilling output, using types from
 * the cutting data service.
 */
using System;
using SelneVel.CuttingDataService;

namespace SelneVel.Services.Session.CoroGuideConnect
{
    public interface ICoroGuideConnectSession : ISession, IDisposable
    {
        DrillingOutput RetrieveData(DrillingInput input);
    }
}
