// Stand-in for crunch.NET's crn_format (the formats the code names); no crunch codec is served.
namespace crunch.NET
{
	public enum crn_format
	{
		cCRNFmtDXT1,
		cCRNFmtDXT5,
		cCRNFmtDXT5_CCxY,
		cCRNFmtDXT5_xGxR,
		cCRNFmtDXT5_xGBR,
		cCRNFmtDXT5_AGBR,
		cCRNFmtDXT5A,
		cCRNFmtETC2,
		cCRNFmtETC2A,
		cCRNFmtETC2AS
	}
}
