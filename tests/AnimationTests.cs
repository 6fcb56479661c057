/*
 * Checks animation tracks: raw tracks sample evenly spaced frames, discrete tracks return an
 * earlier keyframe's value, and curve tracks blend keyframes by their interpolation mode. Tracks
 * added to one Animation are encoded together, and Decode must rebuild them in the same order and
 * types, so re-encoding the copy gives identical bytes. Malformed input to Decode and to the 7-bit
 * reader must throw InvalidDataException.
 */
using System;
using System.IO;
using System.Linq;
using BaseX;
using Xunit;

namespace CodeX.Tests;

public class AnimationTests
{
	/// <summary>
	/// Collects an animation's encoded bytes so that two encodings can be compared byte for byte.
	/// </summary>
	private static byte[] Encode(Animation animation)
	{
		var stream = new MemoryStream();
		animation.Encode(stream);
		return stream.ToArray();
	}

	// Raw, discrete and curve tracks filled, sampled between frames, encoded and decoded.
	[Fact]
	public void TracksSampleAndRoundTrip()
	{
		var animation = new Animation();

		// Frames are Interval apart, so 0.25 lies halfway between frames 0 and 1 (5) and 0.75
		// halfway between 1 and 2 (15). Duration is three frames times 0.5, not the two gaps
		// between them.
		var raw = animation.AddTrack<RawFloatAnimationTrack>();
		raw.Interval = 0.5f;
		raw.AppendFrame(0f);
		raw.AppendFrame(10f);
		raw.AppendFrame(20f);
		Assert.Equal(5f, raw.Sample(0.25f));
		Assert.Equal(15f, raw.Sample(0.75f));
		Assert.Equal(1.5f, raw.Duration);

		var discrete = animation.AddTrack<DiscreteStringAnimationTrack>();
		// Keyframes are inserted out of time order, and the samples show they are looked up by
		// time; the null value at time 2 is what time 3 returns.
		discrete.InsertKeyFrame("b", 1f);
		discrete.InsertKeyFrame("a", 0f);
		discrete.InsertKeyFrame(null, 2f);
		Assert.Equal("a", discrete.Sample(0.5f));
		Assert.Equal("b", discrete.Sample(1.5f));
		Assert.Null(discrete.Sample(3f));

		// Hold, Linear and Tangent per keyframe, on the float track's own Sample.
		var curve = animation.AddTrack<CurveFloatAnimationTrack>();
		curve.InsertKeyFrame(10f, 0f);
		curve.InsertKeyFrame(20f, 1f);
		curve.InsertKeyFrame(30f, 2f);
		curve.InsertKeyFrame(0f, 3f);
		// Segment 0 uses tangents. Segment 1 is Linear, so 1.5 gives 25, the midpoint of 20 and
		// 30. Segment 2 is Hold, so 2.5 keeps 30 instead of heading toward 0.
		curve.SetInterpolation(0, KeyframeInterpolation.Tangent);
		curve.SetInterpolation(1, KeyframeInterpolation.Linear);
		curve.SetInterpolation(2, KeyframeInterpolation.Hold);
		curve.SetTangents(0, 0f, 4f);
		// With the slope 4 set on keyframe 0, the tangent segment lands at 15.5, half a unit above
		// the linear midpoint 15.
		Assert.Equal(15.5f, curve.Sample(0.5f));
		Assert.Equal(25f, curve.Sample(1.5f));
		Assert.Equal(30f, curve.Sample(2.5f));
		// Tangents read as zero until they are set.
		var noTangents = new Animation().AddTrack<CurveFloatAnimationTrack>();
		noTangents.SharedInterpolation = KeyframeInterpolation.Tangent;
		noTangents.InsertKeyFrame(0f, 0f);
		noTangents.InsertKeyFrame(10f, 1f);
		// With both tangents at zero the blend is symmetric, so halfway between 0 and 10 is
		// exactly 5.
		Assert.Equal(5f, noTangents.Sample(0.5f));

		// A vector track samples through the shared curve code.
		var curve3 = animation.AddTrack<CurveFloat3AnimationTrack>();
		curve3.SharedInterpolation = KeyframeInterpolation.Tangent;
		curve3.InsertKeyFrame(new float3(10f, 0f, 2f), 0f);
		curve3.InsertKeyFrame(new float3(20f, 4f, 2f), 1f);
		curve3.SetTangents(0, float3.Zero, new float3(4f, 0f, 0f));
		// x repeats the scalar case (15.5); y runs from 0 to 4 with no tangent, so its midpoint is
		// 2; z stays at 2. Switching to Linear gives 15 on x.
		Assert.Equal(new float3(15.5f, 2f, 2f), curve3.Sample(0.5f));
		curve3.SharedInterpolation = KeyframeInterpolation.Linear;
		Assert.Equal(new float3(15f, 2f, 2f), curve3.Sample(0.5f));
		// Set back to Tangent before encoding, so the decoded copy must still give 15.5 below.
		curve3.SharedInterpolation = KeyframeInterpolation.Tangent;

		var bytes = Encode(animation);
		var copy = Animation.Decode(new MemoryStream(bytes));
		Assert.Equal(animation.Tracks.Select(t => t.GetType()), copy.Tracks.Select(t => t.GetType()));
		Assert.Equal(bytes, Encode(copy));
		Assert.Equal(15f, ((RawFloatAnimationTrack)copy.Tracks[0]).Sample(0.75f));
		Assert.Null(((DiscreteStringAnimationTrack)copy.Tracks[1]).Sample(3f));
		Assert.Equal(15.5f, ((CurveFloatAnimationTrack)copy.Tracks[2]).Sample(0.5f));
		Assert.Equal(new float3(15.5f, 2f, 2f), ((CurveFloat3AnimationTrack)copy.Tracks[3]).Sample(0.5f));
	}

	// Vector, matrix and IntRect binary helpers, and the IntRect data-tree save/load.
	[Fact]
	public void BinaryHelpersRoundTrip()
	{
		var vector = new float3(1f, -2f, 3.5f);
		var matrix = new float4x4(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16);
		var rect = new IntRect(1, 2, 30, 40);
		var stream = new MemoryStream();
		var writer = new BinaryWriter(stream);
		writer.Write(vector);
		writer.Write(matrix);
		writer.Write(rect);
		// 12 bytes for three floats, 64 for sixteen, and 16 for the rectangle's four ints.
		Assert.Equal(12 + 64 + 16, stream.Length);

		stream.Position = 0;
		var reader = new BinaryReader(stream);
		Assert.Equal(vector, reader.Read3D_Single());
		Assert.Equal(matrix, reader.Read4x4MatrixSingle());
		Assert.Equal(rect, reader.ReadIntRect());

		Assert.Equal(rect, rect.Save().LoadIntRect());
	}

	[Fact]
	public void KeyframeLookupAtAndPastTheEnds()
	{
		var animation = new Animation();
		var discrete = animation.AddTrack<DiscreteIntAnimationTrack>();
		var curve = animation.AddTrack<CurveIntAnimationTrack>();
		Assert.Equal(-1, discrete.GetKeyframeIndex(1f));
		Assert.Equal(-1, curve.GetKeyframeIndex(1f));
		for (int i = 0; i < 3; i++)
		{
			discrete.InsertKeyFrame(i * 10, i);
			curve.InsertKeyFrame(i * 10, i);
		}

		// Discrete: the last keyframe strictly before the time.
		Assert.Equal(-1, discrete.GetKeyframeIndex(0f));
		Assert.Equal(0, discrete.GetKeyframeIndex(1f));
		Assert.Equal(2, discrete.GetKeyframeIndex(9f));
		// Before the first keyframe and after the last, Sample gives the first and last values,
		// even though the index at time 0 is -1.
		Assert.Equal(0, discrete.Sample(-1f));
		Assert.Equal(20, discrete.Sample(9f));

		// Curve: the last keyframe at or before the time; the ends hold their values.
		Assert.Equal(-1, curve.GetKeyframeIndex(-0.5f));
		Assert.Equal(0, curve.GetKeyframeIndex(0f));
		Assert.Equal(2, curve.GetKeyframeIndex(2f));
		Assert.Equal(2, curve.GetKeyframeIndex(9f));
		Assert.Equal(0, curve.Sample(-1f));
		Assert.Equal(20, curve.Sample(9f));

		// Raw: the index is clamped to the frames, the blend factor is not.
		var raw = animation.AddTrack<RawFloatAnimationTrack>();
		raw.Interval = 0.5f;
		raw.AppendFrame(0f);
		raw.AppendFrame(1f);
		// -0.2 / 0.5 is -0.4 frames: the index clamps to 0 but the lerp stays -0.4, rounded to
		// absorb float error. At 3 seconds, frame 6 clamps to the last frame 1, and Sample returns
		// that frame's value.
		raw.GetSampleIndex(-0.2f, out var index, out var lerp);
		Assert.Equal((0, -0.4f), (index, MathF.Round(lerp, 5)));
		raw.GetSampleIndex(3f, out index, out _);
		Assert.Equal(1, index);
		Assert.Equal(1f, raw.Sample(3f));

		// Integer frames beyond float precision come back exactly.
		var ints = animation.AddTrack<RawIntAnimationTrack>();
		// 16,777,217 is 2^24 + 1, the first integer a float cannot hold, so a path through float
		// would return a neighbouring value.
		ints.AppendFrame(16_777_217);
		ints.AppendFrame(16_777_219);
		Assert.Equal(16_777_217, ints.Sample(0f));
		var longs = animation.AddTrack<RawLongAnimationTrack>();
		longs.AppendFrame(16_777_217L);
		Assert.Equal(16_777_217L, longs.Sample(0f));
	}

	[Fact]
	public void DecodeRefusesNewerVersionAndTruncatedData()
	{
		var animation = new Animation();
		var discrete = animation.AddTrack<DiscreteFloatAnimationTrack>();
		for (int i = 0; i < 3; i++)
			discrete.InsertKeyFrame(i, i);
		var bytes = Encode(animation);

		var newer = (byte[])bytes.Clone();
		newer[0] = Animation.VERSION + 1;
		Assert.Throws<InvalidDataException>(() => Animation.Decode(new MemoryStream(newer)));

		// Three keyframes need at least 12 more bytes.
		Assert.Throws<InvalidDataException>(() => Animation.Decode(new MemoryStream(bytes, 0, bytes.Length - 13)));

		// A raw frame count past int.MaxValue.
		var stream = new MemoryStream();
		var writer = new BinaryWriter(stream);
		writer.Write7BitEncoded(Animation.VERSION);
		writer.Write7BitEncoded(1);
		writer.Write((byte)TrackType.Raw);
		writer.Write(typeof(float).FullName);
		writer.Write7BitEncoded((ulong)int.MaxValue + 1);
		writer.Write(1f);
		Assert.Throws<InvalidDataException>(() => Animation.Decode(new MemoryStream(stream.ToArray())));

		// A 7-bit number that never ends.
		Assert.Throws<InvalidDataException>(() => new BinaryReader(new MemoryStream(Enumerable.Repeat((byte)0xFF, 11).ToArray())).Read7BitEncoded());
	}
}
