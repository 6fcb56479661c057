namespace CodeX
{
	/// <summary>
	/// One frame of audio: a sample for every channel, stored as consecutive floats so a float
	/// buffer can be reinterpreted as frames in place.
	/// </summary>
	public interface IAudioSample<T> where T : unmanaged, IAudioSample<T>
	{
		int ChannelCount { get; }
		ChannelConfiguration Channels { get; }

		/// <summary>
		/// The largest absolute amplitude among the channels.
		/// </summary>
		float AbsoluteAmplitude { get; }

		float this[int channel] { get; }

		T SetChannel(int channel, float value);

		T Multiply(float value);
		T Bias(float value);
		T Add(T sample);
		T Subtract(T sample);
		T LerpTo(T next, float lerp);

		MonoSample ToMono();
		StereoSample ToStereo();
		QuadSample ToQuad();
		Surround51Sample ToSurround51();
	}
}
