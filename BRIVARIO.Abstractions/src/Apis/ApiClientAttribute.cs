/// <summary>
/// Marks a generated client class that implements a Refit API interface.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Class)]
public sealed class ApiClientAttribute : System.Attribute
{
}
