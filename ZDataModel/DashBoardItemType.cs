namespace ZDataModel
{
    /// <summary>
    /// Dashboard item type <br/>
    /// 0: Chart <br/>
    /// 1: Table <br/>
    /// 2: HtmlCustomCode
    /// </summary>
    public enum DashBoardItemType
    {
        /// <summary>
        /// The member is Charts, with value 0. Reordering changes what each stored number means.
        /// </summary>
        Charts,
        Table,
        HtmlCustomCode
    }
}
