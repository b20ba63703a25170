/*
 * Decompresses a bit-packed block format into plain bytes: Decompress pulls data from
 * InflateStream in 4096-byte chunks and writes it to the output. InflateStream reads a one-bit
 * final flag and a four-bit block type through BitReader, then either copies stored bytes straight
 * from the stream or decodes Huffman symbols into literals and back references. Every byte
 * produced also goes into OutputWindow, the ring buffer that back references copy from, so the
 * window must receive output in exactly the order it is returned. Fields kept between Read calls
 * let a caller stop in the middle of a block and resume.
 */
using System;
using System.IO;

/// <summary>
/// Decompresses data packed in a deflate-like block format.
/// </summary>
internal sealed class Inflater
{
	/// <summary>
	/// Decompresses everything from the input stream into the output stream.
	/// </summary>
	/// <param name="input">The compressed data</param>
	/// <param name="output">The stream receiving the decompressed data</param>
	public static void Decompress(Stream input, Stream output)
	{
		byte[] buffer = new byte[4096];
		InflateStream stream = new InflateStream(input);
		int read;
		// Loops until Read returns 0, which happens only once the final block has been fully
		// consumed.
		while ((read = stream.Read(buffer, 0, buffer.Length)) > 0) {
			output.Write(buffer, 0, read);
		}
	}

	/// <summary>
	/// Reads decompressed data block by block from a compressed stream.
	/// </summary>
	public sealed class InflateStream
	{
		BitReader reader;
		HuffmanTables tables;
		bool finalBlock;
		int storedRemaining;
		bool endOfStream;
		int pendingLength;
		bool endOfBlock;
		/// <summary>
		/// Back reference distances are checked against this size, so no distance can exceed it.
		/// </summary>
		OutputWindow window = new OutputWindow(32769);
		/// <summary>
		/// A value of -1 means a new block header must be read before any data.
		/// </summary>
		int blockType = -1;
		/// <summary>
		/// Kept as a field so a back reference cut short by a full buffer resumes with the same
		/// distance on the next call.
		/// </summary>
		int distance = -1;

		public InflateStream(Stream input)
		{
			reader = new BitReader(input);
		}

		/// <summary>
		/// Reads decompressed data into the buffer.
		/// </summary>
		/// <returns>The number of bytes read, zero at the end of the stream</returns>
		public int Read(byte[] buffer, int offset, int count)
		{
			// Returns without changing any state, so a zero-length read never consumes a block
			// header.
			if (count == 0 || endOfStream) {
				return 0;
			}

			int total = 0;
			while (total < count) {
				while (blockType < 0 && !endOfStream) {
					endOfStream = !ReadBlockHeader();
				}
				if (endOfStream) {
					break;
				}

				// A return of 0 means the current block is exhausted: a stored block has no bytes
				// left, or end-of-block was decoded. Resetting blockType then forces the next
				// header to be read.
				int read = ReadBlockData(buffer, offset + total, count - total);
				if (read > 0) {
					total += read;
				} else {
					blockType = -1;
				}
			}
			return total;
		}

		bool ReadBlockHeader()
		{
			// Once the final block's header has been read, the next request for a header ends the
			// stream.
			if (finalBlock) {
				return false;
			}

			finalBlock = reader.ReadBits(1) > 0;
			blockType = reader.ReadBits(4);

			if (blockType == 13) {
				// stored block
				reader.AlignToByte();
				storedRemaining = reader.ReadBits(16) ^ 14042;
				tables = null;
				// Set so that ReadBlockData's end-of-block check cannot stop a stored block;
				// stored blocks end only when storedRemaining reaches 0.
				endOfBlock = true;
			} else if (blockType == 4) {
				// fixed huffman codes
				storedRemaining = 0;
				tables = l.bhi;
				endOfBlock = false;
			} else if (blockType == 12) {
				// dynamic huffman codes
				IntPair[] literalLengths, distanceLengths;
				ReadDynamicTables(reader, out literalLengths, out distanceLengths);
				storedRemaining = 0;
				tables = l.bhs(literalLengths, distanceLengths);
				endOfBlock = false;
			}
			return true;
		}

		int ReadBlockData(byte[] buffer, int offset, int count)
		{
			int start = offset;

			if (blockType == 13) {
				if (storedRemaining > 0) {
					int length = Math.Min(count, storedRemaining);
					// Throws EndOfStreamException if the stream ends before length bytes arrive.
					reader.ReadStoredBytes(buffer, offset, length);
					window.Write(buffer, offset, length);
					storedRemaining -= length;
					count -= length;
					offset += length;
				}
				return offset - start;
			}

			if (endOfBlock) {
				return offset - start;
			}

			// Finishes a copy that an earlier call had to cut off because the caller's buffer was
			// full.
			if (pendingLength > 0) {
				CopyRepeat(buffer, ref offset, ref count);
			}

			while (count > 0) {
				int symbol = DecodeSymbol(reader, tables.literalRoot);
				// Symbol 256 marks the end of the block; the stored flag makes the next call
				// return 0.
				endOfBlock = symbol == 256;
				if (endOfBlock) {
					break;
				}

				if (symbol < 256) {
					buffer[offset++] = (byte)symbol;
					window.WriteByte((byte)symbol);
					count -= 1;
				} else if (symbol <= 285) {
					int length = ReadLength(reader, symbol);
					distance = ReadDistance(reader, tables.distanceRoot);
					// Rejects distances that would reach before the first byte written or beyond
					// the ring buffer.
					if (distance <= 0 || distance > window.size || distance > window.totalWritten) {
						throw new InvalidDataException("Invalid back reference distance.");
					}
					pendingLength = length;
					CopyRepeat(buffer, ref offset, ref count);
				}
			}
			return offset - start;
		}

		void CopyRepeat(byte[] buffer, ref int offset, ref int count)
		{
			int length = Math.Min(pendingLength, count);
			// When the copy is longer than the distance, only one period of distance bytes is
			// fetched and then repeated. For example, with the window ending in "ab", distance 2
			// and length 5, the chunk "ab" is written twice and then its first byte once, giving
			// "ababa".
			byte[] chunk = window.CopyPrevious(distance, Math.Min(length, distance));
			count -= length;
			pendingLength -= length;

			while (length > chunk.Length) {
				Array.Copy(chunk, 0, buffer, offset, chunk.Length);
				offset += chunk.Length;
				length -= chunk.Length;
				// Each repetition is also added to the window so later back references see it.
				window.Write(chunk, 0, chunk.Length);
			}

			Array.Copy(chunk, 0, buffer, offset, length);
			offset += length;
			window.Write(chunk, 0, length);
		}

		/// <summary>
		/// Skips the given number of decompressed bytes.
		/// </summary>
		/// <returns>true if all bytes could be skipped</returns>
		public bool Skip(int count)
		{
			byte[] buffer = new byte[1024];
			int read;
			// Stops early if the stream ends; the false result tells the caller that fewer bytes
			// remained.
			while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0) {
				count -= read;
			}
			return count <= 0;
		}

		/// <summary>
		/// Reads and discards the rest of the stream.
		/// </summary>
		public void Drain()
		{
			byte[] buffer = new byte[1024];
			while (Read(buffer, 0, 1024) > 0) {
			}
		}

		static int DecodeSymbol(BitReader reader, HuffmanNode node)
		{
			// Takes one bit per level, with a 1 bit following the "one" branch, until it reaches a
			// leaf.
			while (node != null && !node.isLeaf) {
				node = reader.ReadBits(1) > 0 ? node.one : node.zero;
			}
			return node.symbol;
		}

		static int ReadLength(BitReader reader, int symbol)
		{
			int baseLength, extraBits;
			l.bhv(symbol, out baseLength, out extraBits);
			// Extra bits are added to the base value as an unsigned number, read least-significant
			// bit first.
			if (extraBits > 0) {
				return baseLength + reader.ReadBits(extraBits);
			}
			return baseLength;
		}

		static int ReadDistance(BitReader reader, HuffmanNode root)
		{
			int symbol = DecodeSymbol(reader, root);
			int baseDistance = l.bhm[symbol];
			int extraBits = l.bhn[symbol];
			if (extraBits > 0) {
				return baseDistance + reader.ReadBits(extraBits);
			}
			return baseDistance;
		}

		void ReadDynamicTables(BitReader reader, out IntPair[] literalLengths, out IntPair[] distanceLengths)
		{
			// The header gives the literal and distance code counts, and the number of code-length
			// code lengths, each as an offset from its minimum.
			int literalCount = reader.ReadBits(5) + 257;
			int distanceCount = reader.ReadBits(5) + 1;
			int codeLengthCount = reader.ReadBits(4) + 4;
			int[] order = l.bhj;
			int[] codeLengths = new int[19];

			// Code-length code lengths arrive in the order listed in l.bhj; any entries not sent
			// keep a length of 0.
			for (int i = 0; i < codeLengthCount; i++) {
				codeLengths[order[i]] = reader.ReadBits(3);
			}

			HuffmanNode codeLengthRoot = l.bht(l.bhq(codeLengths));
			// Literal and distance lengths are decoded as one run so that repeat codes may cross
			// from one set into the other.
			int[] lengths = ReadCodeLengths(reader, codeLengthRoot, literalCount + distanceCount);

			literalLengths = new IntPair[literalCount];
			for (int i = 0; i < literalCount; i++) {
				literalLengths[i].Second = lengths[i];
			}
			l.bhr(literalLengths);

			distanceLengths = new IntPair[distanceCount];
			for (int i = 0; i < distanceCount; i++) {
				distanceLengths[i].Second = lengths[i + literalCount];
			}
			l.bhr(distanceLengths);
		}

		static int[] ReadCodeLengths(BitReader reader, HuffmanNode root, int total)
		{
			int[] lengths = new int[total];
			int index = 0;

			while (index < total) {
				int symbol = DecodeSymbol(reader, root);
				if (symbol < 16) {
					lengths[index] = symbol;
				} else if (symbol == 16) {
					// repeat previous length 3..6 times
					int repeat = reader.ReadBits(2) + 3;
					// Repeating the previous length requires an earlier entry and enough room left
					// for every copy.
					if (index == 0 || index + repeat > total) {
						throw new InvalidDataException("Invalid code length repeat.");
					}
					for (int i = 0; i < repeat; i++) {
						lengths[index + i] = lengths[index - 1];
					}
					index += repeat - 1;
				} else if (symbol == 17) {
					// repeat zero 3..10 times
					int repeat = reader.ReadBits(3) + 3;
					// Zero runs only advance the index, because the new array already holds zeros.
					// For example, a 3-bit value of 0 skips 3 entries.
					index += repeat - 1;
				} else if (symbol == 18) {
					// repeat zero 11..138 times
					int repeat = reader.ReadBits(7) + 11;
					index += repeat - 1;
				}
				// Together with the repeat - 1 added above, this advances the index by the full
				// repeat count.
				index++;
			}
			return lengths;
		}
	}

	/// <summary>
	/// Reads single bits and raw bytes from a stream.
	/// </summary>
	sealed class BitReader
	{
		/// <summary>
		/// Bits are consumed from the low end, so later stream bytes are shifted in above the bits
		/// still unread.
		/// </summary>
		uint buffer;
		int bitsUsed;
		int bitsAvailable;
		Stream stream;
		internal long bitPosition;

		internal BitReader(Stream stream)
		{
			this.stream = stream;
		}

		internal int ReadBits(int count)
		{
			bitPosition += count;

			// Only the missing bits are fetched, one whole byte at a time. The checked cast throws
			// OverflowException when ReadByte returns -1 at the end of the stream.
			int needed = count - (bitsAvailable - bitsUsed);
			while (needed > 0) {
				buffer |= checked((uint)stream.ReadByte()) << bitsAvailable;
				bitsAvailable += 8;
				needed -= 8;
			}

			int result = (int)(buffer >> bitsUsed) & ((1 << count) - 1);
			bitsUsed += count;

			if (bitsAvailable == bitsUsed) {
				bitsAvailable = bitsUsed = 0;
				buffer = 0u;
				return result;
			}

			// Discards consumed bits once a full byte is used. For example, with 8 bits available
			// and 5 used, reading 4 fetches one byte (16 available), uses bits 5 to 8, then shifts
			// by 9, leaving 7 available and 0 used.
			if (bitsUsed >= 8) {
				buffer >>= bitsUsed;
				bitsAvailable -= bitsUsed;
				bitsUsed = 0;
			}
			return result;
		}

		internal void AlignToByte()
		{
			// After any ReadBits call fewer than 8 unread bits remain buffered, so dropping them
			// moves to the next whole stream byte.
			if (bitsAvailable != bitsUsed) {
				bitPosition += bitsAvailable - bitsUsed;
			}
			bitsAvailable = bitsUsed = 0;
			buffer = 0u;
		}

		internal void ReadStoredBytes(byte[] output, int offset, int count)
		{
			while (count > 0) {
				int read = stream.Read(output, offset, count);
				if (read <= 0) {
					throw new EndOfStreamException();
				}
				bitPosition += read << 3;
				offset += read;
				count -= read;
			}
		}
	}

	/// <summary>
	/// Ring buffer holding the most recent output for back references.
	/// </summary>
	sealed class OutputWindow
	{
		byte[] data;
		int position;
		internal int size;
		internal long totalWritten;

		internal OutputWindow(int size)
		{
			this.size = size;
			data = new byte[size];
		}

		internal void WriteByte(byte value)
		{
			data[position++] = value;
			if (position >= size) {
				position = 0;
			}
			totalWritten++;
		}

		internal void Write(byte[] source, int offset, int count)
		{
			totalWritten += count;

			// A write at least as large as the window keeps only its last size bytes, starting at
			// index 0.
			if (count >= size) {
				Array.Copy(source, offset + count - size, data, 0, size);
				position = 0;
				return;
			}

			// Splits a write that wraps around. For example, with size 10, position 8 and count 5,
			// 2 bytes go to the end, 3 go to the start, and position becomes 3.
			if (position + count > size) {
				int first = size - position;
				int rest = position + count - size;
				Array.Copy(source, offset, data, position, first);
				Array.Copy(source, offset + first, data, 0, rest);
				position = rest;
				return;
			}

			Array.Copy(source, offset, data, position, count);
			position += count;
			if (position == size) {
				position = 0;
			}
		}

		internal byte[] CopyPrevious(int distance, int length)
		{
			byte[] result = new byte[length];

			// The start lies before index 0, so it is read from the end of the array. For example,
			// with size 10, position 3, distance 5 and length 4, tail is 2, so bytes 8 and 9 are
			// copied, then bytes 0 and 1.
			if (position < distance) {
				int tail = distance - position;
				if (tail >= length) {
					Array.Copy(data, size - tail, result, 0, length);
				} else {
					Array.Copy(data, size - tail, result, 0, tail);
					Array.Copy(data, 0, result, tail, length - tail);
				}
				return result;
			}

			Array.Copy(data, position - distance, result, 0, length);
			return result;
		}
	}
}
