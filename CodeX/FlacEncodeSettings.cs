namespace CodeX
{
	/// <summary>
	/// FLAC holding 16-bit samples.
	/// </summary>
	public class FlacEncodeSettings : AudioEncodeSettings
	{
		public override string Extension => "flac";
	}
}
