/// <summary>
/// The literal/length and distance trees used for a block.
/// </summary>
internal sealed class HuffmanTables
{
	/// <summary>
	/// Both are null for stored blocks, which bypass Huffman decoding.
	/// </summary>
	internal HuffmanNode literalRoot;
	internal HuffmanNode distanceRoot;
}
