// Placeholder for the CSCore library: the code only names its namespace in a `using`;
// decoding is done by CodeX.CSCoreSampleDecoder over NAudio.Core and NVorbis.
namespace CSCore
{
    internal static class CSCorePlaceholder { }
}
