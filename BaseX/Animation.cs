using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BaseX;

/// <summary>
/// A set of animation tracks, encoded and decoded as one. Its tracks can't be changed while it is
/// being encoded.
/// </summary>
public class Animation
{
	/// <summary>
	/// Written ahead of the tracks; Decode refuses data of a newer version.
	/// </summary>
	public const int VERSION = 0;

	private readonly List<AnimationTrack> tracks = new List<AnimationTrack>();

	private readonly LockCounter encoders = new LockCounter();

	public IReadOnlyList<AnimationTrack> Tracks => tracks;

	/// <summary>
	/// Adds a new, empty track of the given class to this animation.
	/// </summary>
	public T AddTrack<T>() where T : AnimationTrack, new()
	{
		CheckModification();
		var track = new T { Animation = this };
		tracks.Add(track);
		return track;
	}

	/// <summary>
	/// Called by the tracks before every change; throws while the animation is being encoded.
	/// </summary>
	public void CheckModification()
	{
		if (encoders.Count > 0)
			throw new InvalidOperationException("The animation can't be modified while it is being encoded");
	}

	/// <summary>
	/// Writes the version, the track count, then each track as its kind, its frame type's name and
	/// its own data.
	/// </summary>
	public void Encode(Stream stream)
	{
		encoders.Increment();
		try
		{
			using var bw = new BinaryWriter(stream, Encoding.UTF8, true);
			bw.Write7BitEncoded((ulong)VERSION);
			bw.Write7BitEncoded((ulong)tracks.Count);
			foreach (var track in tracks)
			{
				bw.Write((byte)track.TrackType);
				bw.Write(track.FrameType.FullName);
				track.Encode(bw);
			}
		}
		finally
		{
			encoders.Decrement();
		}
	}

	/// <summary>
	/// Reads an animation written by Encode. The track classes come from the type maps, so only the
	/// frame types they list can be loaded.
	/// </summary>
	public static Animation Decode(Stream stream)
	{
		using var br = new BinaryReader(stream, Encoding.UTF8, true);
		var version = br.Read7BitEncoded();
		if (version > VERSION)
			throw new InvalidDataException("Unsupported animation version: " + version);
		var animation = new Animation();
		var count = br.Read7BitEncoded();
		for (ulong i = 0; i < count; i++)
		{
			var trackType = (TrackType)br.ReadByte();
			var name = br.ReadString();
			var frameType = typeof(Animation).Assembly.GetType(name) ?? typeof(object).Assembly.GetType(name)
				?? throw new InvalidDataException("Unknown frame type: " + name);
			var track = (AnimationTrack)Activator.CreateInstance(GetTrackClass(trackType, frameType));
			track.Animation = animation;
			animation.tracks.Add(track);
			track.Decode(br);
		}
		return animation;
	}

	private static Type GetTrackClass(TrackType trackType, Type frameType)
	{
		switch (trackType)
		{
			case TrackType.Raw:
				return RawAnimationTrackTypes.GetTrackType(frameType);
			case TrackType.Discrete:
				return DiscreteAnimationTrackTypes.GetTrackType(frameType);
			case TrackType.Curve:
				// Each curve class derives straight from CurveAnimationTrack of its frame type.
				var curveBase = typeof(CurveAnimationTrack<>).MakeGenericType(frameType);
				return typeof(Animation).Assembly.GetTypes().First(t => t.BaseType == curveBase);
			default:
				throw new InvalidDataException("Unknown track type: " + trackType);
		}
	}
}
