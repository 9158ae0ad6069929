namespace SelneVel.CuttingDataService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CuttingDataServiceClient : System.ServiceModel.ClientBase<ICuttingDataService>, ICuttingDataService {
        
        public CuttingDataServiceClient() {
        }
        
        public CuttingDataServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CuttingDataServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CuttingDataServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CuttingDataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ThreadBlindThroughOutput GetCuttingDataForThreadBlindRotByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForThreadBlindRotByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ThreadBlindThroughOutput> GetCuttingDataForThreadBlindRotByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForThreadBlindRotByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ThreadBlindThroughOutput GetCuttingDataForThreadThroughRotByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForThreadThroughRotByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ThreadBlindThroughOutput> GetCuttingDataForThreadThroughRotByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForThreadThroughRotByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ThreadBlindThroughOutput GetCuttingDataForThreadThroughNonRotByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForThreadThroughNonRotByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ThreadBlindThroughOutput> GetCuttingDataForThreadThroughNonRotByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForThreadThroughNonRotByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ThreadBlindThroughOutput GetCuttingDataForThreadBlindNonRotByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForThreadBlindNonRotByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ThreadBlindThroughOutput> GetCuttingDataForThreadBlindNonRotByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForThreadBlindNonRotByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for external thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ExternalThreadOutput GetCuttingDataForExtThreadRotByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForExtThreadRotByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for external thread with rectangular turning tool .
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ExternalThreadOutput> GetCuttingDataForExtThreadRotByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForExtThreadRotByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Performs initialization procedure for caller system.
        /// </summary>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing JWT token.
        /// </returns>
        public TokenResponse Initialize(InitializeRequestData requestData) {
            return base.Channel.Initialize(requestData);
        }
        
        /// <summary>
        /// Performs initialization procedure for caller system.
        /// </summary>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing JWT token.
        /// </returns>
        public System.Threading.Tasks.Task<TokenResponse> InitializeAsync(InitializeRequestData requestData) {
            return base.Channel.InitializeAsync(requestData);
        }
        
        /// <summary>
        /// Get Eldatix Connection API service version (assembly version information).
        /// </summary>
        /// <returns>
        /// Eldatix Connection API service version
        /// </returns>
        public string GetVersion() {
            return base.Channel.GetVersion();
        }
        
        /// <summary>
        /// Get Eldatix Connection API service version (assembly version information).
        /// </summary>
        /// <returns>
        /// Eldatix Connection API service version
        /// </returns>
        public System.Threading.Tasks.Task<string> GetVersionAsync() {
            return base.Channel.GetVersionAsync();
        }
        
        /// <summary>
        /// Get machines metadata.
        /// </summary>
        /// <param name="input">Base input data.</param>
        /// <returns>
        /// Machines metadata.
        /// </returns>
        public Machine[] GetMachinesMetadata(InputBase input) {
            return base.Channel.GetMachinesMetadata(input);
        }
        
        /// <summary>
        /// Get machines metadata.
        /// </summary>
        /// <param name="input">Base input data.</param>
        /// <returns>
        /// Machines metadata.
        /// </returns>
        public System.Threading.Tasks.Task<Machine[]> GetMachinesMetadataAsync(InputBase input) {
            return base.Channel.GetMachinesMetadataAsync(input);
        }
        
        /// <summary>
        /// Get materials metadata.
        /// </summary>
        /// <param name="input">Base input data.</param>
        /// <returns>
        /// Materials metadata.
        /// </returns>
        public WorkpieceMaterial[] GetMaterialsMetadata(InputBase input) {
            return base.Channel.GetMaterialsMetadata(input);
        }
        
        /// <summary>
        /// Get materials metadata.
        /// </summary>
        /// <param name="input">Base input data.</param>
        /// <returns>
        /// Materials metadata.
        /// </returns>
        public System.Threading.Tasks.Task<WorkpieceMaterial[]> GetMaterialsMetadataAsync(InputBase input) {
            return base.Channel.GetMaterialsMetadataAsync(input);
        }
        
        /// <summary>
        /// Get units of measures metadata.
        /// </summary>
        /// <param name="input">Base input data.</param>
        /// <returns>
        /// Units of measures metadata.
        /// </returns>
        public Unit[] GetUnitOfMeasures(InputBase input) {
            return base.Channel.GetUnitOfMeasures(input);
        }
        
        /// <summary>
        /// Get units of measures metadata.
        /// </summary>
        /// <param name="input">Base input data.</param>
        /// <returns>
        /// Units of measures metadata.
        /// </returns>
        public System.Threading.Tasks.Task<Unit[]> GetUnitOfMeasuresAsync(InputBase input) {
            return base.Channel.GetUnitOfMeasuresAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public TurningOutput GetCuttingDataForTurningPmf(TurningPmfInput input) {
            return base.Channel.GetCuttingDataForTurningPmf(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<TurningOutput> GetCuttingDataForTurningPmfAsync(TurningPmfInput input) {
            return base.Channel.GetCuttingDataForTurningPmfAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for parting-off bar with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PartOffBarOutput GetCuttingDataForPartingOffBar(PartOffBarInput input) {
            return base.Channel.GetCuttingDataForPartingOffBar(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for parting-off bar with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PartOffBarOutput> GetCuttingDataForPartingOffBarAsync(PartOffBarInput input) {
            return base.Channel.GetCuttingDataForPartingOffBarAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for drilling.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public DrillingOutput GetCuttingDataForDrilling(DrillingInput input) {
            return base.Channel.GetCuttingDataForDrilling(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for drilling.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<DrillingOutput> GetCuttingDataForDrillingAsync(DrillingInput input) {
            return base.Channel.GetCuttingDataForDrillingAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PlainSurfaceOutput GetCuttingDataForPlainSurfacePm(PlainSurfacePmInput input) {
            return base.Channel.GetCuttingDataForPlainSurfacePm(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PlainSurfaceOutput> GetCuttingDataForPlainSurfacePmAsync(PlainSurfacePmInput input) {
            return base.Channel.GetCuttingDataForPlainSurfacePmAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public TurningOutput GetCuttingDataForTurningF(TurningFInput input) {
            return base.Channel.GetCuttingDataForTurningF(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<TurningOutput> GetCuttingDataForTurningFAsync(TurningFInput input) {
            return base.Channel.GetCuttingDataForTurningFAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PlainSurfaceOutput GetCuttingDataForPlainSurfaceF(PlainSurfaceFInput input) {
            return base.Channel.GetCuttingDataForPlainSurfaceF(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PlainSurfaceOutput> GetCuttingDataForPlainSurfaceFAsync(PlainSurfaceFInput input) {
            return base.Channel.GetCuttingDataForPlainSurfaceFAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PlainSurfaceOutput GetCuttingDataForPlainSurfacePmf(PlainSurfacePmfInput input) {
            return base.Channel.GetCuttingDataForPlainSurfacePmf(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PlainSurfaceOutput> GetCuttingDataForPlainSurfacePmfAsync(PlainSurfacePmfInput input) {
            return base.Channel.GetCuttingDataForPlainSurfacePmfAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public TurningOutput GetCuttingDataForTurningPm(TurningPmInput input) {
            return base.Channel.GetCuttingDataForTurningPm(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<TurningOutput> GetCuttingDataForTurningPmAsync(TurningPmInput input) {
            return base.Channel.GetCuttingDataForTurningPmAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ShoulderMillingOutput GetCuttingDataForShoulderPm(ShoulderPmInput input) {
            return base.Channel.GetCuttingDataForShoulderPm(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ShoulderMillingOutput> GetCuttingDataForShoulderPmAsync(ShoulderPmInput input) {
            return base.Channel.GetCuttingDataForShoulderPmAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ShoulderMillingOutput GetCuttingDataForShoulderF(ShoulderFInput input) {
            return base.Channel.GetCuttingDataForShoulderF(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ShoulderMillingOutput> GetCuttingDataForShoulderFAsync(ShoulderFInput input) {
            return base.Channel.GetCuttingDataForShoulderFAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ShoulderMillingOutput GetCuttingDataForShoulderPmf(ShoulderPmfInput input) {
            return base.Channel.GetCuttingDataForShoulderPmf(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ShoulderMillingOutput> GetCuttingDataForShoulderPmfAsync(ShoulderPmfInput input) {
            return base.Channel.GetCuttingDataForShoulderPmfAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsPm(CubicalSlotPmInput input) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsPm(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsPmAsync(CubicalSlotPmInput input) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsPmAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsF(CubicalSlotFInput input) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsF(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsFAsync(CubicalSlotFInput input) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsFAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsPmf(CubicalSlotPmfInput input) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsPmf(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsPmfAsync(CubicalSlotPmfInput input) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsPmfAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectOutput GetCuttingDataForPocketRectPm(CubicalSlotPmInput input) {
            return base.Channel.GetCuttingDataForPocketRectPm(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectOutput> GetCuttingDataForPocketRectPmAsync(CubicalSlotPmInput input) {
            return base.Channel.GetCuttingDataForPocketRectPmAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectOutput GetCuttingDataForPocketRectPmf(CubicalSlotPmfInput input) {
            return base.Channel.GetCuttingDataForPocketRectPmf(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectOutput> GetCuttingDataForPocketRectPmfAsync(CubicalSlotPmfInput input) {
            return base.Channel.GetCuttingDataForPocketRectPmfAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectOutput GetCuttingDataForPocketRectF(CubicalSlotFInput input) {
            return base.Channel.GetCuttingDataForPocketRectF(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectOutput> GetCuttingDataForPocketRectFAsync(CubicalSlotFInput input) {
            return base.Channel.GetCuttingDataForPocketRectFAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectHoleOutput GetCuttingDataForPocketRectHolePm(PocketRectHolePmInput input) {
            return base.Channel.GetCuttingDataForPocketRectHolePm(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectHoleOutput> GetCuttingDataForPocketRectHolePmAsync(PocketRectHolePmInput input) {
            return base.Channel.GetCuttingDataForPocketRectHolePmAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectHoleOutput GetCuttingDataForPocketRectHoleF(PocketRectHoleFInput input) {
            return base.Channel.GetCuttingDataForPocketRectHoleF(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectHoleOutput> GetCuttingDataForPocketRectHoleFAsync(PocketRectHoleFInput input) {
            return base.Channel.GetCuttingDataForPocketRectHoleFAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectHoleOutput GetCuttingDataForPocketRectHolePmf(PocketRectHolePmfInput input) {
            return base.Channel.GetCuttingDataForPocketRectHolePmf(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectHoleOutput> GetCuttingDataForPocketRectHolePmfAsync(PocketRectHolePmfInput input) {
            return base.Channel.GetCuttingDataForPocketRectHolePmfAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for facing off bar with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public FacingOffBarOutput GetCuttingDataForFacingOffBar(FacingOffBarInput input) {
            return base.Channel.GetCuttingDataForFacingOffBar(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for facing off bar with Primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<FacingOffBarOutput> GetCuttingDataForFacingOffBarAsync(FacingOffBarInput input) {
            return base.Channel.GetCuttingDataForFacingOffBarAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for external grooving.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public GroovingOutput GetCuttingDataForGroovingExternal(GroovingExtInput input) {
            return base.Channel.GetCuttingDataForGroovingExternal(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for external grooving.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<GroovingOutput> GetCuttingDataForGroovingExternalAsync(GroovingExtInput input) {
            return base.Channel.GetCuttingDataForGroovingExternalAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal grooving.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public GroovingOutput GetCuttingDataForGroovingInternal(GroovingIntInput input) {
            return base.Channel.GetCuttingDataForGroovingInternal(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal grooving.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<GroovingOutput> GetCuttingDataForGroovingInternalAsync(GroovingIntInput input) {
            return base.Channel.GetCuttingDataForGroovingInternalAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for axial grooving.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public GroovingOutput GetCuttingDataForGroovingAxial(GroovingAxialInput input) {
            return base.Channel.GetCuttingDataForGroovingAxial(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for axial grooving.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<GroovingOutput> GetCuttingDataForGroovingAxialAsync(GroovingAxialInput input) {
            return base.Channel.GetCuttingDataForGroovingAxialAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalPm(CylSurfaceInternalPmInput input) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalPm(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalPmAsync(CylSurfaceInternalPmInput input) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalPmAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalPmf(CylSurfaceInternalPmfInput input) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalPmf(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with primary merit function.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalPmfAsync(CylSurfaceInternalPmfInput input) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalPmfAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalF(CylSurfaceInternalFInput input) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalF(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with fix number of inserts.
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalFAsync(CylSurfaceInternalFInput input) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalFAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ThreadBlindThroughOutput GetCuttingDataForThreadBlindRot(RotThreadBlindInput input) {
            return base.Channel.GetCuttingDataForThreadBlindRot(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ThreadBlindThroughOutput> GetCuttingDataForThreadBlindRotAsync(RotThreadBlindInput input) {
            return base.Channel.GetCuttingDataForThreadBlindRotAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ThreadBlindThroughOutput GetCuttingDataForThreadThroughRot(RotThreadBlindThroughInput input) {
            return base.Channel.GetCuttingDataForThreadThroughRot(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ThreadBlindThroughOutput> GetCuttingDataForThreadThroughRotAsync(RotThreadBlindThroughInput input) {
            return base.Channel.GetCuttingDataForThreadThroughRotAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ThreadBlindThroughOutput GetCuttingDataForThreadThroughNonRot(NrtThreadBlindThroughInput input) {
            return base.Channel.GetCuttingDataForThreadThroughNonRot(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ThreadBlindThroughOutput> GetCuttingDataForThreadThroughNonRotAsync(NrtThreadBlindThroughInput input) {
            return base.Channel.GetCuttingDataForThreadThroughNonRotAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ThreadBlindThroughOutput GetCuttingDataForThreadBlindNonRot(NrtThreadBlindInput input) {
            return base.Channel.GetCuttingDataForThreadBlindNonRot(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ThreadBlindThroughOutput> GetCuttingDataForThreadBlindNonRotAsync(NrtThreadBlindInput input) {
            return base.Channel.GetCuttingDataForThreadBlindNonRotAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for external thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ExternalThreadOutput GetCuttingDataForExtThreadRot(ExternalThreadInput input) {
            return base.Channel.GetCuttingDataForExtThreadRot(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for external thread with rectangular turning tool .
        /// </summary>
        /// <param name="input">Cutting data request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ExternalThreadOutput> GetCuttingDataForExtThreadRotAsync(ExternalThreadInput input) {
            return base.Channel.GetCuttingDataForExtThreadRotAsync(input);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public TurningOutput GetCuttingDataForTurningPmfByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForTurningPmfByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<TurningOutput> GetCuttingDataForTurningPmfByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForTurningPmfByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for parting-off bar with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PartOffBarOutput GetCuttingDataForPartingOffBarByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPartingOffBarByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for parting-off bar with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PartOffBarOutput> GetCuttingDataForPartingOffBarByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPartingOffBarByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for drilling.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public DrillingOutput GetCuttingDataForDrillingByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForDrillingByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for drilling.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<DrillingOutput> GetCuttingDataForDrillingByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForDrillingByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PlainSurfaceOutput GetCuttingDataForPlainSurfacePmByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPlainSurfacePmByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PlainSurfaceOutput> GetCuttingDataForPlainSurfacePmByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPlainSurfacePmByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public TurningOutput GetCuttingDataForTurningFByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForTurningFByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<TurningOutput> GetCuttingDataForTurningFByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForTurningFByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PlainSurfaceOutput GetCuttingDataForPlainSurfaceFByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPlainSurfaceFByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PlainSurfaceOutput> GetCuttingDataForPlainSurfaceFByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPlainSurfaceFByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PlainSurfaceOutput GetCuttingDataForPlainSurfacePmfByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPlainSurfacePmfByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PlainSurfaceOutput> GetCuttingDataForPlainSurfacePmfByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPlainSurfacePmfByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public TurningOutput GetCuttingDataForTurningPmByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForTurningPmByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for turning with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<TurningOutput> GetCuttingDataForTurningPmByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForTurningPmByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ShoulderMillingOutput GetCuttingDataForShoulderPmByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForShoulderPmByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ShoulderMillingOutput> GetCuttingDataForShoulderPmByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForShoulderPmByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ShoulderMillingOutput GetCuttingDataForShoulderFByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForShoulderFByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ShoulderMillingOutput> GetCuttingDataForShoulderFByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForShoulderFByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public ShoulderMillingOutput GetCuttingDataForShoulderPmfByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForShoulderPmfByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for shoulder milling with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<ShoulderMillingOutput> GetCuttingDataForShoulderPmfByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForShoulderPmfByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsPmByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsPmByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsPmByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsPmByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsFByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsFByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsFByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsFByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsPmfByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsPmfByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling slot with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsPmfByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForStraightSlotNoOpenEndsPmfByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectOutput GetCuttingDataForPocketRectPmByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectPmByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectOutput> GetCuttingDataForPocketRectPmByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectPmByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectOutput GetCuttingDataForPocketRectPmfByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectPmfByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectOutput> GetCuttingDataForPocketRectPmfByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectPmfByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectOutput GetCuttingDataForPocketRectFByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectFByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectOutput> GetCuttingDataForPocketRectFByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectFByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectHoleOutput GetCuttingDataForPocketRectHolePmByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectHolePmByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectHoleOutput> GetCuttingDataForPocketRectHolePmByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectHolePmByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectHoleOutput GetCuttingDataForPocketRectHoleFByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectHoleFByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectHoleOutput> GetCuttingDataForPocketRectHoleFByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectHoleFByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public PocketRectHoleOutput GetCuttingDataForPocketRectHolePmfByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectHolePmfByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for milling pocket cast squared with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<PocketRectHoleOutput> GetCuttingDataForPocketRectHolePmfByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForPocketRectHolePmfByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for facing off bar with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public FacingOffBarOutput GetCuttingDataForFacingOffBarByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForFacingOffBarByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for facing off bar with Primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<FacingOffBarOutput> GetCuttingDataForFacingOffBarByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForFacingOffBarByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for external grooving.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public GroovingOutput GetCuttingDataForGroovingExternalByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForGroovingExternalByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for external grooving.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<GroovingOutput> GetCuttingDataForGroovingExternalByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForGroovingExternalByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal grooving.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public GroovingOutput GetCuttingDataForGroovingInternalByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForGroovingInternalByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal grooving.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<GroovingOutput> GetCuttingDataForGroovingInternalByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForGroovingInternalByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for axial grooving.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public GroovingOutput GetCuttingDataForGroovingAxialByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForGroovingAxialByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for axial grooving.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<GroovingOutput> GetCuttingDataForGroovingAxialByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForGroovingAxialByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalPmByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalPmByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalPmByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalPmByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalPmfByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalPmfByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with primary merit function.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalPmfByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalPmfByCorrelationIdAsync(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalFByCorrelationId(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalFByCorrelationId(correlationId, requestData);
        }
        
        /// <summary>
        /// Run cutting data calculation for internal cylinder surface with fix number of inserts.
        /// </summary>
        /// <param name="correlationId">Correlation Identifier (must be unique).</param>
        /// <param name="requestData">Request data.</param>
        /// <returns>
        /// Operation result containing requested cutting data.
        /// </returns>
        public System.Threading.Tasks.Task<CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalFByCorrelationIdAsync(string correlationId, RequestData requestData) {
            return base.Channel.GetCuttingDataForCylSurfaceInternalFByCorrelationIdAsync(correlationId, requestData);
        }
    }
}
