namespace SMSClient.Classes
{
    /// <summary>
    /// The kinds of job that the history records. The value is stored as JobRegister.StatusID,
    /// so each kind has its row in StatusCodes, which the history screens join to.
    /// </summary>
    public static class JobType
    {
        public const int BulkSMS = 1;
    }
}
