namespace CaltaZo.DTC
{
    /// <summary>Which request set a read or clear uses: the usual codes, or every kind the unit keeps.</summary>
    public enum DTCContentType { Default, Extended }
}
