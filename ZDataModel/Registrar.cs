namespace ZDataModel
{
    /// <summary>
    /// Domain registrar
    /// </summary>
    public enum Registrar
    {
        /// <summary>
        /// Enom registrar
        /// </summary>
        Enom,
        /// <summary>
        /// ResellerClub registrar
        /// </summary>
        ResellerClub,
        /// <summary>
        /// OpenSrs registrar
        /// </summary>
        OpenSRS
    }
}
