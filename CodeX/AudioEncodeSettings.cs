namespace CodeX
{
	/// <summary>
	/// The format a clip is encoded to. Channels and SampleRate are taken from the clip being
	/// encoded (UpdateFrom); the subclass picks the encoder and the file extension.
	/// </summary>
	public abstract class AudioEncodeSettings
	{
		public ChannelConfiguration Channels { get; set; }
		public int SampleRate { get; set; }

		/// <summary>
		/// The file extension, without the dot.
		/// </summary>
		public abstract string Extension { get; }

		public void UpdateFrom(AudioX audio)
		{
			Channels = audio.Channels;
			SampleRate = audio.SampleRate;
		}

		public override bool Equals(object obj)
		{
			return obj is AudioEncodeSettings other && other.GetType() == GetType() &&
				other.Channels == Channels && other.SampleRate == SampleRate;
		}
	}
}
