namespace BatchOperationsCommon {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BatchOperationServiceClient : System.ServiceModel.ClientBase<IBatchOperationService>, IBatchOperationService {
        
        public BatchOperationServiceClient() {
        }
        
        public BatchOperationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BatchOperationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BatchOperationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BatchOperationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string StartBatch(string scenarioId) {
            return base.Channel.StartBatch(scenarioId);
        }
        
        public void StopBatch() {
            base.Channel.StopBatch();
        }
        
        public string GetCurruntScenarioLogLocation() {
            return base.Channel.GetCurruntScenarioLogLocation();
        }
    }
}
