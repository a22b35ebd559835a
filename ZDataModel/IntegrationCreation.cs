namespace ZDataModel
{
    /// <summary>
    /// Integration type for calling external system
    /// </summary>
    public enum IntegrationCreation
    {
        /// <summary>
        /// Call external system only when required
        /// </summary>
        OnDemand,
        /// <summary>
        /// Call external system at every interval when configured
        /// </summary>
        Automatic,
        /// <summary>
        /// Both 
        /// </summary>
        Both
    }
}
