/*
 * An empty class that implements ISearch and adds no members of its own.
 */
namespace BRIVARIO.Abstractions.Common
{
    public class Search : ISearch
    {
    }
}
