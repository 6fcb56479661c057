/*
 * Routes asset variant work by descriptor kind: GenerateVariants picks a generator from the
 * descriptor's runtime type and forwards all of its arguments to it. The FromIdentifier overloads
 * first turn a descriptor type into an AssetVariantType, then parse the identifier string with
 * that kind's descriptor class. VersionEquals compares the VariantVersion of two descriptors under
 * a chosen rule. ComputedVariantResult pairs each produced identifier with its output file.
 */
using BaseX;
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Collections.Generic;
using FreeImageAPI;
using System.Linq;

#pragma warning disable CA1416

namespace CodeX
{
    /// <summary>
    /// For use alongside <see cref="AssetVariantHelper"/> - result for each computed variant.
    /// </summary>
    public class ComputedVariantResult
    {
        public readonly string identifier;
        public readonly string file;

        /// <summary>
        /// Both fields are readonly, so a result cannot change after construction.
        /// </summary>
        public ComputedVariantResult(string identifier, string file)
        {
            this.identifier = identifier;
            this.file = file;
        }
    }

    public static class AssetVariantHelper
    {
        /// <summary>
        /// Public mutable static field, so any code can redirect it; it starts as the system
        /// temporary path from Path.GetTempPath.
        /// </summary>
        public static string TempFolder = Path.GetTempPath();

        #region Generational

        /// <summary>
        /// Handles generation of variants for each given variant type.
        /// </summary>
        /// <param name="file">path of the variant source</param>
        /// <param name="variantDescriptor">descriptor of the variants to generate</param>
        /// <param name="maxThreads">the amount of threads the task should use to do the actual work</param>
        /// <returns>list of [identifier] and computed [file] path</returns>
        public static List<ComputedVariantResult> GenerateVariants(string file, IAssetVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler variantGenerated = null, Predicate<string> variantFilter = null)
        {
            // Gets from the variant descriptor what type of variant it is here
            switch (variantDescriptor)
            {
                // Texture
                case Texture2DVariantDescriptor texture2DVariantDescriptor:
                    return TextureVariantGenerator.GenerateVariants(file, texture2DVariantDescriptor, maxThreads, variantGenerated, variantFilter);

                // CubeMap
                case CubemapVariantDescriptor cubemapVariantDescriptor:
                    return CubemapVariantGenerator.GenerateVariants(file, cubemapVariantDescriptor, maxThreads, variantGenerated, variantFilter);

                // Shader
                case ShaderVariantDescriptor shaderVariantDescriptor:
                    return ShaderVariantGenerator.GenerateVariants(file, shaderVariantDescriptor, maxThreads, variantGenerated, variantFilter);

                // Mesh (3D Object)
                case MeshVariantDescriptor meshVariantDescriptor:
                    return MeshVariantGenerator.GenerateVariants(file, meshVariantDescriptor, maxThreads, variantGenerated, variantFilter);

                // Type-pattern cases do not match null, so a null descriptor also lands here, and
                // the message then ends with an empty string.
                default:
                    throw new Exception("Unsupported variant descriptor: " + variantDescriptor);
            }
        }
        #endregion

        #region Descriptors

        /// <summary>
        /// Gets a variant descriptor from a string identifier for a given type
        /// </summary>

        public static D FromIdentifier<D>(string identifier) where D : class, IAssetVariantDescriptor
        {
            // The as cast yields null instead of throwing when the descriptor parsed for D's kind
            // is not itself a D.
            return FromIdentifier(typeof(D), identifier) as D;
        }

        public static AssetVariantType DescriptorToVariantType(Type type)
        {
            // IsAssignableFrom lets subclasses of each descriptor map to the same kind; the checks
            // run in this order and the first match wins.
            if (typeof(Texture2DVariantDescriptor).IsAssignableFrom(type))
                return AssetVariantType.Texture;
            if (typeof(CubemapVariantDescriptor).IsAssignableFrom(type))
                return AssetVariantType.Cubemap;
            if (typeof(ShaderVariantDescriptor).IsAssignableFrom(type))
                return AssetVariantType.Shader;
            if (typeof(MeshVariantDescriptor).IsAssignableFrom(type))
                return AssetVariantType.Mesh;

            throw new Exception("Invalid descriptor type: " + type);
        }

        /// <summary>
        /// Two steps: the type is mapped to a kind, then the identifier is parsed, so an unknown
        /// type throws from DescriptorToVariantType before any parsing.
        /// </summary>
        public static IAssetVariantDescriptor FromIdentifier(Type type, string identifier) =>
            FromIdentifier(DescriptorToVariantType(type), identifier);
        

        public static IAssetVariantDescriptor FromIdentifier(AssetVariantType type, string identifier)
        {
            switch (type)
            {
                case AssetVariantType.Texture:
                    return Texture2DVariantDescriptor.FromIdentifier(identifier);
                case AssetVariantType.Cubemap:
                    return CubemapVariantDescriptor.FromIdentifier(identifier);
                case AssetVariantType.Shader:
                    return ShaderVariantDescriptor.FromIdentifier(identifier);
                case AssetVariantType.Mesh:
                    return MeshVariantDescriptor.FromIdentifier(identifier);
                
                default:
                    throw new Exception("Unsupported type: " + type);
            }
        }
        #endregion


        /// <summary>
        /// Compares only VariantVersion, and a is the side allowed to be newer: with a at 3 and b
        /// at 2, Exact gives false and AllowNewer gives true, while a at 2 and b at 3 fails both.
        /// </summary>
        public static bool VersionEquals(IAssetVariantDescriptor a, IAssetVariantDescriptor b, VersionComparison versionComparison)
        {
            switch (versionComparison)
            {
                case VersionComparison.Exact:
                    if (a.VariantVersion != b.VariantVersion)
                        return false;
                    break;

                case VersionComparison.AllowNewer:
                    if (a.VariantVersion < b.VariantVersion)
                        return false;
                    break;

                // Any other comparison value checks no versions at all and falls through to true.
                default:
                    break;
            }

            return true;
        }
    }
    #pragma warning restore CA1416
}
