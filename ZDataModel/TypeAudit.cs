namespace ZDataModel
{
    /// <summary>
    /// Type audit used in the audit entity
    /// </summary>
    public enum TypeAudit
    {
        /// <summary>
        /// Email sent
        /// </summary>
        EmailSent,
        /// <summary>
        /// Record updated
        /// </summary>
        RecordUpdated,
        /// <summary>
        /// User Login audit
        /// </summary>
        Login,
        /// <summary>
        /// Record created
        /// </summary>
        RecordCreated,
        /// <summary>
        /// Http Put
        /// </summary>
        APIput,
        /// <summary>
        /// Http Post
        /// </summary>
        APIpost,
        /// <summary>
        /// Http Get
        /// </summary>
        APIget,
        /// <summary>
        /// Schedule Job started manually
        /// </summary>
        ScheduleJob,
        /// <summary>
        /// Http Patch
        /// </summary>
        APIpatch
    }
}
