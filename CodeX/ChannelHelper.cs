/*
 * Extension methods turn a ChannelConfiguration into its channel count and into the struct type
 * that holds one frame, using two matching switches over the four layouts. Both throw
 * ArgumentException for any other value, such as an out-of-range integer cast to the enum, so a
 * new layout needs a case in each switch.
 */
using System;

namespace CodeX
{
	public static class ChannelHelper
	{
		public static int ChannelCount(this ChannelConfiguration channels)
		{
			switch (channels)
			{
				case ChannelConfiguration.Mono:
					// Each count comes from the matching sample struct's constant, which keeps the
					// two methods consistent.
					return MonoSample.CHANNEL_COUNT;
				case ChannelConfiguration.Stereo:
					return StereoSample.CHANNEL_COUNT;
				case ChannelConfiguration.Quad:
					return QuadSample.CHANNEL_COUNT;
				case ChannelConfiguration.Surround51:
					return Surround51Sample.CHANNEL_COUNT;
				default:
					throw new ArgumentException("Unsupported channel configuration: " + channels);
			}
		}

		/// <summary>
		/// The frame struct that holds one sample of every channel of the configuration.
		/// </summary>
		public static Type SampleType(this ChannelConfiguration channels)
		{
			switch (channels)
			{
				case ChannelConfiguration.Mono:
					return typeof(MonoSample);
				case ChannelConfiguration.Stereo:
					return typeof(StereoSample);
				case ChannelConfiguration.Quad:
					return typeof(QuadSample);
				case ChannelConfiguration.Surround51:
					return typeof(Surround51Sample);
				default:
					throw new ArgumentException("Unsupported channel configuration: " + channels);
			}
		}
	}
}
