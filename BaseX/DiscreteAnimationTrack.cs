/*
 * Stores keyframes sorted by time and samples them as steps: Sample returns the value of the last
 * keyframe strictly before the query time, found by GetKeyframeIndex, or the first value if there
 * is none. InsertKeyFrame keeps that order. Encode and Decode write the keyframe count and then
 * let subclasses handle each keyframe through EncodeElements and DecodeElements.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BaseX {
    public readonly struct DiscreteKeyframe<T> {
        public readonly T value;
        public readonly float time;

        public DiscreteKeyframe(T value, float time) {
            this.value = value;
            this.time = time;
        }
    }

    

    public abstract class DiscreteAnimationTrack<T> : AnimationTrack {

        /// <summary>
        /// InsertKeyFrame keeps this list sorted by time, and the scan in GetKeyframeIndex relies
        /// on that order.
        /// </summary>
        protected List<DiscreteKeyframe<T>> keyframes = new List<DiscreteKeyframe<T>>();

        private int lastIndex;
        

        // Used only when encoding an object to write frames
        protected abstract void EncodeElements(BinaryWriter bw);

        protected abstract void DecodeElements(BinaryReader br, int count);

        public override int FrameCount => keyframes.Count;
        public override float Duration => FrameCount == 0 ? 0 : keyframes.GetLast().time;
        public override Type FrameType => typeof(T);

        public override TrackType TrackType => TrackType.Discrete;

        public T Sample(float time) {
            int frame = GetKeyframeIndex(time);
            
            // At or before the first keyframe's time the first value is held; with no keyframes
            // this indexer throws.
            if(frame < 0)
                return keyframes[0].value;
            
            return keyframes[frame].value;
        }

        /// <summary>
        /// Returns the last index whose time is strictly below time, or -1. With times 0, 1 and 2:
        /// 1.5 gives 1, 1 gives 0, 0 gives -1, and 5 gives 2.
        /// </summary>
        public int GetKeyframeIndex(float time) {
            if (FrameCount <= 0) // Nothing to index
                return -1;

            int index = 0;
            if (!(keyframes[lastIndex].time < time)) {
                while (index < FrameCount && keyframes[index].time < time) {
                    index++;
                }
            }
            else {
                index = lastIndex + 1;
                while (index < FrameCount && keyframes[index].time < time) 
                    index++;
            }

            return index - 1;
        }

        public DiscreteKeyframe<T> GetKeyframe(int index) {
            return keyframes[index];
        }

        public int InsertKeyFrame(T value, float time) {
            return InsertKeyFrame(new DiscreteKeyframe<T>(value, time));
        }

        public int InsertKeyFrame(DiscreteKeyframe<T> frame) {
            Animation.CheckModification();
            if (frame.time < 0) 
                throw new ArgumentOutOfRangeException("Keyframe time cannot be lower than 0. Value: " + frame.time);

            int index;

            if (FrameCount == 0) 
                index = 0;
            else if (frame.time >= keyframes.GetLast().time) 
                index = FrameCount;
            else 
                index = GetKeyframeIndex(frame.time) + 1;
            
            keyframes.Insert(index, frame);
            
            KeyframesChanged();

            return index;
        }
        
        void KeyframesChanged() {
            lastIndex = 0;
        }

        internal override void Encode(BinaryWriter bw)
        {
            base.Encode(bw);
            // The count must come before the elements because Decode reads it first to know how
            // many to read.
            bw.Write7BitEncoded((ulong) FrameCount);
            EncodeElements(bw);
        }

        internal override void Decode(BinaryReader br)
        {
            base.Decode(br);
            var encodedCount = br.Read7BitEncoded();
            if (encodedCount > int.MaxValue)
                throw new InvalidDataException("Invalid keyframe count: " + encodedCount);
            int frameCount = (int)encodedCount;
            var stream = br.BaseStream;
            if (stream.CanSeek) {
                // Every keyframe stores at least its time, so the count cannot exceed what is left in the stream
                long remaining = stream.Length - stream.Position;
                // Each keyframe needs a 4-byte time, so 40 remaining bytes allow at most 10
                // keyframes, and Capacity is then preset to the count.
                if (frameCount > remaining / sizeof(float))
                    throw new InvalidDataException("Keyframe count exceeds the available data: " + frameCount);
                keyframes.Capacity = frameCount;
            }
            DecodeElements(br, frameCount);
        }

    }
}
