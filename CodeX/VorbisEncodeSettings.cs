namespace CodeX
{
	public class VorbisEncodeSettings : AudioEncodeSettings
	{
		/// <summary>
		/// The variable bitrate quality, from -0.1 (smallest) to 1 (best).
		/// </summary>
		public float Quality { get; set; } = 0.5f;

		public override string Extension => "ogg";

		public override bool Equals(object obj)
		{
			return base.Equals(obj) && ((VorbisEncodeSettings)obj).Quality == Quality;
		}
	}
}
