namespace BRIVARIO.Abstractions.Common
{
    /// <summary>
    /// Marker for the search objects that a Query carries.
    /// </summary>
    public interface ISearch
    {
    }
}
