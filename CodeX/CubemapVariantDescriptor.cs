/*
 * Describes one stored form of a cubemap texture (compression, quality, face size, mipmaps,
 * version) and turns it into a query-style identifier string or back again. FromIdentifier parses
 * the shared fields through ParseBase and reads only the size key here. GenerateChain walks the
 * face size down by halves. GenerateLoadChain turns each step into an identifier string, and
 * GenerateCloudChain turns each step into a new descriptor. An original-asset request is handled
 * apart: it yields a null identifier and cannot produce a cloud chain.
 */
using BaseX;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CodeX
{
    public class CubemapVariantDescriptor : TextureVariantDescriptor<CubemapVariantDescriptor, CubemapMetadata>
    {
        // when making changes, increment the CURRENT_VERSION constant
        // this ensures old assets with pre-changes can't be used with the latest
        public const int CURRENT_VERSION = 0;

        /// <summary>
        /// Edge length of one face; the chain treats the full cubemap as six faces of Size by Size.
        /// </summary>
        [JsonProperty(PropertyName = "size")]
        [System.Text.Json.Serialization.JsonPropertyName("size")]
        public int Size { get; private set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public int MipMapCount => MipMaps ? Bitmap2DBase.MipmapLevelCount(new int2(Size, Size)) : 1;

        public override bool IsValid
        {
            get
            {
                if (!base.IsValid) return false;
                // Size must be a positive power of two strictly below 16384, so 8192 passes but
                // 16384 and 300 fail.
                if (Size <= 0) return false;
                if (Size >= 16384) return false;
                if (!MathX.IsPowerOfTwo(Size)) return false;
                // Only version 0 is accepted, which matches what EnsureCurrentVersion and
                // GenerateCloudChain produce.
                if (VariantVersion > 0) return false;
                // These four compressed formats are rejected for cubemaps even when the base
                // validity check passes.
                if (TextureCompression == TextureCompression.BC3nm_Crunched || TextureCompression == TextureCompression.BC3nm_LZMA) return false;
                if (TextureCompression == TextureCompression.BC1_Crunched || TextureCompression == TextureCompression.BC3_Crunched) return false;

                return true;
            }
        }

        public override bool IsValidCloudVariant(CubemapMetadata metadata)
        {
            if (!base.IsValidCloudVariant(metadata)) return false;

            // mipmaps are requested, but the original cubemap has none
            if (MipMaps && !metadata.MipMaps)
            {
                return false;
            }

            return true;
        }

        public CubemapVariantDescriptor() { }

        public CubemapVariantDescriptor(TextureCompression compression, int compressionQuality, int size, bool mipmaps, int version = CURRENT_VERSION) : base(compression, compressionQuality, mipmaps, version)
        {
            Size = size;
        }

        [System.Text.Json.Serialization.JsonIgnore]
        public override string VariantIdentifier
        {
            get
            {
                return GenerateVariantIdentifier(Size, MipMaps);
            }
        }

        private string GenerateVariantIdentifier(int size, bool mips)
        {
            // An original-asset request has no identifier, and load chains record it as a null
            // entry.
            if (OriginalAsset) return null;
            string v = "";
            // The version key is written only above zero, so version-0 identifiers have no version
            // key and parse back through FromIdentifier's version output.
            if (VariantVersion > 0) v = $"version={VariantVersion}&";
            return $"{v}compression={TextureCompression}&quality={CompressionQuality}" + $"&size={size}" + $"&mips={mips}";
        }

        public override void EnsureCurrentVersion()
        {
            VariantVersion = 0;
        }

        public static CubemapVariantDescriptor FromIdentifier(string identifier)
        {
            var dic = ParseBase(identifier, out var compression, out var quality, out var mipMapping, out var version);
            // When ParseBase yields no dictionary, a default descriptor is returned rather than an
            // exception thrown.
            if (dic == null) return new CubemapVariantDescriptor();

            int size = 0;

            foreach (var v in dic)
            {
                var key = v.Key;
                var val = v.Value;

                switch (key)
                {
                    // A non-numeric size makes int.Parse throw, and unknown keys are ignored. A
                    // missing size stays 0, and the result then fails IsValid.
                    case "size": size = int.Parse(val); break;
                }
            }

            return new CubemapVariantDescriptor(compression, quality, size, mipMapping, version);
        }

        public override bool Equals(CubemapVariantDescriptor other, VersionComparison versionComparison)
        {
            if (!base.Equals(other, versionComparison)) return false;
            return Size == other.Size;
        }

        public override bool Equals(object obj) => obj is CubemapVariantDescriptor other && Equals(other);

        public static bool operator ==(CubemapVariantDescriptor left, CubemapVariantDescriptor right) => EqualityComparer<CubemapVariantDescriptor>.Default.Equals(left, right);

        public static bool operator !=(CubemapVariantDescriptor left, CubemapVariantDescriptor right) => !(left == right);

        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            // Mixes the base hash with Size, matching Equals, which also compares only the base
            // fields and Size.
            hashCode = (hashCode * -1521134295) + Size.GetHashCode();
            return hashCode;
        }

        public override List<CubemapVariantDescriptor> GenerateCloudChain()
        {
            if (OriginalAsset) throw new Exception("Cannot generate cloud chain for original asset request");

            var result = new List<CubemapVariantDescriptor>();
            GenerateChain((size, mips) =>
            {
                // Cloud descriptors are always created at version 0.
                result.Add(new CubemapVariantDescriptor(TextureCompression, CompressionQuality, size, mips, 0));
            });
            return result;
        }

        public override void GenerateLoadChain(List<string> chain)
        {
            if (OriginalAsset)
            {
                chain.Add(null);
                return;
            }

            GenerateChain((size, mips) =>
            {
                chain.Add(GenerateVariantIdentifier(size, mips));
            });
        }

        delegate void ChainSegmentGenerator(int size, bool mips);

        private void GenerateChain(ChainSegmentGenerator onGeneratedSegment)
        {
            if (MipMaps)
            {
                // Example: Size 256 gives 256²·6 = 393216, then 98304 and 24576, all above 16384,
                // so those steps get no mips. At 32, 32²·6 = 6144 fits, so that step can carry
                // mips and ends the loop. The result is four steps: 256, 128, 64, 32.
                var curSize = Size;
                bool largeEnough;
                do
                {
                    //calculate combined size for all 6 faces and make sure it is at most 16384
                    largeEnough = curSize * curSize * 6 <= 16384;
                    // Raw compressions never get mips, even on the final step.
                    bool mips = TextureCompression.IsRaw() ? false : largeEnough;

                    onGeneratedSegment(curSize, mips);
                    // Integer halving; the loop ends once a step fits, so each size is emitted
                    // once.
                    curSize /= 2;
                }
                while (!largeEnough);
            }
            else
            {
                // Without mipmaps the chain is the single requested size.
                onGeneratedSegment(Size, false);
            }
        }
    }
}
