/*
 * Generic query type with the same search and sort constraints as Query, adding no members.
 */
namespace BRIVARIO.Abstractions.Common
{
    public class ApiQuery<S, E> : Query<S, E> where S : class, ISearch where E : struct, System.IConvertible
    {
    }
}
