/*
 * Concrete curve animation tracks, each bound to one fixed-size vector or 2x2 matrix type, that
 * fill in the binary encode and decode hooks of CurveAnimationTrack<T>. Encoding writes each
 * frame's value followed by its time, then each frame's left and right tangent. Decoding reads the
 * same fields in the same order with the matching typed BinaryReader extension, and appends to
 * keyframes and tangents. The caller supplies the decode count. The encode loops always run to
 * FrameCount. The bool3 and bool4 tracks also define Sample, which steps between keyframe values
 * instead of blending them.
 */
using System.IO;
using System;

namespace BaseX
{
	/// <summary>
	/// Track over long2. The four overrides below share one per-frame layout, and every other class
	/// in this file repeats the same layout for its own element type.
	/// </summary>
	public class CurveLong2AnimationTrack : CurveAnimationTrack<long2>, IAnimationTrack<long2>, IAnimationTrack
	{
		/// <summary>
		/// Writes FrameCount records of value then time. Write has no built-in overload for long2,
		/// so the value goes through an extension. DecodeKeyframes must read the fields in exactly
		/// this order, or every later record is misaligned.
		/// </summary>
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		/// <summary>
		/// Emits one left/right pair per frame, so the tangents collection must hold at least
		/// FrameCount entries when this runs.
		/// </summary>
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		/// <summary>
		/// Appends count keyframes rather than replacing them, so any entries already present stay
		/// ahead of the decoded ones.
		/// </summary>
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// C# evaluates constructor arguments left to right, so the value bytes are
				// consumed before ReadSingle takes the time, matching the value-then-time order of
				// EncodeKeyframes.
				keyframes.Add(new InternKeyframe(br.Read2D_Int64(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Left is read before right, mirroring EncodeTangents.
				tangents.Add(new InternTangents(br.Read2D_Int64(), br.Read2D_Int64()));
			}
		}
	}
	/// <summary>
	/// Track over float2, with the same layout as the long2 track but using two single-precision
	/// components per value and per tangent.
	/// </summary>
	public class CurveFloat2AnimationTrack : CurveAnimationTrack<float2>, IAnimationTrack<float2>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// The value comes from Read2D_Single and the time from ReadSingle, both consumed
				// left to right.
				keyframes.Add(new InternKeyframe(br.Read2D_Single(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read2D_Single(), br.Read2D_Single()));
			}
		}
	}
	/// <summary>
	/// Track over double2, with the same per-frame layout as the other tracks.
	/// </summary>
	public class CurveDouble2AnimationTrack : CurveAnimationTrack<double2>, IAnimationTrack<double2>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// The value components are read as doubles, but the time is still read with
				// ReadSingle, so keyframe times keep single precision whatever the value type.
				keyframes.Add(new InternKeyframe(br.Read2D_Double(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Each tangent side is a full double2, so one frame's tangent record is twice the
				// size of its value.
				tangents.Add(new InternTangents(br.Read2D_Double(), br.Read2D_Double()));
			}
		}
	}
	/// <summary>
	/// Track over bool3. Besides the serialization hooks, it defines Sample, which never produces
	/// an in-between value because booleans cannot be mixed.
	/// </summary>
	public class CurveBool3AnimationTrack : CurveAnimationTrack<bool3>, IAnimationTrack<bool3>, IAnimationTrack
	{
		/// <summary>
		/// Returns the keyframe value that governs position, relying on GetKeyframeIndex to pick
		/// the keyframe index for that position.
		/// </summary>
		public bool3 Sample(float position)
		{
			int keyframeIndex = GetKeyframeIndex(position);
			// A negative index is answered with the first keyframe's value, so positions it
			// reports as outside the keyframes before the first hold that value.
			if (keyframeIndex < 0)
			{
				// Assumes at least one keyframe, because indexing element 0 of an empty track
				// fails.
				return keyframes[0].value;
			}
			// The shared mode applies unless a per-keyframe interpolations array is present. In
			// that case, the mode stored at keyframeIndex wins, so the array must be at least as
			// long as the keyframe list.
			KeyframeInterpolation keyframeInterpolation = sharedInterpolation;
			if (interpolations != null)
			{
				keyframeInterpolation = interpolations[keyframeIndex];
			}
			switch (keyframeInterpolation)
			{
			case KeyframeInterpolation.Hold:
				return keyframes[keyframeIndex].value;
			case KeyframeInterpolation.Linear:
			{
				// The last keyframe has no successor to step toward, so it keeps its value for
				// every position mapped to it.
				if (keyframeIndex == FrameCount - 1)
				{
					return keyframes[keyframeIndex].value;
				}
				InternKeyframe keyframe = keyframes[keyframeIndex];
				InternKeyframe nextKeyframe = keyframes[keyframeIndex + 1];
				// Linear cannot blend booleans, so it snaps at the midpoint. With times 1 and 3,
				// position 1.8 gives a fraction of 0.4 and returns the current value, while 2.0
				// gives 0.5 and returns the next. The test is a negated >=, so a NaN fraction also
				// keeps the current value.
				if (!(MathX.InverseLerp(keyframe.time, nextKeyframe.time, position) >= 0.5f))
				{
					return keyframe.value;
				}
				return nextKeyframe.value;
			}
			default:
				// Any mode other than Hold and Linear throws, and the message includes the
				// offending enum value.
				throw new Exception("Invalid interpolation type:" + keyframeInterpolation);
			}
		}
		/// <summary>
		/// Same value-then-time layout, with the bool3 value written through a Write extension.
		/// </summary>
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		/// <summary>
		/// Sample never reads tangents, yet they are still written for every frame, like in every
		/// other track here.
		/// </summary>
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Read3D_Boolean consumes the value before ReadSingle reads the time.
				keyframes.Add(new InternKeyframe(br.Read3D_Boolean(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Left and right are both read as bool3, in the order EncodeTangents writes them.
				tangents.Add(new InternTangents(br.Read3D_Boolean(), br.Read3D_Boolean()));
			}
		}
	}
	/// <summary>
	/// Track over uint3, with the same per-frame layout.
	/// </summary>
	public class CurveUint3AnimationTrack : CurveAnimationTrack<uint3>, IAnimationTrack<uint3>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Unsigned components are read with Read3D_UInt32, then the time is read as a
				// single.
				keyframes.Add(new InternKeyframe(br.Read3D_UInt32(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read3D_UInt32(), br.Read3D_UInt32()));
			}
		}
	}
	/// <summary>
	/// Track over ulong3, with the same per-frame layout.
	/// </summary>
	public class CurveUlong3AnimationTrack : CurveAnimationTrack<ulong3>, IAnimationTrack<ulong3>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Read3D_UInt64 must consume exactly what the ulong3 Write extension produced, or
				// the following ReadSingle picks up value bytes as the time.
				keyframes.Add(new InternKeyframe(br.Read3D_UInt64(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read3D_UInt64(), br.Read3D_UInt64()));
			}
		}
	}
	/// <summary>
	/// Track over int3, with the same per-frame layout.
	/// </summary>
	public class CurveInt3AnimationTrack : CurveAnimationTrack<int3>, IAnimationTrack<int3>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Value first, then time, matching EncodeKeyframes.
				keyframes.Add(new InternKeyframe(br.Read3D_Int32(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read3D_Int32(), br.Read3D_Int32()));
			}
		}
	}
	/// <summary>
	/// Track over long3, with the same per-frame layout.
	/// </summary>
	public class CurveLong3AnimationTrack : CurveAnimationTrack<long3>, IAnimationTrack<long3>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				keyframes.Add(new InternKeyframe(br.Read3D_Int64(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Left then right, each a long3.
				tangents.Add(new InternTangents(br.Read3D_Int64(), br.Read3D_Int64()));
			}
		}
	}
	/// <summary>
	/// Track over float3, with the same per-frame layout.
	/// </summary>
	public class CurveFloat3AnimationTrack : CurveAnimationTrack<float3>, IAnimationTrack<float3>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Three single components, then a single time.
				keyframes.Add(new InternKeyframe(br.Read3D_Single(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read3D_Single(), br.Read3D_Single()));
			}
		}
	}
	/// <summary>
	/// Track over double3. The values are double precision, while the times stay single precision.
	/// </summary>
	public class CurveDouble3AnimationTrack : CurveAnimationTrack<double3>, IAnimationTrack<double3>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				keyframes.Add(new InternKeyframe(br.Read3D_Double(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Left and right are each a double3, read in encode order.
				tangents.Add(new InternTangents(br.Read3D_Double(), br.Read3D_Double()));
			}
		}
	}
	/// <summary>
	/// Track over bool4. Its Sample follows the same stepping logic as the bool3 track, just with
	/// four components.
	/// </summary>
	public class CurveBool4AnimationTrack : CurveAnimationTrack<bool4>, IAnimationTrack<bool4>, IAnimationTrack
	{
		/// <summary>
		/// Returns the keyframe value for position, handling a negative index, the per-keyframe
		/// mode override and the last-keyframe case exactly as the bool3 Sample does.
		/// </summary>
		public bool4 Sample(float position)
		{
			int keyframeIndex = GetKeyframeIndex(position);
			if (keyframeIndex < 0)
			{
				// Like the bool3 track, this needs at least one keyframe.
				return keyframes[0].value;
			}
			KeyframeInterpolation keyframeInterpolation = sharedInterpolation;
			if (interpolations != null)
			{
				// When a per-keyframe array is set, its entry for keyframeIndex replaces
				// sharedInterpolation.
				keyframeInterpolation = interpolations[keyframeIndex];
			}
			switch (keyframeInterpolation)
			{
			case KeyframeInterpolation.Hold:
				return keyframes[keyframeIndex].value;
			case KeyframeInterpolation.Linear:
			{
				if (keyframeIndex == FrameCount - 1)
				{
					return keyframes[keyframeIndex].value;
				}
				InternKeyframe keyframe = keyframes[keyframeIndex];
				InternKeyframe nextKeyframe = keyframes[keyframeIndex + 1];
				// Switches to the next keyframe once position reaches the midpoint of the span.
				// For example, times 0 and 4 switch at 2.
				if (!(MathX.InverseLerp(keyframe.time, nextKeyframe.time, position) >= 0.5f))
				{
					return keyframe.value;
				}
				return nextKeyframe.value;
			}
			default:
				// Any mode other than Hold or Linear is rejected with an exception.
				throw new Exception("Invalid interpolation type:" + keyframeInterpolation);
			}
		}
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				// The bool4 value is written through an extension, then the time.
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// The value is read with Read4D_Boolean before the time.
				keyframes.Add(new InternKeyframe(br.Read4D_Boolean(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read4D_Boolean(), br.Read4D_Boolean()));
			}
		}
	}
	/// <summary>
	/// Track over uint4, with the same per-frame layout.
	/// </summary>
	public class CurveUint4AnimationTrack : CurveAnimationTrack<uint4>, IAnimationTrack<uint4>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Value, then single time.
				keyframes.Add(new InternKeyframe(br.Read4D_UInt32(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read4D_UInt32(), br.Read4D_UInt32()));
			}
		}
	}
	/// <summary>
	/// Track over ulong4, with the same per-frame layout.
	/// </summary>
	public class CurveUlong4AnimationTrack : CurveAnimationTrack<ulong4>, IAnimationTrack<ulong4>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				keyframes.Add(new InternKeyframe(br.Read4D_UInt64(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read4D_UInt64(), br.Read4D_UInt64()));
			}
		}
	}
	/// <summary>
	/// Track over int4, with the same per-frame layout.
	/// </summary>
	public class CurveInt4AnimationTrack : CurveAnimationTrack<int4>, IAnimationTrack<int4>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				keyframes.Add(new InternKeyframe(br.Read4D_Int32(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read4D_Int32(), br.Read4D_Int32()));
			}
		}
	}
	/// <summary>
	/// Track over long4, with the same per-frame layout.
	/// </summary>
	public class CurveLong4AnimationTrack : CurveAnimationTrack<long4>, IAnimationTrack<long4>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				keyframes.Add(new InternKeyframe(br.Read4D_Int64(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read4D_Int64(), br.Read4D_Int64()));
			}
		}
	}
	/// <summary>
	/// Track over float4, with the same per-frame layout.
	/// </summary>
	public class CurveFloat4AnimationTrack : CurveAnimationTrack<float4>, IAnimationTrack<float4>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Four single components, then the time.
				keyframes.Add(new InternKeyframe(br.Read4D_Single(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read4D_Single(), br.Read4D_Single()));
			}
		}
	}
	/// <summary>
	/// Track over double4. The values are doubles, while the times are read as singles.
	/// </summary>
	public class CurveDouble4AnimationTrack : CurveAnimationTrack<double4>, IAnimationTrack<double4>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				keyframes.Add(new InternKeyframe(br.Read4D_Double(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				tangents.Add(new InternTangents(br.Read4D_Double(), br.Read4D_Double()));
			}
		}
	}
	/// <summary>
	/// Track over a 2x2 single-precision matrix. The value and each tangent side are whole
	/// matrices, serialized through matrix-specific extensions.
	/// </summary>
	public class CurveFloat2x2AnimationTrack : CurveAnimationTrack<float2x2>, IAnimationTrack<float2x2>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Read2x2MatrixSingle must mirror the float2x2 Write extension's component order,
				// or the decoded matrices come back scrambled.
				keyframes.Add(new InternKeyframe(br.Read2x2MatrixSingle(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Each frame decodes two full matrices, left then right.
				tangents.Add(new InternTangents(br.Read2x2MatrixSingle(), br.Read2x2MatrixSingle()));
			}
		}
	}
	/// <summary>
	/// Track over a 2x2 double-precision matrix, using the same layout with double components.
	/// </summary>
	public class CurveDouble2x2AnimationTrack : CurveAnimationTrack<double2x2>, IAnimationTrack<double2x2>, IAnimationTrack
	{
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}
		protected override void EncodeTangents(BinaryWriter bw)
		{
			for (int i = 0; i < FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// The matrix is read with Read2x2MatrixDouble, then the time with ReadSingle.
				keyframes.Add(new InternKeyframe(br.Read2x2MatrixDouble(), br.ReadSingle()));
			}
		}
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				// Left and right tangent matrices are read in the order EncodeTangents writes
				// them.
				tangents.Add(new InternTangents(br.Read2x2MatrixDouble(), br.Read2x2MatrixDouble()));
			}
		}
	}
}
