namespace CodeX
{
	/// <summary>
	/// WAV holding 32-bit float samples, so the clip's samples are stored unchanged.
	/// </summary>
	public class WavEncodeSettings : AudioEncodeSettings
	{
		public override string Extension => "wav";
	}
}
