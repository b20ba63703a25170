using System;

/// <summary>
/// Growable list of integers.
/// </summary>
internal class IntList
{
	int[] items;
	int count;

	public int Count {
		get { return count; }
	}

	public int this[int index] {
		get { return items[index]; }
	}

	public IntList()
	{
		items = new int[16];
	}

	/// <summary>
	/// Appends a value.
	/// </summary>
	/// <returns>The index of the added value</returns>
	public int Add(int value)
	{
		// A full array doubles, so capacity goes 16, 32, 64 as values are added.
		if (count == items.Length) {
			int[] larger = new int[count * 2];
			Array.Copy(items, 0, larger, 0, count);
			items = larger;
		}
		items[count] = value;
		// Returns the index before incrementing, so the first value gets 0.
		return count++;
	}

	public int[] ToArray()
	{
		int[] result = new int[count];
		Array.Copy(items, 0, result, 0, count);
		return result;
	}
}
