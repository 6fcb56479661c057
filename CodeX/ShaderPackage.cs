/*
 * Packs a shader's source files, a JSON metadata entry and compiled variant blobs into one zip
 * archive, and reads them back. The metadata constructor opens the archive in Create mode and
 * writes metadata.json at once, after which sources and variants are appended. The stream and file
 * constructors open it for reading and parse the metadata first. Sources written or read are
 * cached by file name, so a repeated ReadSource returns the same object. Dispose closes the
 * archive, which finishes the zip when it is being written.
 */
using BaseX;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace CodeX
{
    /// <summary>
    /// Shader package structure:
    /// metadata.json
    /// Sources/..paths..
    /// Variants/..platform../..variant..
    /// </summary>
    public class ShaderPackage : IDisposable
    {
        /// <summary>
        /// In Create mode when built from metadata, and in the default Read mode when built from a
        /// stream or file.
        /// </summary>
        private ZipArchive _archive;
        /// <summary>
        /// Created lazily by whichever of WriteSource or ReadSource runs first.
        /// </summary>
        private Dictionary<string, ShaderSource> _cachedSources;

        public ShaderMetadata Metadata { get; private set; }

        /// <summary>
        /// Hashes every collected source into the include list, takes the main file through
        /// TakeFirst and gathers the distinct variant lists across all sources. It then writes the
        /// metadata and every source. The returned package is still open, and the archive is only
        /// complete once it is disposed.
        /// </summary>
        public static ShaderPackage CreateFromSource(string shaderSourceFile, Stream targetStream, string origin)
        {
            var sources = ShaderSource.CollectSources(shaderSourceFile);

            var includes = new List<ShaderSourceFile>();
            foreach (var source in sources)
                includes.Add(new ShaderSourceFile(source.File, source.ComputeSourceHash()));

            var mainFile = includes.TakeFirst();

            var variants = new List<List<string>>();
            foreach (var source in sources)
            {
                foreach (var variant in source.Variants)
                {
                    // Linear scan per variant, so duplicate removal costs grow with the square of
                    // the variant count.
                    if (!variants.Any(v => v.ElementWiseEquals(variant)))                    
                        variants.Add(variant);
                }
            }
            
            ShaderMetadata metadata = new ShaderMetadata(origin, mainFile, variants, includes);
            ShaderPackage package = new ShaderPackage(metadata, targetStream);            

            foreach (var source in sources)
                package.WriteSource(source);

            return package;
        }

        /// <summary>
        /// Opens the file for reading; the archive does not leave the stream open, so disposing the
        /// package closes the file.
        /// </summary>
        public ShaderPackage(string file) : this(File.OpenRead(file)) { }

        public ShaderPackage(ShaderMetadata metadata, Stream writeStream)
        {
            _archive = new ZipArchive(writeStream, ZipArchiveMode.Create);
            this.Metadata = metadata;

            // Metadata is written before any source or variant entry.
            string metadataJson = JsonConvert.SerializeObject(this.Metadata, Formatting.Indented);
            var metadataEntry = _archive.CreateEntry(MetadataPath, CompressionLevel.Optimal);
            using (var stream = metadataEntry.Open())
            {
                var writer = new StreamWriter(stream);
                writer.Write(metadataJson);
                writer.Flush();
            }
        }

        public ShaderPackage(Stream stream)
        {
            Decode(stream);
        }

        private void Decode(Stream stream)
        {
            _archive = new ZipArchive(stream);
            var metadataEntry = _archive.GetEntry(MetadataPath);
            if (metadataEntry == null) throw new Exception("Could not find metadata.json entry");

            using (var metaStream = metadataEntry.Open())
            {
                // The entry stream is closed by the using block once the whole JSON text has been
                // read.
                var serializedMetadata = new StreamReader(metaStream).ReadToEnd();
                Metadata = ShaderMetadata.LoadFromJSON(serializedMetadata);
            }
        }

        /// <summary>
        /// Caching happens first, so a file name that was already written throws from
        /// Dictionary.Add before a second entry is created.
        /// </summary>
        public void WriteSource(ShaderSource source)
        {
            if (this._cachedSources == null) this._cachedSources = new Dictionary<string, ShaderSource>();
            this._cachedSources.Add(source.File, source);

            string configPath = SourcePath(source.File);
            using (var stream = _archive.CreateEntry(configPath, CompressionLevel.Optimal).Open())
            {
                StreamWriter writer = new StreamWriter(stream);
                writer.Write(source.GetSource());
                writer.Flush();
            }
        }

        /// <summary>
        /// Returns the cached source if present; otherwise it reads the entry line by line and
        /// caches the result. The third constructor argument is true for every file except the one
        /// the metadata names as the main source.
        /// </summary>
        public ShaderSource ReadSource(string filename)
        {
            if (this._cachedSources == null) this._cachedSources = new Dictionary<string, ShaderSource>();

            if (this._cachedSources.TryGetValue(filename, out var source))
                return source;

            string fullPath = SourcePath(filename);
            using (var stream = _archive.GetEntry(fullPath).Open())
            {
                var reader = new StreamReader(stream);
                var lines = new List<string>();
                while (!reader.EndOfStream)
                    lines.Add(reader.ReadLine());

                source = new ShaderSource(filename, lines.ToArray(), filename != Metadata.SourceFile.FileName);
            }

            this._cachedSources.Add(filename, source);
            return source;
        }

        /// <summary>
        /// Copies the given stream from its current position to its end into an entry that is
        /// stored uncompressed.
        /// </summary>
        public void WriteVariant(string platform, uint variant, Stream stream)
        {
            var variantStream = _archive.CreateEntry(VariantPath(platform, variant), CompressionLevel.NoCompression).Open();
            stream.CopyTo(variantStream);
            variantStream.Close();
        }

        /// <summary>
        /// Returns null when the variant is absent; entry.Length is the uncompressed size, so the
        /// buffer fits the whole entry.
        /// </summary>
        public byte[] ReadVariant(string platform, uint variant)
        {
            var entry = _archive.GetEntry(VariantPath(platform, variant));
            if (entry == null) return null;

            using (var stream = entry.Open())
            {
                var data = new byte[entry.Length];
                // A single Read call may return fewer bytes than requested from a deflate stream,
                // so reading repeats until the buffer is full or the stream ends.
                stream.ReadAtLeast(data, data.Length, throwOnEndOfStream: false);
                return data;
            }
        }

        public static string MetadataPath => "metadata.json";

        public static string VariantPath(string platform, uint variant)
        {
            // The variant is written as eight uppercase hex digits, so platform "p" and variant
            // 255 give "Variants/p/000000FF".
            return "Variants/" + platform + "/" + variant.ToString("X8");
        }

        public static string SourcePath(string sourceSubpath)
        {
            return "Sources/" + sourceSubpath;
        }

        public void Dispose()
        {
            _archive.Dispose();
        }
    }
}
