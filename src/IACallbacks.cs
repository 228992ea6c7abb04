/// <summary>
/// Parameterless void callback type, declared beside an empty internal class.
/// </summary>
public delegate void StateCallback();

internal class EmptyPlaceholder
{
}
