namespace CodeX
{
	/// <summary>
	/// Receives the frame at index.
	/// </summary>
	public delegate void SampleHandler<S>(int index, S sample) where S : unmanaged, IAudioSample<S>;
}
