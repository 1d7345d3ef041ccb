namespace BatchOperationsCommon
{
    /// <summary>
    /// The service contract of the batch-operation server, which BatchOperationServiceClient calls
    /// over a named pipe. The server is another program.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "BatchOperationsCommon.IBatchOperationService")]
    public interface IBatchOperationService
    {
        [System.ServiceModel.OperationContractAttribute()]
        string StartBatch(string scenarioId);

        [System.ServiceModel.OperationContractAttribute()]
        void StopBatch();

        [System.ServiceModel.OperationContractAttribute()]
        string GetCurruntScenarioLogLocation();
    }
}
