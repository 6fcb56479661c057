namespace CodeX
{
	/// <summary>
	/// Returns the processed frame for the frame at index.
	/// </summary>
	public delegate S SampleFilter<S>(int index, S sample) where S : unmanaged, IAudioSample<S>;
}
