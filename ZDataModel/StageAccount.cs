namespace ZDataModel
{
    /// <summary>
    /// Keep each member name equal to the template key listed in its summary.
    /// </summary>
    public enum StageAccount
    {
        /// <summary>
        /// FORMAT:  <br />
        /// default: Welcome <br />
        /// template key: Welcome
        /// </summary>
        Welcome,

        /// <summary>
        /// FORMAT:  <br />
        /// default: Reset new password request <br />
        /// template key: ForgotPassword
        /// </summary>
        ForgotPassword
    }
}
