/*
 * Concrete keyframe tracks, one per element type, that keep frames in the inherited frames list
 * and serialize them with BinaryWriter and BinaryReader. Each class fills the EncodeElements and
 * DecodeElements hooks: the first writes all FrameCount frames in list order, the second reads
 * back a caller-given count, so a track's elements lie end to end with no count or separator
 * written here. The scalar, char, string and bool vector tracks also declare Sample, which takes a
 * frame index and blend amount from the inherited GetSampleIndex and combines that frame with the
 * next. Numbers blend linearly; strings and bool vectors snap to one neighbour.
 */
using System.IO;

namespace BaseX
{
    public class RawShortAnimationTrack : RawAnimationTrack<short>, IAnimationTrack<short>, IAnimationTrack
    {
        /// <summary>
        /// Returns the value between frame and frame+1 weighted by amount, e.g. frames 10 and 20 at
        /// amount 0.25 give 12.5, which the final cast turns into 12.
        /// </summary>
        public short Sample(float position)
        {
            // GetSampleIndex maps a track position to a whole frame index and the fraction toward
            // the following frame; every Sample in these tracks starts from it.
            GetSampleIndex(position, out var frame, out var amount);
            short a = this.frames[frame];
            // The neighbour index is clamped to FrameCount - 1, so sampling on the last frame
            // pairs it with itself instead of indexing past the end of frames.
            short b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            // a and b widen to float for the blend, and the (short) cast drops the fraction toward
            // zero, so -12.5 becomes -12 rather than -13.
            return (short)(a * (1f - amount) + b * amount);
        }

        /// <summary>
        /// Writes each frame as two little-endian bytes in list order; the frame count itself is
        /// not written here, so DecodeElements has to be given it from elsewhere.
        /// </summary>
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                short value = this.frames[i];
                bw.Write(value);
            }
        }

        /// <summary>
        /// Appends count values to frames without clearing it, so any frames already present stay
        /// ahead of the decoded ones; reads must use the same two-byte width as EncodeElements.
        /// </summary>
        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                short item = br.ReadInt16();
                this.frames.Add(item);
            }
        }
    }

    public class RawIntAnimationTrack : RawAnimationTrack<int>, IAnimationTrack<int>, IAnimationTrack
    {
        /// <summary>
        /// Blends the two neighbouring ints like the short track but in double arithmetic, which
        /// represents every int exactly; e.g. 100 and 201 at amount 0.5 give 150.5, truncated to
        /// 150.
        /// </summary>
        public int Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            int a = this.frames[frame];
            int b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            return (int)(a * (1.0 - amount) + b * (double)amount);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                int value = this.frames[i];
                // Each frame takes four bytes, matching ReadInt32 in DecodeElements.
                bw.Write(value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // ReadInt32 consumes four bytes per call, so a count larger than the number of
                // frames written runs into whatever data follows the track.
                int item = br.ReadInt32();
                this.frames.Add(item);
            }
        }
    }

    public class RawLongAnimationTrack : RawAnimationTrack<long>, IAnimationTrack<long>, IAnimationTrack
    {
        /// <summary>
        /// Same neighbour blend as the int track, computed in double and cast back to long, which
        /// truncates toward zero.
        /// </summary>
        public long Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            long a = this.frames[frame];
            long b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            return (long)(a * (1.0 - amount) + b * (double)amount);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                long value = this.frames[i];
                // Eight bytes per frame, mirrored by ReadInt64 below.
                bw.Write(value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Appends rather than replaces, like every DecodeElements here; count must equal
                // the number of frames that were written.
                long item = br.ReadInt64();
                this.frames.Add(item);
            }
        }
    }

    public class RawFloatAnimationTrack : RawAnimationTrack<float>, IAnimationTrack<float>, IAnimationTrack
    {
        /// <summary>
        /// Plain linear blend with no rounding or cast: frames 1.0 and 3.0 at amount 0.75 return
        /// 2.5.
        /// </summary>
        public float Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            float a = this.frames[frame];
            float b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            return a * (1f - amount) + b * amount;
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                float value = this.frames[i];
                // Four bytes per frame; ReadSingle restores the identical bit pattern, so NaN and
                // infinities round-trip unchanged.
                bw.Write(value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                float item = br.ReadSingle();
                this.frames.Add(item);
            }
        }
    }

    public class RawDoubleAnimationTrack : RawAnimationTrack<double>, IAnimationTrack<double>, IAnimationTrack
    {
        public double Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            double a = this.frames[frame];
            double b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            // The weight 1f - amount is formed in float and only then widened to double, so both
            // weights carry float precision while the products and sum are in double.
            return a * (1f - amount) + b * amount;
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                double value = this.frames[i];
                // Eight bytes per frame, read back by ReadDouble.
                bw.Write(value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                double item = br.ReadDouble();
                this.frames.Add(item);
            }
        }
    }

    public class RawDecimalAnimationTrack : RawAnimationTrack<decimal>, IAnimationTrack<decimal>, IAnimationTrack
    {
        /// <summary>
        /// Converts amount to decimal before blending, so all arithmetic stays in decimal and the
        /// result needs no cast; frames 2 and 4 at amount 0.5 give 3.0.
        /// </summary>
        public decimal Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            decimal a = this.frames[frame];
            decimal b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            return a * (decimal.One - (decimal)amount) + b * (decimal)amount;
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                decimal value = this.frames[i];
                // BinaryWriter stores a decimal as 16 bytes, which ReadDecimal consumes in
                // DecodeElements.
                bw.Write(value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                decimal item = br.ReadDecimal();
                this.frames.Add(item);
            }
        }
    }

    public class RawCharAnimationTrack : RawAnimationTrack<char>, IAnimationTrack<char>, IAnimationTrack
    {
        /// <summary>
        /// Treats characters as their UTF-16 code unit numbers: 'A' (65) and 'C' (67) at amount 0.5
        /// blend to 66, which casts back to 'B'.
        /// </summary>
        public char Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            char a = this.frames[frame];
            char b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            return (char)(a * (1f - amount) + b * amount);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                char value = this.frames[i];
                // Write(char) emits the character in the writer's text encoding, so frames can
                // take a varying number of bytes and the reader must use the same encoding for
                // ReadChar to stay in step.
                bw.Write(value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // ReadChar decodes one character per frame using the reader's encoding, appending
                // it after any existing frames.
                char item = br.ReadChar();
                this.frames.Add(item);
            }
        }
    }

    public class RawStringAnimationTrack : RawAnimationTrack<string>, IAnimationTrack<string>, IAnimationTrack
    {
        /// <summary>
        /// Strings are not blended, so Sample returns the nearer neighbour: amount below 0.5 keeps
        /// frame a, and 0.5 or more, including exactly 0.5, switches to b.
        /// </summary>
        public string Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            string a = this.frames[frame];
            string b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            return (amount >= 0.5f ? b : a);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                string value = this.frames[i];
                // Written with the WriteNullable extension and read back with ReadNullableString
                // in DecodeElements; the two must stay paired since these frames have no fixed
                // width.
                BinaryWriterExtensions.WriteNullable(bw, value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Each ReadNullableString call consumes one frame written by WriteNullable, so
                // count must match the number of strings encoded.
                string item = BinaryReaderExtensions.ReadNullableString(br);
                this.frames.Add(item);
            }
        }
    }

    public class RawBool2AnimationTrack : RawAnimationTrack<bool2>, IAnimationTrack<bool2>, IAnimationTrack
    {
        /// <summary>
        /// Steps like the string track because a bool vector has no in-between state: amount 0.4
        /// returns the current frame and 0.5 the next.
        /// </summary>
        public bool2 Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            bool2 a = this.frames[frame];
            bool2 b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            return (amount >= 0.5f ? b : a);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                bool2 value = this.frames[i];
                // in passes the bool2 to the extension writer by read-only reference.
                Bool2Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Read2D_Boolean must consume exactly the bytes Bool2Extensions.Write produced, or
                // every later frame is misread.
                bool2 item = Bool2Extensions.Read2D_Boolean(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// Track of uint2 frames whose class body declares only the encode and decode hooks; each frame
    /// goes to Uint2Extensions.Write by read-only reference.
    /// </summary>
    public class RawUint2AnimationTrack : RawAnimationTrack<uint2>, IAnimationTrack<uint2>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                uint2 value = this.frames[i];
                Uint2Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Frames are decoded with Read2D_UInt32, whose layout has to match
                // Uint2Extensions.Write for the stream to stay aligned.
                uint2 item = Uint2Extensions.Read2D_UInt32(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// ulong2 frames, encoded and decoded one after another through the Ulong2Extensions pair.
    /// </summary>
    public class RawUlong2AnimationTrack : RawAnimationTrack<ulong2>, IAnimationTrack<ulong2>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                ulong2 value = this.frames[i];
                Ulong2Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Each Read2D_UInt64 call consumes one frame, so both count and layout have to
                // agree with the encoder.
                ulong2 item = Ulong2Extensions.Read2D_UInt64(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// int2 frames; EncodeElements walks all FrameCount entries and DecodeElements appends count
    /// entries, as in every track here.
    /// </summary>
    public class RawInt2AnimationTrack : RawAnimationTrack<int2>, IAnimationTrack<int2>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                int2 value = this.frames[i];
                Int2Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int2 item = Int2Extensions.Read2D_Int32(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// long2 frames, serialized through Long2Extensions in list order.
    /// </summary>
    public class RawLong2AnimationTrack : RawAnimationTrack<long2>, IAnimationTrack<long2>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                long2 value = this.frames[i];
                Long2Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                long2 item = Long2Extensions.Read2D_Int64(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// float2 frames; the writer takes each value by in reference, and the reader returns a new
    /// value per call that is appended to frames.
    /// </summary>
    public class RawFloat2AnimationTrack : RawAnimationTrack<float2>, IAnimationTrack<float2>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                float2 value = this.frames[i];
                Float2Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                float2 item = Float2Extensions.Read2D_Single(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// double2 frames, written with Double2Extensions.Write and restored with Read2D_Double.
    /// </summary>
    public class RawDouble2AnimationTrack : RawAnimationTrack<double2>, IAnimationTrack<double2>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                double2 value = this.frames[i];
                Double2Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                double2 item = Double2Extensions.Read2D_Double(br);
                this.frames.Add(item);
            }
        }
    }

    public class RawBool3AnimationTrack : RawAnimationTrack<bool3>, IAnimationTrack<bool3>, IAnimationTrack
    {
        /// <summary>
        /// Snaps like the other bool vectors: amount 0.7 yields frame+1, amount 0.2 yields frame.
        /// </summary>
        public bool3 Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            bool3 a = this.frames[frame];
            bool3 b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            return (amount >= 0.5f ? b : a);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                bool3 value = this.frames[i];
                Bool3Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Read3D_Boolean has to mirror Bool3Extensions.Write so each call lands on the
                // start of the next frame.
                bool3 item = Bool3Extensions.Read3D_Boolean(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// uint3 frames; the three-component reader and writer follow the same order-preserving loop as
    /// the two-component tracks.
    /// </summary>
    public class RawUint3AnimationTrack : RawAnimationTrack<uint3>, IAnimationTrack<uint3>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                uint3 value = this.frames[i];
                Uint3Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                uint3 item = Uint3Extensions.Read3D_UInt32(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// ulong3 frames through the Ulong3Extensions pair; decoding appends after existing frames.
    /// </summary>
    public class RawUlong3AnimationTrack : RawAnimationTrack<ulong3>, IAnimationTrack<ulong3>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                ulong3 value = this.frames[i];
                Ulong3Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                ulong3 item = Ulong3Extensions.Read3D_UInt64(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// int3 frames, written with Int3Extensions.Write and read with Read3D_Int32.
    /// </summary>
    public class RawInt3AnimationTrack : RawAnimationTrack<int3>, IAnimationTrack<int3>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                int3 value = this.frames[i];
                Int3Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int3 item = Int3Extensions.Read3D_Int32(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// long3 frames, read with Read3D_Int64 and written via Long3Extensions.
    /// </summary>
    public class RawLong3AnimationTrack : RawAnimationTrack<long3>, IAnimationTrack<long3>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                long3 value = this.frames[i];
                Long3Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                long3 item = Long3Extensions.Read3D_Int64(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// float3 frames; a mismatch between Read3D_Single and Float3Extensions.Write would shift every
    /// following frame.
    /// </summary>
    public class RawFloat3AnimationTrack : RawAnimationTrack<float3>, IAnimationTrack<float3>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                float3 value = this.frames[i];
                Float3Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                float3 item = Float3Extensions.Read3D_Single(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// double3 frames serialized in list order through Double3Extensions.
    /// </summary>
    public class RawDouble3AnimationTrack : RawAnimationTrack<double3>, IAnimationTrack<double3>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                double3 value = this.frames[i];
                Double3Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                double3 item = Double3Extensions.Read3D_Double(br);
                this.frames.Add(item);
            }
        }
    }

    public class RawBool4AnimationTrack : RawAnimationTrack<bool4>, IAnimationTrack<bool4>, IAnimationTrack
    {
        /// <summary>
        /// Same threshold as bool2 and bool3: for amount 0.5 or above the next frame is returned
        /// whole, otherwise the current one.
        /// </summary>
        public bool4 Sample(float position)
        {
            GetSampleIndex(position, out var frame, out var amount);
            bool4 a = this.frames[frame];
            bool4 b = this.frames[MathX.Min(frame + 1, FrameCount - 1)];
            return (amount >= 0.5f ? b : a);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                bool4 value = this.frames[i];
                Bool4Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Read4D_Boolean pairs with Bool4Extensions.Write; one call per frame.
                bool4 item = Bool4Extensions.Read4D_Boolean(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// uint4 frames through Uint4Extensions, one Write per frame in list order.
    /// </summary>
    public class RawUint4AnimationTrack : RawAnimationTrack<uint4>, IAnimationTrack<uint4>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                uint4 value = this.frames[i];
                Uint4Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                uint4 item = Uint4Extensions.Read4D_UInt32(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// ulong4 frames through the Ulong4Extensions pair, appended on decode.
    /// </summary>
    public class RawUlong4AnimationTrack : RawAnimationTrack<ulong4>, IAnimationTrack<ulong4>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                ulong4 value = this.frames[i];
                Ulong4Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                ulong4 item = Ulong4Extensions.Read4D_UInt64(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// int4 frames, written with Int4Extensions.Write and read with Read4D_Int32.
    /// </summary>
    public class RawInt4AnimationTrack : RawAnimationTrack<int4>, IAnimationTrack<int4>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                int4 value = this.frames[i];
                Int4Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int4 item = Int4Extensions.Read4D_Int32(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// long4 frames, written with Long4Extensions.Write and read with Read4D_Int64.
    /// </summary>
    public class RawLong4AnimationTrack : RawAnimationTrack<long4>, IAnimationTrack<long4>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                long4 value = this.frames[i];
                Long4Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                long4 item = Long4Extensions.Read4D_Int64(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// float4 frames; Read4D_Single must read back exactly what Float4Extensions.Write emits per
    /// frame.
    /// </summary>
    public class RawFloat4AnimationTrack : RawAnimationTrack<float4>, IAnimationTrack<float4>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                float4 value = this.frames[i];
                Float4Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                float4 item = Float4Extensions.Read4D_Single(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// double4 frames serialized through Double4Extensions, one value per loop pass.
    /// </summary>
    public class RawDouble4AnimationTrack : RawAnimationTrack<double4>, IAnimationTrack<double4>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                double4 value = this.frames[i];
                Double4Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                double4 item = Double4Extensions.Read4D_Double(br);
                this.frames.Add(item);
            }
        }
    }
    /// <summary>
    /// float2x2 frames, written with Float2x2Extensions.Write and read with Read2x2MatrixSingle.
    /// </summary>
    public class RawFloat2x2AnimationTrack : RawAnimationTrack<float2x2>, IAnimationTrack<float2x2>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                float2x2 value = this.frames[i];
                Float2x2Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                float2x2 item = Float2x2Extensions.Read2x2MatrixSingle(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// double2x2 frames, written with Double2x2Extensions.Write and read with Read2x2MatrixDouble.
    /// </summary>
    public class RawDouble2x2AnimationTrack : RawAnimationTrack<double2x2>, IAnimationTrack<double2x2>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                double2x2 value = this.frames[i];
                Double2x2Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                double2x2 item = Double2x2Extensions.Read2x2MatrixDouble(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// float3x3 frames; the reader and writer must agree on element order or the decoded values
    /// come out transposed or shifted.
    /// </summary>
    public class RawFloat3x3AnimationTrack : RawAnimationTrack<float3x3>, IAnimationTrack<float3x3>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                float3x3 value = this.frames[i];
                Float3x3Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                float3x3 item = Float3x3Extensions.Read3x3MatrixSingle(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// double3x3 frames through Double3x3Extensions.Write and Read3x3MatrixDouble.
    /// </summary>
    public class RawDouble3x3AnimationTrack : RawAnimationTrack<double3x3>, IAnimationTrack<double3x3>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                double3x3 value = this.frames[i];
                Double3x3Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                double3x3 item = Double3x3Extensions.Read3x3MatrixDouble(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// float4x4 frames, one Float4x4Extensions.Write per frame and one Read4x4MatrixSingle per
    /// decoded frame.
    /// </summary>
    public class RawFloat4x4AnimationTrack : RawAnimationTrack<float4x4>, IAnimationTrack<float4x4>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                float4x4 value = this.frames[i];
                Float4x4Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                float4x4 item = Float4x4Extensions.Read4x4MatrixSingle(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// double4x4 frames through the Double4x4Extensions pair, appended to frames on decode.
    /// </summary>
    public class RawDouble4x4AnimationTrack : RawAnimationTrack<double4x4>, IAnimationTrack<double4x4>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                double4x4 value = this.frames[i];
                Double4x4Extensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                double4x4 item = Double4x4Extensions.Read4x4MatrixDouble(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// floatQ frames, stored through FloatQExtensions.Write and read with ReadSingleQ.
    /// </summary>
    public class RawFloatQAnimationTrack : RawAnimationTrack<floatQ>, IAnimationTrack<floatQ>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                floatQ value = this.frames[i];
                FloatQExtensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                floatQ item = FloatQExtensions.ReadSingleQ(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// doubleQ frames, stored through DoubleQExtensions.Write and read with ReadDoubleQ.
    /// </summary>
    public class RawDoubleQAnimationTrack : RawAnimationTrack<doubleQ>, IAnimationTrack<doubleQ>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                doubleQ value = this.frames[i];
                DoubleQExtensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                doubleQ item = DoubleQExtensions.ReadDoubleQ(br);
                this.frames.Add(item);
            }
        }
    }

    /// <summary>
    /// color frames; ReadColor must read the same components in the same order that
    /// ColorExtensions.Write emits them.
    /// </summary>
    public class RawColorAnimationTrack : RawAnimationTrack<color>, IAnimationTrack<color>, IAnimationTrack
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                color value = this.frames[i];
                ColorExtensions.Write(bw, in value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                color item = ColorExtensions.ReadColor(br);
                this.frames.Add(item);
            }
        }
    }
}
