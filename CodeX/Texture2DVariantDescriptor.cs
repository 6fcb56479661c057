/*
 * Describes one stored form of a 2D texture (compression, quality, width, height, mipmap
 * filtering, version). It converts to and from a query-style identifier string. FromIdentifier
 * reverses VariantIdentifier: ParseBase supplies the shared fields, and the width, height and
 * filtering keys are read here. GenerateChain halves both sides until the area fits.
 * GenerateLoadChain turns each step into an identifier string, while GenerateCloudChain builds
 * descriptors stamped with CURRENT_VERSION. Equality, hashing and alternative matching all add
 * width, height and filtering to the base comparison.
 */
using BaseX;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace CodeX
{
    public class Texture2DVariantDescriptor : TextureVariantDescriptor<Texture2DVariantDescriptor, BitmapMetadata>
    {
        // when making changes, increment the CURRENT_VERSION constant
        // this ensures old assets with pre-changes can't be used with the latest
        public const int CURRENT_VERSION = 2;

        [JsonProperty(PropertyName = "width")]
        [System.Text.Json.Serialization.JsonPropertyName("width")]
        public int Width { get; private set; }

        [JsonProperty(PropertyName = "height")]
        [System.Text.Json.Serialization.JsonPropertyName("height")]
        public int Height { get; private set; }

        [JsonProperty(PropertyName = "mipMapFiltering")]
        [System.Text.Json.Serialization.JsonPropertyName("mipMapFiltering")]
        [JsonConverter(typeof(StringEnumConverter))]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter))]
        public Filtering Filtering { get; protected set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public int MipMapCount => MipMaps ? Bitmap2DBase.MipmapLevelCount(new int2(Width, Height)) : 1;

        [System.Text.Json.Serialization.JsonIgnore]
        public override bool IsValid
        {
            get
            {
                if (!base.IsValid) return false;
                // Sides must be positive and at most 16384, inclusive, so 16384×1 passes. No
                // power-of-two rule applies here.
                if (Width <= 0 || Height <= 0) return false;
                if (Width > 16384 || Height > 16384) return false;
                // Any version up to CURRENT_VERSION (2) passes, so identifiers from older versions
                // stay valid.
                if (VariantVersion > CURRENT_VERSION) return false;

                return true;
            }
        }

        public override bool IsValidCloudVariant(BitmapMetadata metadata)
        {
            if (!base.IsValidCloudVariant(metadata)) return false;

            if (!IsValidCloudSize(metadata)) return false;
            return true;
        }

        /// <summary>
        /// Cloud variants only scale the source down: neither side may exceed the source's.
        /// </summary>
        private bool IsValidCloudSize(BitmapMetadata metadata)
        {
            return Width <= metadata.Width && Height <= metadata.Height;
        }

        public Texture2DVariantDescriptor() { }

        public Texture2DVariantDescriptor(TextureCompression compression, int compressionQuality, int width, int height, bool mipMaps, Filtering filtering, int version = CURRENT_VERSION) : base(compression, compressionQuality, mipMaps, version)
        {
            this.Width = width;
            this.Height = height;
            this.Filtering = filtering;
        }

        public override void EnsureCurrentVersion()
        {
            // Stamps the descriptor with CURRENT_VERSION, the same version GenerateCloudChain
            // writes.
            VariantVersion = CURRENT_VERSION;
        }

        public static Texture2DVariantDescriptor FromIdentifier(string identifier)
        {
            var dic = ParseBase(identifier, out var compression, out var quality, out var mipMapping, out var version);
            // When ParseBase yields no dictionary, a default descriptor is returned without
            // parsing further.
            if (dic == null) return new Texture2DVariantDescriptor();

            int width = 0, height = 0;
            // Bilinear is used when the identifier has no filtering key.
            Filtering filtering = Filtering.Bilinear;

            foreach (var v in dic)
            {
                var key = v.Key;
                var val = v.Value;

                switch (key)
                {
                    // Non-numeric sizes make int.Parse throw, unknown keys are skipped, and a
                    // missing side stays 0, which fails IsValid.
                    case "width": width = int.Parse(val); break;
                    case "height": height = int.Parse(val); break;
                    case "filtering":
                        // The enum name match ignores case, so "point" and "Point" parse alike;
                        // any unrecognized name throws instead of falling back to the default.
                        if (!Enum.TryParse<Filtering>(val, true, out filtering))
                        {
                            throw new ArgumentException("Invalid filtering: " + val);
                        }
                        break;
                }
            }

            return new Texture2DVariantDescriptor(compression, quality, width, height, mipMapping, filtering, version);
        }

        [System.Text.Json.Serialization.JsonIgnore]
        public override string VariantIdentifier
        {
            get
            {
                return GenerateVariantIdentifier(Width, Height, MipMaps);
            }
        }

        private string GenerateVariantIdentifier(int width, int height, bool mips)
        {
            // Original-asset requests have no identifier; load chains record them as a null entry.
            if (OriginalAsset) return null;
            string v = "";
            // The version key appears only above zero. The filtering key comes last, and
            // FromIdentifier reads it back by name.
            if (VariantVersion > 0) v = $"version={VariantVersion}&";
            return $"{v}compression={TextureCompression}&quality={CompressionQuality}" + $"&width={width}&height={height}&mips={mips}&filtering={Filtering}";
        }

        public override bool Equals(object obj) => obj is Texture2DVariantDescriptor other && Equals(other);

        public override bool Equals(Texture2DVariantDescriptor other, VersionComparison versionComparison)
        {
            if (!base.Equals(other, versionComparison)) return false;
            // Filtering takes part in equality, so two descriptors that differ only in filtering
            // are not equal.
            return Width == other.Width && Height == other.Height && Filtering == other.Filtering;
        }

        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            // Each field compared in Equals is folded in with the same multiplier, keeping equal
            // descriptors' hashes equal.
            hashCode = (hashCode * -1521134295) + Width.GetHashCode();
            hashCode = (hashCode * -1521134295) + Height.GetHashCode();
            hashCode = (hashCode * -1521134295) + Filtering.GetHashCode();
            return hashCode;
        }

        public override string ToString()
        {
            // Gives a readable label for logs and display, not the identifier used for lookups.
            if (OriginalAsset) return "Original Asset";

            return $"Compression: {TextureCompression}, Quality: {CompressionQuality}, Width: {Width}, Height: {Height}, Mipmaps: {MipMaps}, Filtering: {Filtering}";
        }

        /// <summary>
        /// The default equality comparer settles null operands itself before any Equals call.
        /// </summary>
        public static bool operator ==(Texture2DVariantDescriptor left, Texture2DVariantDescriptor right) => EqualityComparer<Texture2DVariantDescriptor>.Default.Equals(left, right);

        public static bool operator !=(Texture2DVariantDescriptor left, Texture2DVariantDescriptor right) => !(left == right);

        delegate void ChainSegmentGenerator(int width, int height, bool mips);

        public override void GenerateLoadChain(List<string> chain)
        {
            if (OriginalAsset)
            {
                chain.Add(null);
                return;
            }

            GenerateChain((width, height, mips) => chain.Add(GenerateVariantIdentifier(width, height, mips)));
        }

        public override float GetAlternativeScore(Texture2DVariantDescriptor other)
        {
            // Adds the filtering enum's numeric gap to the base score, measured as the other
            // descriptor's value minus this one's.
            return base.GetAlternativeScore(other) + ((int)other.Filtering - (int)Filtering);
        }

        public override List<Texture2DVariantDescriptor> GenerateCloudChain()
        {
            if (OriginalAsset) throw new Exception("Cannot generate cloud chain for original asset request");

            var result = new List<Texture2DVariantDescriptor>();
            GenerateChain((width, height, mips) =>
            {
                // Each step keeps this descriptor's compression, quality and filtering but is
                // stamped with CURRENT_VERSION.
                result.Add(new Texture2DVariantDescriptor(TextureCompression, CompressionQuality, width, height, mips, Filtering, CURRENT_VERSION));
            });

            return result;
        }

        private void GenerateChain(ChainSegmentGenerator onGeneratedSegment)
        {
            // Example: 1024×512 has an area of 524288, and the later steps have 131072 and 32768;
            // all exceed 16384, so those steps get no mips. 128×64 has an area of 8192, which
            // fits, so that step can carry mips and ends the loop, giving four steps.
            if (MipMaps)
            {
                var curWidth = Width;
                var curHeight = Height;

                bool largeEnough;
                do
                {
                    largeEnough = curWidth * curHeight <= 16384;
                    // Raw compressions never get mips, even on the final step.
                    bool mips = TextureCompression.IsRaw() ? false : largeEnough;

                    int2 currentRes = new int2(curWidth, curHeight);
                    onGeneratedSegment(currentRes.x, currentRes.y, mips);
                    // Both sides halve by integer division, so a thin image can reach a side of 0.
                    // An area of 0 fits, which also ends the loop.
                    curWidth /= 2;
                    curHeight /= 2;
                }
                while (!largeEnough);
            }
            else
            {
                // Without mipmaps the chain is just the requested resolution.
                onGeneratedSegment(Width, Height, false);
            }
        }

        public override bool IsPotentialAlternative(Texture2DVariantDescriptor other, TextureCompression? requireCompression = null)
        {
            // Only exact resolution matches are considered before the base checks run.
            if (Width != other.Width || Height != other.Height) return false;

            return base.IsPotentialAlternative(other, requireCompression);
        }
    }
}
