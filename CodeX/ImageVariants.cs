/*
 * Computes and stores descriptive metadata for 2D images and cubemaps: size, source format, and
 * how much colour and alpha detail the pixels actually use. Each GenerateMetadata path loads the
 * image and calls InitGeneration to reset the version and detail levels. It then feeds pixels one
 * by one to UpdateColorData in the shared base class, which only ever raises ColorData and
 * AlphaData. Scanning stops early once a pixel shows the most detail the texture format can hold.
 * Both JSON libraries are given matching property names, so either can read or write the same
 * fields.
 */
using BaseX;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Text.Json.Serialization;

namespace CodeX
{
	[JsonObject(MemberSerialization.OptIn)]
	public class BitmapMetadata : ImageMetadataBase
	{
		/// <summary>
		/// Written into MetadataVersion through LatestVersion by InitGeneration; stored metadata
		/// with a different version makes IsLatestVersion false.
		/// </summary>
		public const int METADATA_VERSION = 1;

		[JsonProperty(PropertyName = "width")]
		[JsonPropertyName("width")]
		public int Width { get; set; }

		[JsonProperty(PropertyName = "height")]
		[JsonPropertyName("height")]
		public int Height { get; set; }

		[JsonProperty(PropertyName = "baseFormat")]
		[JsonPropertyName("baseFormat")]
		public string BaseFormat { get; set; }

		/// <summary>
		/// Derived from the class constant rather than stored, so both serializers skip it.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public override int LatestVersion => METADATA_VERSION;

		public override void CopyFrom(IAssetMetadata metadata)
		{
			// The pattern variable is typed BitmapMetadata, so this call binds to the more
			// specific overload below rather than recursing; any other type, and null, throws.
			if (metadata is BitmapMetadata bitmapMetadata)
				CopyFrom(bitmapMetadata);
			else
				throw new Exception("Source metadata is not correct type: " + metadata);
		}

		public void CopyFrom(BitmapMetadata metadata)
		{
			// Base fields (identifier, version, colour and alpha data) are copied first, then the
			// bitmap-specific ones.
			base.CopyFrom(metadata);
			Width = metadata.Width;
			Height = metadata.Height;
			BaseFormat = metadata.BaseFormat;
		}

		public static BitmapMetadata GenerateMetadata(string file)
		{
			// Only this overload sets AssetIdentifier, to the path it was given; metadata built
			// straight from a Bitmap2D leaves it unset.
			var metadata = GenerateMetadata(Bitmap2D.Load(file));
			metadata.AssetIdentifier = file;
			return metadata;
		}

		public static BitmapMetadata GenerateMetadata(Bitmap2D bitmap)
		{
			var meta = new BitmapMetadata();
			meta.InitGeneration();
			meta.BaseFormat = bitmap.OriginalFormat;
			meta.Width = bitmap.Size.x;
			meta.Height = bitmap.Size.y;

			bool max = false;

			var format = bitmap.Format;

			// Row-major scan whose early stop is judged on the current pixel alone, not on the
			// accumulated levels, so an image whose full detail is spread over different pixels is
			// scanned to the end; a zero-sized image leaves NoColor and NoAlpha.
			for (int y = 0; y < bitmap.Size.y && !max; y++)
			{
				for (int x = 0; x < bitmap.Size.x; x++)
				{
					var color = bitmap[x, y];
					if (meta.UpdateColorData(in color, format))
					{
						max = true;
						break;
					}
				}
				if (max) break;
			}
			return meta;
		}
	}

	[JsonObject(MemberSerialization.OptIn)]
	public class CubemapMetadata : ImageMetadataBase
	{
		public const int METADATA_VERSION = 1;

		[JsonProperty(PropertyName = "size")]
		[JsonPropertyName("size")]
		public int Size { get; set; }

		[JsonProperty(PropertyName = "mipmaps")]
		[JsonPropertyName("mipmaps")]
		public bool MipMaps { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public override int LatestVersion => METADATA_VERSION;

		public override void CopyFrom(IAssetMetadata metadata)
		{
			if (metadata is CubemapMetadata cubemapMetadata)
				CopyFrom(cubemapMetadata);
			else
				throw new Exception("Source metadata is not correct type: " + metadata);
		}

		public void CopyFrom(CubemapMetadata metadata)
		{
			base.CopyFrom(metadata);
			Size = metadata.Size;
			MipMaps = metadata.MipMaps;
		}

		public static CubemapMetadata GenerateMetadata(string file)
		{
			var metadata = GenerateMetadata(BitmapCube.Load(file));
			metadata.AssetIdentifier = file;
			return metadata;
		}

		public static CubemapMetadata GenerateMetadata(BitmapCube cube)
		{
			var meta = new CubemapMetadata();
			meta.InitGeneration();
			// Only Size.x is recorded, and it bounds both loops below, so each face is scanned as
			// a Size by Size square.
			meta.Size = cube.Size.x;
			meta.MipMaps = cube.HasMipMaps;

			bool max = false;

			var format = cube.Format;

			// Faces
			for (int face = 0; face < 6; face++)
			{
				// Height
				for (int y = 0; y < meta.Size; y++)
				{
					// Width
					for (int x = 0; x < meta.Size; x++)
					{
						// Face indices 0 to 5 are cast to BitmapCube.Face; when UpdateColorData
						// reports the format's maximum, the max flag unwinds the width, height and
						// face loops in turn.
						var color = cube[x, y, (BitmapCube.Face)face];
						if (meta.UpdateColorData(in color, format))
						{
							max = true;
							break;
						}
					}
					if (max) break;
				}
				if (max) break;
			}

			return meta;
		}
	}

	public abstract class ImageMetadataBase : IAssetMetadata
	{
		/// <summary>
		/// One 8-bit colour step; red within this of both green and blue counts as grey.
		/// </summary>
		private const float MAX_COLOR_DISTANCE = 1f / 255f;

		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public abstract int LatestVersion { get; }

		public abstract void CopyFrom(IAssetMetadata metadata);

		[JsonProperty(PropertyName = "metadataVersion")]
		[JsonPropertyName("metadataVersion")]
		public int MetadataVersion { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool IsLatestVersion => MetadataVersion == LatestVersion;

		[JsonProperty(PropertyName = "assetIdenfitier")]
		[JsonPropertyName("assetIdenfitier")]
		public string AssetIdentifier { get; set; }

		[JsonProperty(PropertyName = "colorData")]
		[JsonPropertyName("colorData")]
		[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
		[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
		public ColorChannelData ColorData { get; set; }

		[JsonProperty(PropertyName = "alphaData")]
		[JsonPropertyName("alphaData")]
		[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
		[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
		public AlphaChannelData AlphaData { get; set; }

		public void CopyFrom(ImageMetadataBase metadata)
		{
			AssetIdentifier = metadata.AssetIdentifier;
			MetadataVersion = metadata.MetadataVersion;
			ColorData = metadata.ColorData;
			AlphaData = metadata.AlphaData;
		}

		/// <summary>
		/// Starts from the lowest levels because UpdateColorData can only raise them.
		/// </summary>
		protected void InitGeneration()
		{
			MetadataVersion = LatestVersion;
			ColorData = ColorChannelData.NoColor;
			AlphaData = AlphaChannelData.NoAlpha;
		}

		/// <summary>
		/// Returns true if we have reached data type that can't be increased further
		/// </summary>
		protected bool UpdateColorData(in color c, TextureFormat format)
		{
			var colorDetail = GetColorDataType(c);
			var alphaDetail = GetAlphaDataType(c);

			// Keeps the larger enum value, so one colourful pixel makes the whole image Color even
			// if all others are grey.
			if (colorDetail > ColorData) ColorData = colorDetail;
			if (alphaDetail > AlphaData) AlphaData = alphaDetail;

			// Both checks use this pixel's levels; e.g. for a non-HDR format other than Alpha8
			// that supports alpha, pixel (1, 0, 0, 0.5) is Color and Alpha and ends the scan.
			if (IsMaxDataLevel(format, colorDetail) && IsMaxDataLevel(format, alphaDetail))
			{
				// Reached the maximum possible data, break
				return true;
			}
			return false;
		}

		protected static ColorChannelData GetColorDataType(in color c)
		{
			// The grey test runs before the HDR test, so (2, 2, 2) is Grayscale, not HDR; (0.5,
			// 0.502, 0.5) differs by 0.002, under 1/255, so it is Grayscale too, and a grey whose
			// red is near 0 is NoColor.
			if (MathX.Distance(c.r, c.g) <= MAX_COLOR_DISTANCE && MathX.Distance(c.r, c.b) <= MAX_COLOR_DISTANCE)
			{
				return MathX.Approximately(c.r, 0f) ? ColorChannelData.NoColor : ColorChannelData.Grayscale;
			}
			return (c.r > 1f || c.g > 1f || c.b > 1f) ? ColorChannelData.HDR : ColorChannelData.Color;
		}

		protected static AlphaChannelData GetAlphaDataType(in color c)
		{
			// Alpha near 1 gives NoAlpha, near 0 gives OneBitAlpha, anything else Alpha, so an
			// image with only fully opaque and fully transparent pixels stays OneBitAlpha.
			return MathX.Approximately(c.a, 1f) ? AlphaChannelData.NoAlpha : (MathX.Approximately(c.a, 0f) ? AlphaChannelData.OneBitAlpha : AlphaChannelData.Alpha);
		}

		protected static bool IsMaxDataLevel(TextureFormat format, ColorChannelData data)
		{
			// An HDR format is maxed only by HDR pixels, Alpha8 only by NoColor ones, and any
			// other format by Color.
			if (format.IsHDR()) return data == ColorChannelData.HDR;
			if (format == TextureFormat.Alpha8) return data == ColorChannelData.NoColor;
			return data == ColorChannelData.Color;
		}

		protected static bool IsMaxDataLevel(TextureFormat format, AlphaChannelData data)
		{
			// For formats without alpha an opaque pixel is already the most they can store;
			// otherwise only partial Alpha counts, not OneBitAlpha.
			if (!format.SupportsAlpha()) return data == AlphaChannelData.NoAlpha;
			return data == AlphaChannelData.Alpha;
		}
	}
}
