using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BaseX
{
    /// <summary>
    /// Reference implementation of the animation track for a given type, used for storing and using raw animations
    /// </summary>
    public abstract class RawAnimationTrack<T> : AnimationTrack
    {
        /// <summary>
        /// Frame i sits at time i * Interval. Duration counts FrameCount whole intervals, so 4
        /// frames at 0.25 s give 1 s, not 0.75 s.
        /// </summary>
        internal readonly List<T> frames = new List<T>();

        /// <inheritdoc/>
        public override int FrameCount => frames.Count;

        /// <inheritdoc/>
        public override float Duration => FrameCount * _interval;

        /// <inheritdoc/>
        public override Type FrameType => typeof(T);

        /// <inheritdoc/>
        public override TrackType TrackType => TrackType.Raw;

        private float _interval;
        /// <summary>
        /// Cached reciprocal of _interval so sampling multiplies instead of divides. Only the
        /// Interval setter keeps the two in step.
        /// </summary>
        private float _intervalOverOne;

        protected RawAnimationTrack()
        {
        }

        /// <summary>
        /// Interval in seconds between individual frames
        /// </summary>
        public float Interval
        {
            get => _interval;
            set
            {
                Animation.CheckModification();
                _interval = value;
                _intervalOverOne = 1 / value;
            }
        }

        /// <summary>
        /// Calculates the sample frame index at a give time and how much to lerp between it and the next frame index
        /// </summary>
        public void GetSampleIndex(float time, out int index, out float lerp)
        {
            // The cast truncates toward zero, so small negative times also land on frame 0. For
            // example, interval 0.5 and time 1.2 give index 2 and lerp 0.4.
            index = (int)(time * _intervalOverOne);
            index = MathX.Clamp(index, 0, FrameCount - 1);

            // Not clamped: lerp falls below 0 before the start and above 1 past the last frame.
            // For example, time -0.2 gives index 0 and lerp -0.4.
            lerp = ((time - _interval * index) * _intervalOverOne);
        }

        /// <summary>
        /// Gets a specific frame at a given index
        /// </summary>
        public T GetFrame(int index) => frames[index];

        /// <summary>
        /// Sets a frame at a given index
        /// </summary>
        public void SetFrame(int index, T value, bool expandIfSmall = false)
        {
            Animation.CheckModification();
            if (expandIfSmall)
            {
                // Pads with default(T) until index is valid. Without expandIfSmall, an index at or
                // past FrameCount throws from the list.
                while (frames.Count <= index)
                    frames.Add(default);
            }
            frames[index] = value;
        }

        /// <summary>
        /// Appends a frame at the end of the track
        /// </summary>
        public void AppendFrame(T value)
        {
            Animation.CheckModification();
            frames.Add(value);
        }

        /// <summary>
        /// Inserts a frame at a given index
        /// </summary>
        public void InsertFrame(int index, T value)
        {
            Animation.CheckModification();
            frames.Insert(index, value);
        }

        /// <summary>
        /// Removes a frame at a given index
        /// </summary>
        public void RemoveAt(int index)
        {
            Animation.CheckModification();
            frames.RemoveAt(index);
        }

        /// <summary>
        /// Removes given number of frames starting at a given index
        /// </summary>
        public void RemoveRange(int index, int count)
        {
            Animation.CheckModification();
            frames.RemoveRange(index, count);
        }

        /// <summary>
        /// Samples raw frame, no interpolation involved
        /// </summary>
        public T SampleRaw(float position)
        {
            // The lerp is ignored, so this returns the frame at or before the given time.
            GetSampleIndex(position, out var index, out var lerp);
            return frames[index];
        }

        internal override void Encode(BinaryWriter bw)
        {
            base.Encode(bw);
            // Decode reads these fields back in the same order: base data, count, interval, then
            // the elements.
            bw.Write7BitEncoded((ulong)FrameCount);
            bw.Write(Interval);
            EncodeElements(bw);
        }

        protected abstract void EncodeElements(BinaryWriter bw);

        internal override void Decode(BinaryReader br)
        {
            base.Decode(br);
            var encodedCount = br.Read7BitEncoded();
            if (encodedCount > int.MaxValue)
                throw new InvalidDataException("Invalid frame count: " + encodedCount);
            var count = (int)encodedCount;
            // Goes through the setter so the reciprocal is recomputed. This also runs the
            // modification check.
            Interval = br.ReadSingle();
            var stream = br.BaseStream;
            if (stream.CanSeek)
            {
                // every frame takes at least one byte, so the remaining data bounds the frame count
                long remaining = Math.Max(0L, stream.Length - stream.Position);
                // A list capacity may not drop below Count. Decoded frames are appended after any
                // already present.
                frames.Capacity = Math.Max(frames.Count, (int)Math.Min(count, remaining));
            }
            DecodeElements(br, count);
        }

        protected abstract void DecodeElements(BinaryReader br, int count);
    }
}
