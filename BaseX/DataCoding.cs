using System.Collections.Generic;
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Data coding methods for efficient compression of various types of data.
    /// </summary>
    public static class DataCoding
    {
        /// <summary>
        /// Writes a series of monotonically increasing numbers using delta-coding encoding with 7-bit packing (<see cref="WriteDeltaCodedSequence"/>).
        /// 
        /// Decoding method: <see cref="ReadDeltaCodedSequence"/>.
        /// </summary>
        /// <param name="writer">Stream to write to</param>
        /// <param name="sequence">List of numbers</param>
        public static void WriteDeltaCodedSequence(this BinaryWriter writer, IList<ulong> sequence)
        {
            // Layout is the count, then the first value, then each difference from the previous
            // value. {100, 105, 107} writes 3, 100, 5, 2.
            writer.Write7BitEncoded((ulong)sequence.Count);
            if (sequence.Count > 0)
            {
                writer.Write7BitEncoded(sequence[0]);
                for (int i = 1; i < sequence.Count; i++)
                {
                    // Deltas stay small only for non-decreasing input. A drop makes this ulong
                    // subtraction underflow.
                    writer.Write7BitEncoded(sequence[i] - sequence[i - 1]);
                }
            }
        }

        /// <summary>
        /// Reads a series of monotonically increasing numbers using delta-coding encoding with 7-bit packing (<see cref="WriteDeltaCodedSequence"/>).
        /// </summary>
        /// <param name="reader">Stream to read from</param>
        /// <param name="sequence">List to put numbers read into</param>
        public static void ReadDeltaCodedSequence(this BinaryReader reader, IList<ulong> sequence)
        {
            // Values are appended and the previous one is read back by index, so the list must be
            // empty on entry.
            int count = (int)reader.Read7BitEncoded();
            if (count > 0)
            {
                sequence.Add(reader.Read7BitEncoded());
                for (int i = 1; i < count; i++)
                {
                    // Each value is the previous decoded value plus the stored delta.
                    sequence.Add(sequence[i - 1] + reader.Read7BitEncoded());
                }
            }
        }
    }
}
