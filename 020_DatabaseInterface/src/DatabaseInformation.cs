using System;

namespace DatabaseInterface
{
    /// <summary>
    /// What an engine found out about its database: whether it exists and its version.
    /// </summary>
    public class DatabaseInformation
    {
        public bool Exists { get; set; }
        public string Version { get; set; }
        public string RelationshipFileName { get; set; }
    }

    /// <summary>
    /// The outcome of a database operation: Result is false after SetError, with the error's text.
    /// </summary>
    public struct DatabaseEngineException
    {
        public bool Result { get; set; }
        public string ErrorMessage { get; set; }
        public Exception Ex { get; set; }

        public void SetError(Exception exception)
        {
            Result = false;
            Ex = exception;
            ErrorMessage = exception.Message;
        }

        public void SetError(string errorMessage)
        {
            Result = false;
            ErrorMessage = errorMessage;
        }
    }

    /// <summary>
    /// One step of a database install, shown as a row (Index) with its text, status and progress.
    /// </summary>
    public class DatabaseInstallInformation
    {
        public string Description { get; set; }
        public string Status { get; set; }
        public int Percent { get; set; }
        public bool Result { get; set; }
        public int Index { get; set; }

        public void SetStatusInProgress()
        {
            Status = "In progress";
        }

        public void SetStatusSucceed()
        {
            Status = "Succeeded";
            Result = true;
        }

        public void SetStatusFailed(string status)
        {
            Status = status;
            Result = false;
        }
    }
}
