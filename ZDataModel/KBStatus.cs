namespace ZDataModel
{
    /// <summary>
    /// Knowledgebase status indicates the type of ownership and Visibility of the article <br/>
    /// -Draft: Article not public <br/>
    /// -Public: Public article for guest visibility <br/>
    /// -Register: Register visibility required
    /// </summary>
    public enum KBStatus
    {
        /// <summary>
        /// Draft is 0, so the default value of this enum is the non-public state.
        /// </summary>
        Draft ,
        Public,
        Register
    }
}
