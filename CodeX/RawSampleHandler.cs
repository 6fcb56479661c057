namespace CodeX
{
	/// <summary>
	/// Receives one channel of the frame at index.
	/// </summary>
	public delegate void RawSampleHandler(int index, int channel, float sample);
}
