/*
 * Checks the BaseX value types and helpers against results worked out by hand. It covers vector,
 * matrix and quaternion arithmetic, quaternion quantization and Euler round trips, colour hex, HSV
 * and profile conversion, text parse and format, small pooled and concurrent collections, and
 * delta-coded binary sequences. Each test builds its own inputs, and no state is shared between
 * tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BaseX;
using Xunit;

namespace CodeX.Tests;

public class BaseXMathTests
{
	/// <summary>
	/// Compares by the length of the difference vector, not component by component, so the
	/// rotations below can be checked despite float rounding.
	/// </summary>
	private static void Near(float3 expected, float3 actual)
	{
		Assert.True((expected - actual).Magnitude < 1e-5f, $"{expected} != {actual}");
	}

	// Vector, matrix and quaternion arithmetic with MathX.
	[Fact]
	public void VectorMatrixQuaternionArithmetic()
	{
		var a = new float3(1f, 2f, 3f);
		var b = new float3(4f, 5f, 6f);
		Assert.Equal(new float3(5f, 7f, 9f), a + b);
		Assert.Equal(32f, MathX.Dot(a, b));
		// (2·6−3·5, 3·4−1·6, 1·5−2·4) = (−3, 6, −3); the dot product above is 4+10+18 = 32.
		Assert.Equal(new float3(-3f, 6f, -3f), MathX.Cross(a, b));
		Assert.Equal(1f, new float3(3f, 0f, 4f).Normalized.Magnitude, 5);

		var m = new float2x2(1f, 2f, 3f, 4f);
		// Element-wise midpoint of the two matrices: (1+5)/2 = 3, (2+6)/2 = 4, and so on.
		Assert.Equal(new float2x2(3f, 4f, 5f, 6f), MathX.Lerp(m, new float2x2(5f, 6f, 7f, 8f), 0.5f));

		// In this library's handedness, a 90° turn about Up takes Forward to Right. Halfway
		// through the Slerp the turn is 45°, which gives (√0.5, 0, √0.5).
		var q = floatQ.AxisAngle(float3.Up, 90f);
		var rotated = q * float3.Forward;
		Near(float3.Right, rotated);
		var half = MathX.Slerp(floatQ.Identity, q, 0.5f);
		Near(new float3(MathF.Sqrt(0.5f), 0f, MathF.Sqrt(0.5f)), half * float3.Forward);

		Assert.Equal(2.5f, MathX.Lerp(0f, 10f, 0.25f));
		// t = 2 is clamped, so the result stays at 10 rather than extrapolating to 20.
		Assert.Equal(10f, MathX.Lerp(0f, 10f, 2f));
		Assert.Equal(1f, MathX.Repeat(5f, 2f));
		Assert.Equal(0.5f, MathX.PingPong(1.5f, 1f));
		Assert.Equal(2f, MathX.Clamp(5f, 0f, 2f));
		// Negative inputs wrap into range: Repeat(−1, 4) gives 3. PingPong with length 2 repeats
		// every 4, so −3 lands on 1.
		Assert.Equal(3, MathX.Repeat(-1, 4));
		Assert.Equal(1, MathX.PingPong(-3, 2));
	}

	[Fact]
	public void QuaternionQuantizationRoundTripsWithinTheStepSize()
	{
		var q = floatQ.AxisAngle(new float3(1f, 2f, 3f), 50f);
		var packed = MathX.QuantizeQuaternion(q, 16);
		var back = MathX.DequantizeQuaternion(packed, 16);
		// The absolute dot product is used because q and −q are the same rotation, so the
		// dequantized value may come back with either sign.
		Assert.True(MathF.Abs(MathX.Dot(q, back)) > 0.9999f, back.ToString());
	}

	[Fact]
	public void EulerAnglesRoundTrip()
	{
		var q = doubleQ.Euler(20.0, 30.0, 40.0);
		// EulerAnglesRad is in radians, while Euler took degrees, so the result is scaled by 180/π
		// before comparing.
		var e = q.EulerAnglesRad * (180.0 / Math.PI);
		Assert.True(MathX.Approximately(e, new double3(20.0, 30.0, 40.0), 1e-6), e.ToString());
	}

	// Colour edits and profile conversion.
	[Fact]
	public void ColorHsvHexAndProfileConversion()
	{
		var red = color.FromHexCode("#FF0000");
		Assert.Equal(new color(1f, 0f, 0f, 1f), red);
		// Hue is a fraction of a full turn: 1/3 is 120°, which moves pure red to pure green.
		var green = red.SetHue(1f / 3f);
		Assert.True(MathX.Approximately(green, new color(0f, 1f, 0f, 1f)), green.ToString());
		Assert.Equal(0.5f, red.SetValue(0.5f).r, 5);
		Assert.Equal("#00FF00", green.ToHexString());
		// With eight digits the last pair is alpha: 0x40 = 64, so alpha is 64/255.
		Assert.True(color.FromHexCode("80FF0040", out var withAlpha));
		Assert.Equal(64 / 255f, withAlpha.a, 5);
		// A five-digit code is neither six nor eight digits, so it is refused.
		Assert.False(color.FromHexCode("#12345", out _));

		var srgb = new colorX(new color(0.5f, 0.5f, 0.5f, 0.5f), ColorProfile.sRGB);
		var linear = srgb.LinearColor;
		// The sRGB curve takes 0.5 to about 0.21404 in linear space, while alpha is passed through
		// uncurved.
		Assert.Equal(0.21404f, linear.r, 4);
		Assert.Equal(0.5f, linear.a);
		// Lerping across profiles yields a Linear result. Black is 0 in linear space, so the red
		// channel is half of the sRGB grey's linear red.
		var mixed = MathX.Lerp(srgb, new colorX(color.Black, ColorProfile.Linear), 0.5f);
		Assert.Equal(ColorProfile.Linear, mixed.profile);
		Assert.Equal(linear.r / 2f, mixed.LinearColor.r, 5);
	}

	// Parse and format of values.
	[Fact]
	public void ParseAndFormatValues()
	{
		var v = new uint2(15u, 7u);
		Assert.Equal("[15; 7]", v.ToString());
		Assert.Equal(v, uint2.Parse(v.ToString(), System.Globalization.CultureInfo.InvariantCulture));
		Assert.True(uint2.TryParse("[15; 7]", out var parsed));
		Assert.Equal(v, parsed);
		Assert.False(uint2.TryParse("[15]", out _));
		// Both a missing component and a non-numeric component make TryParse fail rather than
		// throw.
		Assert.False(uint2.TryParse("[1; x]", out _));

		Assert.True(color.TryParse("[0.25; 0.5; 0.75; 1]", out var c));
		Assert.Equal(new color(0.25f, 0.5f, 0.75f, 1f), c);

		var q = new doubleQ(0.0, 0.0, 0.7071067811865476, 0.7071067811865476);
		Assert.True(doubleQ.TryParse(q.ToString(), out var q2));
		Assert.Equal(q, q2);
		// The same components without the surrounding brackets are rejected.
		Assert.False(doubleQ.TryParse("0; 0; 0; 1", out _));

		Number n = 7;
		// Int 7 divided by a double Number gives the double 3.5, not integer division.
		Assert.Equal((Number)3.5, n / (Number)2.0);
		// A default Number reads as Int 0, and equal values of other types hash alike.
		Assert.Equal("0", default(Number).ToString());
		Assert.Single(new HashSet<Number> { 2, 2.0 });
		// The low 4 bits of 5, most significant first.
		Assert.Equal("0101", 5UL.BitsToString(4));
	}

	// Pooled and concurrent collections.
	[Fact]
	public void PooledAndConcurrentCollections()
	{
		var list = new SlimPoolList<int>();
		list.Add(1);
		// One item is held inline; the third Add below moves the list to multi-item storage.
		Assert.True(list.HasSingleItem);
		list.Add(2);
		list.Add(3);
		Assert.True(list.UsesMultiItemStorage);
		Assert.Equal(3, list.Count);
		// Removes the values 1 and 2, leaving only 3, so the list reports a single item again.
		list.Remove(1);
		list.Remove(2);
		Assert.True(list.HasSingleItem);
		Assert.Equal(3, list[0]);
		list.Clear();
		Assert.Empty(list);

		var set = new SpinHashSet<int>();
		var stack = new SpinStack<int>();
		// 1000 parallel writes, but i % 100 yields only 100 distinct set members, while the stack
		// keeps all 1000 pushes.
		System.Threading.Tasks.Parallel.For(0, 1000, i => { set.Add(i % 100); stack.Push(i); });
		Assert.Equal(100, set.Count);
		Assert.Equal(1000, stack.Count);
		Assert.True(stack.TryPop(out _));

		var interleaved = new InterleavedArray<float>(4, 2);
		interleaved[3, 1] = 5f;
		// Element [3, 1] with stride 2 is flat index 3·2 + 1 = 7.
		Assert.Equal(5f, interleaved[7]);

		var counter = new LockCounter();
		counter.Increment();
		counter.Increment();
		counter.Decrement();
		Assert.Equal(1, counter.Count);
	}

	// Delta-coded sequences.
	[Fact]
	public void DeltaCodedSequenceRoundTrips()
	{
		var ms = new MemoryStream();
		var values = new List<ulong> { 100, 105, 107, 100000 };
		new BinaryWriter(ms).WriteDeltaCodedSequence(values);
		// The 7 bytes expected are one for the count, one each for the deltas 100, 5 and 2, and
		// three for 99893, which needs three 7-bit groups since 16384 ≤ 99893 < 2097152.
		Assert.Equal(1 + 1 + 1 + 1 + 3, ms.Length);
		// Rewinds so the reader starts at the count the writer put first.
		ms.Position = 0;
		var read = new List<ulong>();
		new BinaryReader(ms).ReadDeltaCodedSequence(read);
		Assert.Equal(values, read);
	}
}
