namespace ZDataModel
{
    /// <summary>
    /// Chart type <br />
    /// 0: Bars <br/>
    /// 1: Pie <br/>
    /// 2: Line <br/>
    /// 3: PieCount
    /// </summary>
    public enum ChartType
    {
        /// <summary>
        /// Values run from 0 for Bars to 3 for PieCount, so append new kinds only.
        /// </summary>
        Bars,
        Pie,
        Line,
        PieCount
    }
}
