/*
 * Turns a mesh file into compressed physics collider variants on disk. GenerateVariants expands
 * the given descriptor into its chain and loads the mesh once. For each descriptor the filter
 * accepts, it writes a convex hull or mesh collider to a new temporary file and reports it as a
 * ComputedVariantResult. The collider writers go through ComputeColliderData, which supplies a
 * BufferPool for the physics data and wraps the output file in the requested compression.
 */
using BaseX;
using BepuPhysics.Collidables;
using BepuUtilities.Memory;
using LZ4;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace CodeX
{
	public static class MeshVariantGenerator
	{
		public static List<ComputedVariantResult> GenerateVariants(string file, MeshVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler variantGenerated = null, Predicate<string> variantFilter = null)
		{
			var computedData = new List<ComputedVariantResult>();
			List<MeshVariantDescriptor> chain = variantDescriptor.GenerateCloudChain();
			var inputData = new MeshX(file);
			foreach (var meshDescriptor in chain)
			{
				// Filtered-out identifiers are skipped before any file is created, and the results
				// keep chain order.
				if (variantFilter != null && !variantFilter(meshDescriptor.VariantIdentifier)) continue;

				// A fresh GUID name per variant keeps outputs apart; the system temp folder is
				// used when AssetVariantHelper.TempFolder is null.
				var tempFile = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());
				if (meshDescriptor.DataType is MeshDataType.Mesh)
					throw new NotImplementedException("Mesh recompression isn't currently supported");
				else if (meshDescriptor.DataType is MeshDataType.ConvexHullCollider)
				{
					ComputeColliderData(tempFile, meshDescriptor.Compression, (stream, bufferPool) =>
					{
						BepuMeshHelper.ComputeConvexHull(inputData, bufferPool, null, null, out var convexHull, out var hullCenter);
						BepuMeshHelper.SerializeConvexHull(ref convexHull, in hullCenter, stream);
						// The hull goes back to the pool here, while the pool is still alive
						// inside ComputeColliderData's using block.
						convexHull.Dispose(bufferPool);
					});
				}
				else if (meshDescriptor.DataType is MeshDataType.MeshCollider)
					ComputeMeshCollider(tempFile, inputData, meshDescriptor.Compression, false);
				else if (meshDescriptor.DataType is MeshDataType.DualSidedMeshCollider)
					ComputeMeshCollider(tempFile, inputData, meshDescriptor.Compression, true);
				var newData = new ComputedVariantResult(meshDescriptor.VariantIdentifier, tempFile);
				computedData.Add(newData);
				// The callback fires as each variant finishes, before later ones are computed, and
				// receives the same object that is added to the returned list.
				variantGenerated?.Invoke(newData);
			}
			return computedData;
		}

		private static void ComputeMeshCollider(string file, MeshX inputData, MeshCompression compression, bool dualSided)
		{
			ComputeColliderData(file, compression, (stream, bufferPool) =>
			{
				BepuMeshHelper.ComputeMeshCollider(inputData, dualSided, bufferPool, null, null, out var meshCollider);
				BepuMeshHelper.SerializeMeshCollider(ref meshCollider, stream);
				meshCollider.Dispose(bufferPool);
			});
		}

		private static void ComputeColliderData(string file, MeshCompression compression, Action<Stream, BufferPool> compute)
		{
			// One pool per output file, disposed after the write, so anything rented from it must
			// be freed inside compute.
			using (var bufferPool = new BufferPool())
			{
				ComputeColliderData(file, compression, (stream) =>
				{
					compute(stream, bufferPool);
				});
			}
		}

		private static void ComputeColliderData(string file, MeshCompression compression, Action<Stream> compute)
		{
			using (FileStream fileStream = File.OpenWrite(file))
			{
				switch (compression)
				{
					case MeshCompression.None:
						compute(fileStream);
						break;
					case MeshCompression.LZ4:
						// The LZ4 stream is disposed inside the file's using block, so its
						// buffered data is written out before the file stream closes.
						using (var stream = new LZ4Stream(fileStream, CompressionMode.Compress, LZ4StreamFlags.HighCompression, 1024 * 1024))
						{
							compute(stream);
						}
						break;
					case MeshCompression.LZMA:
						// The LZMA path collects the whole payload in memory first, rewinds it so
						// the compressor reads from the start, then writes the compressed result
						// to the file.
						using (var stream = new MemoryStream())
						{
							compute(stream);
							stream.Seek(0, SeekOrigin.Begin);
							SevenZip.Helper.Compress(stream, fileStream);
						}
						break;
					default:
						throw new NotImplementedException("Unsupported mesh compression: " + compression);
				}
			}
		}
	}
}
