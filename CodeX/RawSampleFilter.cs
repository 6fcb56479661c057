namespace CodeX
{
	/// <summary>
	/// Returns the processed value of one channel of the frame at index.
	/// </summary>
	public delegate float RawSampleFilter(int index, int channel, float sample);
}
