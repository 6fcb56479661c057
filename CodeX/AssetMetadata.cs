/*
 * Maps image and mesh metadata classes to their asset variant kind, and builds fresh metadata for
 * a file of a requested metadata class. DummyMetadata provides a shared placeholder instance with
 * settable identifier and version.
 */
using BaseX;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Text.Json.Serialization;

namespace CodeX
{
    public class DummyMetadata : IAssetMetadata
    {
        /// <summary>
        /// One shared instance with live setters, so a value set through it is seen by every user
        /// of Dummy.
        /// </summary>
        public static readonly DummyMetadata Dummy = new DummyMetadata();

        public string AssetIdentifier { get; set; }

        public int MetadataVersion { get; set; }

        public bool IsLatestVersion { get; }

        public void CopyFrom(IAssetMetadata metadata)
        {

        }
    }

    public static class AssetMetadataHelper
    {
        /// <summary>
        /// Uses IsAssignableFrom, so subclasses of the four metadata classes map to their parent's
        /// variant type; any other type, DummyMetadata included, throws.
        /// </summary>
        public static AssetVariantType MetadataToAssetType(Type metadataType)
        {
            if (typeof(BitmapMetadata).IsAssignableFrom(metadataType))
                return AssetVariantType.Texture;
            else if (typeof(CubemapMetadata).IsAssignableFrom(metadataType))
                return AssetVariantType.Cubemap;
            else if (typeof(MeshMetadata).IsAssignableFrom(metadataType))
                return AssetVariantType.Mesh;
            else if (typeof(ShaderMetadata).IsAssignableFrom(metadataType))
                return AssetVariantType.Shader;
            else
                throw new Exception("Invalid metadata type: " + metadataType);
        }

        /// <summary>
        /// Unlike MetadataToAssetType this matches T exactly, so a subclass of one of the four
        /// classes reaches the exception; the as-cast cannot fail because T equals the class whose
        /// GenerateMetadata ran.
        /// </summary>
        public static T ComputeMetadata<T>(string file) where T : class, IAssetMetadata
        {
            if (typeof(T) == typeof(BitmapMetadata))
                return BitmapMetadata.GenerateMetadata(file) as T;
            if (typeof(T) == typeof(CubemapMetadata))
                return CubemapMetadata.GenerateMetadata(file) as T;
            if (typeof(T) == typeof(MeshMetadata))
                return MeshMetadata.GenerateMetadata(file) as T;
            if (typeof(T) == typeof(ShaderMetadata))
                return ShaderMetadata.GenerateMetadata(file) as T;
            throw new Exception("Invalid metadata type: " + typeof(T));
        }
    }
}
