/// <summary>
/// Node of a Huffman decoding tree.
/// </summary>
internal sealed class HuffmanNode
{
	/// <summary>
	/// Leaves carry symbol; inner nodes branch on the next input bit.
	/// </summary>
	internal bool isLeaf;
	internal ushort symbol;
	internal HuffmanNode zero;
	internal HuffmanNode one;
}
