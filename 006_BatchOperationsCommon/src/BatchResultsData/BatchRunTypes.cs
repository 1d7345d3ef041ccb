namespace BatchOperationsCommon.BatchResultsData
{
    /// <summary>
    /// The state of a batch run or of one of its scenarios. None is 0, the default.
    /// </summary>
    public enum BatchRunStatusType
    {
        None,
        Failed
    }

    /// <summary>
    /// How a scenario's run was handled. None is 0, the default.
    /// </summary>
    public enum BatchRunHandlingType
    {
        None
    }

    /// <summary>
    /// The outcome of one device in a scenario. None is 0, the default.
    /// </summary>
    public enum BatchDeviceResultStatusType
    {
        None
    }
}
