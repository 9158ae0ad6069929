// Stands in for the gateway's cutting data service: opens a session for a registered instance
// and computes drilling data from the request (material group and hardness, hole diameter and
// depth, coolant). The other operations of ICuttingDataService are not served.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.ServiceModel;
using SelneVel.CuttingDataService;

namespace CuttingDataGateway
{
    /// <summary>
    /// The operations of ICuttingDataService that this gateway serves, under the same contract name,
    /// actions and faults; a call to any other operation is answered with an unknown-action fault.
    /// </summary>
    [ServiceContract(Name = "ICuttingDataService", Namespace = "http://tempuri.org/")]
    internal interface IServedCuttingDataService
    {
        [OperationContract(Action = "http://tempuri.org/ICuttingDataService/Initialize", ReplyAction = "http://tempuri.org/ICuttingDataService/InitializeResponse")]
        [FaultContract(typeof(InternalError), Action = "http://tempuri.org/ICuttingDataService/InitializeInternalErrorFault", Name = "InternalError", Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [FaultContract(typeof(SecurityException), Action = "http://tempuri.org/ICuttingDataService/InitializeSecurityExceptionFault", Name = "SecurityException", Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        TokenResponse Initialize(InitializeRequestData requestData);

        [OperationContract(Action = "http://tempuri.org/ICuttingDataService/GetVersion", ReplyAction = "http://tempuri.org/ICuttingDataService/GetVersionResponse")]
        string GetVersion();

        [OperationContract(Action = "http://tempuri.org/ICuttingDataService/GetCuttingDataForDrilling", ReplyAction = "http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingResponse")]
        [FaultContract(typeof(InternalError), Action = "http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingInternalErrorFault", Name = "InternalError", Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [FaultContract(typeof(SecurityException), Action = "http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingSecurityExceptionFault", Name = "SecurityException", Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        DrillingOutput GetCuttingDataForDrilling(DrillingInput input);

        [OperationContract(Action = "http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCorrelationId", ReplyAction = "http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCorrelationIdResponse")]
        [FaultContract(typeof(SecurityException), Action = "http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCorrelationIdSecurityExceptionFault", Name = "SecurityException", Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [FaultContract(typeof(InternalError), Action = "http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCorrelationIdInternalErrorFault", Name = "InternalError", Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        DrillingOutput GetCuttingDataForDrillingByCorrelationId(string correlationId, RequestData requestData);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    internal class CuttingDataService : IServedCuttingDataService
    {
        /// <summary>
        /// ISO material group (first letter of the material id): base cutting speed (m/min) at the
        /// reference hardness, the accepted Brinell range, and the feed factor.
        /// </summary>
        private static readonly (char Group, double Vc, double RefHb, double MinHb, double MaxHb, double FeedFactor)[] MaterialGroups =
        {
            ('P', 120, 180, 125, 400, 1.0),
            ('M', 80, 200, 130, 330, 0.8),
            ('K', 110, 220, 130, 330, 1.2),
            ('N', 250, 75, 30, 150, 1.3),
            ('S', 30, 300, 150, 450, 0.6),
            ('H', 40, 550, 400, 700, 0.5),
        };

        private readonly GatewayState state;
        private readonly ConcurrentDictionary<string, DrillingOutput> results = new ConcurrentDictionary<string, DrillingOutput>();

        public CuttingDataService(GatewayState state)
        {
            this.state = state;
        }

        public TokenResponse Initialize(InitializeRequestData requestData)
        {
            if (requestData == null || !state.IsRegistered(requestData.InstanceId))
                throw Security("The instance is not registered.");
            if (!state.VerifySignature(requestData.InstanceId, requestData.InstanceId, requestData.ConsumerSignature))
                throw Security("The consumer signature does not match the registered key.");
            return new TokenResponse { Token = state.IssueToken(requestData.InstanceId) };
        }

        public string GetVersion()
        {
            return Program.Version;
        }

        public DrillingOutput GetCuttingDataForDrilling(DrillingInput input)
        {
            Authorize(input?.RequestData);
            var output = ComputeDrilling(input);
            results[output.CuttingResponseData.CorrelationId] = output;
            return output;
        }

        public DrillingOutput GetCuttingDataForDrillingByCorrelationId(string correlationId, RequestData requestData)
        {
            Authorize(requestData);
            DrillingOutput output;
            if (correlationId != null && results.TryGetValue(correlationId, out output))
                return output;
            return Answer(correlationId, QueryResultState.NothingFound);
        }

        private static DrillingOutput ComputeDrilling(DrillingInput input)
        {
            var correlationId = Guid.NewGuid().ToString("D");
            var diameter = input.Diameter ?? 0;
            if (diameter <= 0 || (input.Depth ?? 0) < 0)
                return Answer(correlationId, QueryResultState.ValidationFailed);

            // Material: group from the first letter of the material id; hardness in Brinell.
            var materialId = input.MaterialId?.MaterialId;
            if (string.IsNullOrEmpty(materialId))
                return Answer(correlationId, QueryResultState.NoMaterialFound);
            var group = MaterialGroups.FirstOrDefault(g => g.Group == char.ToUpperInvariant(materialId[0]));
            if (group.Group == default(char))
                return Answer(correlationId, QueryResultState.NoMaterialFound);
            var hardness = input.MaterialId.Hardness ?? group.RefHb;
            if (hardness < group.MinHb || hardness > group.MaxHb)
            {
                var outOfRange = Answer(correlationId, QueryResultState.MaterialIdHardnessOutOfRange);
                outOfRange.MaterialHardnessExceptionOutput = new MaterialHardnessExceptionOutput { HardnessScale = "HB", MinHardness = group.MinHb, MaxHardness = group.MaxHb };
                return outOfRange;
            }

            // Holes deeper than 12 x D need a tool this gateway does not offer; beyond 5 x D speed
            // and feed drop by a fifth.
            var depth = input.Depth ?? diameter;
            var ratio = depth / diameter;
            if (ratio > 12)
                return Answer(correlationId, QueryResultState.CuttingToolNotSupportedForTask);
            var deep = ratio > 5;

            var coolantType = input.CoolantTypes != null && input.CoolantTypes.Length > 0 ? input.CoolantTypes[0] : CoolantType.Emulsion;
            var coolantStyle = input.CoolantStyles != null && input.CoolantStyles.Length > 0 ? input.CoolantStyles[0] : CoolantStyle.External;

            var vc = group.Vc * Math.Pow(group.RefHb / hardness, 0.6);
            if (coolantType == CoolantType.Dry)
                vc *= 0.7;
            var fn = 0.015 * diameter * group.FeedFactor;
            if (deep)
            {
                vc *= 0.8;
                fn *= 0.8;
            }

            var output = Answer(correlationId, QueryResultState.Ok);
            output.OperationTypeName = "Drilling";
            output.CoolantType = coolantType;
            output.CoolantStyle = coolantStyle;
            output.RecommendedTools = input.CuttingTools;
            output.Results = new[]
            {
                new DrillingResultElement
                {
                    StrategyName = deep ? "Deep hole drilling" : "Drilling",
                    StrategyStep = StrategyStepType.Drilling,
                    Vc = Math.Round(vc, 1),
                    Fn = Math.Round(fn, 3)
                }
            };
            return output;
        }

        private static DrillingOutput Answer(string correlationId, QueryResultState resultState)
        {
            return new DrillingOutput
            {
                CuttingResponseData = new CuttingResponseData { CorrelationId = correlationId, QueryResultState = resultState }
            };
        }

        private void Authorize(RequestData requestData)
        {
            var refusal = requestData == null ? "The request carries no authorization." : state.CheckRequest(requestData.Token, requestData.InstanceId, requestData.ConsumerSignature);
            if (refusal != null)
                throw Security(refusal);
        }

        private static FaultException<SecurityException> Security(string message)
        {
            return new FaultException<SecurityException>(new SecurityException { Message = message }, message);
        }
    }
}
