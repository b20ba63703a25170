/// <summary>
/// Mutable value type holding two ints; assigning it copies both fields.
/// </summary>
internal struct IndexPair
{
	public int First;

	public int Second;
}
