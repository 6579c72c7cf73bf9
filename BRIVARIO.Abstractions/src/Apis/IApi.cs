namespace BRIVARIO.Abstractions.Apis
{
    /// <summary>
    /// Marker shared by every Refit API interface and its generated client.
    /// </summary>
    public interface IApi
    {
    }
}
