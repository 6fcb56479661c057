/*
 * Exercises the geometry pipeline end to end. Convex hulls and triangle-tree colliders are built
 * from a MeshX through BepuMeshHelper and carried through LZ4 or LZMA serialization. Meshes are
 * decomposed by the VHACD executable, LAS, LAZ and PTS point clouds are decoded, and models are
 * pre-imported through FreeCAD and Blender executables. AddCube and the shared Corners array give
 * every test the same unit-cube geometry, and Compress wraps serializer output the way variant
 * files are compressed. RepoFile finds the tool executables by walking up from the test output
 * folder, and the tool tests copy them into fixed paths before calling the code under test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using BaseX;
using BepuPhysics.Collidables;
using BepuPhysics.Trees;
using BepuUtilities.Memory;
using Xunit;
using Triangle = BepuPhysics.Collidables.Triangle;

namespace CodeX.Tests;

public class GeometryTests
{
	/// <summary>
	/// Bits 0, 1 and 2 of i give x, y and z, so corner 3 is (1,1,0) and corner 7 is (1,1,1).
	/// </summary>
	private static readonly float3[] Corners = Enumerable.Range(0, 8).Select(i => new float3(i & 1, (i >> 1) & 1, (i >> 2) & 1)).ToArray();

	// Unit cube at offset: 8 corners, 12 outward triangles.
	private static void AddCube(MeshX mesh, float3 offset)
	{
		var submesh = mesh.AddSubmesh<TriangleSubmesh>();
		// The current vertex count is taken first, so a second cube's triangles index its own
		// eight corners rather than the first cube's.
		int first = mesh.VertexCount;
		foreach (var corner in Corners)
		{
			var p = corner + offset;
			mesh.AddVertex(ref p);
		}
		// Each group of four is one face in winding order (z=0, z=1, y=0, y=1, x=0, x=1). Each
		// group is split below into triangles (a,b,c) and (a,c,d), which gives 12 triangles per
		// cube.
		int[] quads = { 0, 2, 3, 1, 4, 5, 7, 6, 0, 1, 5, 4, 2, 6, 7, 3, 0, 4, 6, 2, 1, 3, 7, 5 };
		for (int q = 0; q < 24; q += 4)
		{
			submesh.AddTriangle(first + quads[q], first + quads[q + 1], first + quads[q + 2]);
			submesh.AddTriangle(first + quads[q], first + quads[q + 2], first + quads[q + 3]);
		}
	}

	// Compressed the way MeshVariantGenerator writes a variant file.
	private static MemoryStream Compress(MeshCompression compression, Action<Stream> write)
	{
		var output = new MemoryStream();
		if (compression == MeshCompression.LZ4)
			using (var lz4 = new LZ4.LZ4Stream(output, CompressionMode.Compress, LZ4.LZ4StreamFlags.HighCompression, 1024 * 1024))
				write(lz4);
		else
		{
			// LZMA is given a complete input stream, so the serializer writes to a buffer first.
			// The buffer is rewound so the compressor reads it from the start.
			var raw = new MemoryStream();
			write(raw);
			raw.Position = 0;
			SevenZip.Helper.Compress(raw, output);
		}
		// ToArray still works after the LZ4 stream has been disposed, and the new stream starts at
		// position 0, ready for the deserializer.
		return new MemoryStream(output.ToArray());
	}

	private static string RepoFile(string relative)
	{
		var dir = new DirectoryInfo(AppContext.BaseDirectory);
		// Climbs parent folders until the relative path exists under one of them.
		while (!File.Exists(Path.Combine(dir.FullName, relative)))
			dir = dir.Parent;
		return Path.Combine(dir.FullName, relative);
	}

	private static List<int> LeavesUnder(ref Tree tree, NodeChild child, Buffer<Triangle> triangles)
	{
		var leaves = new List<int>();
		// A negative child index marks a leaf, and −1 − Index is the triangle number, so −1 is
		// triangle 0 and −2 is triangle 1.
		if (child.Index < 0)
		{
			var t = triangles[-1 - child.Index];
			// Every corner of the leaf's triangle must lie within the bounds its parent stores for
			// that child.
			foreach (var p in new[] { t.A, t.B, t.C })
				Assert.True(p.X >= child.Min.X && p.Y >= child.Min.Y && p.Z >= child.Min.Z && p.X <= child.Max.X && p.Y <= child.Max.Y && p.Z <= child.Max.Z);
			leaves.Add(-1 - child.Index);
		}
		else
		{
			leaves.AddRange(LeavesUnder(ref tree, tree.Nodes[child.Index].A, triangles));
			leaves.AddRange(LeavesUnder(ref tree, tree.Nodes[child.Index].B, triangles));
		}
		// The LeafCount stored on each child must match the leaves actually found beneath it.
		Assert.Equal(child.LeafCount, leaves.Count);
		return leaves;
	}

	// Hull of a cube with inner points (and a NaN vertex, dropped) is its 8 corners and 6 faces;
	// it survives the LZ4 and LZMA round trips, and so does the hull of an empty mesh.
	[Theory]
	[InlineData(MeshCompression.LZ4)]
	[InlineData(MeshCompression.LZMA)]
	public void ConvexHullOfCubeRoundTrips(MeshCompression compression)
	{
		var mesh = new MeshX();
		AddCube(mesh, float3.Zero);
		// The two interior points must not appear on the hull, and the NaN vertex must be dropped
		// rather than poison the result.
		foreach (var p in new[] { new float3(0.5f, 0.5f, 0.5f), new float3(0.2f, 0.7f, 0.4f), new float3(float.NaN, 0f, 0f) })
		{
			var point = p;
			mesh.AddVertex(ref point);
		}
		using var pool = new BufferPool();
		BepuMeshHelper.ComputeConvexHull(mesh, pool, null, null, out var hull, out var center);

		Assert.True((center - new float3(0.5f, 0.5f, 0.5f)).Magnitude < 1e-5f);
		// The 12 cube triangles merge into 6 quad faces.
		Assert.Equal(6, hull.FaceToVertexIndicesStart.Length);
		var hullPoints = new HashSet<float3>();
		for (int i = 0; i < hull.FaceVertexIndices.Length; i++)
		{
			// Points are stored in SIMD bundles, so the flat index is bundle × lane count + lane:
			// with 8 lanes, bundle 1 lane 3 is point 11.
			hull.GetPoint(hull.FaceVertexIndices[i].BundleIndex * System.Numerics.Vector<float>.Count + hull.FaceVertexIndices[i].InnerIndex, out var p);
			// Hull points are stored relative to the center, so the center is added back, and
			// rounding removes float noise before comparing with the exact corners.
			hullPoints.Add(MathX.Round((float3)p + center));
		}
		Assert.True(hullPoints.SetEquals(Corners));

		var stream = Compress(compression, s => BepuMeshHelper.SerializeConvexHull(ref hull, in center, s));
		BepuMeshHelper.DeserializeConvexHull(compression, stream, pool, null, out var data);
		Assert.Equal(center, data.center);
		Assert.Equal(hull.FaceToVertexIndicesStart.ToArray(), data.convexHull.FaceToVertexIndicesStart.ToArray());
		Assert.Equal(hull.FaceVertexIndices.ToArray(), data.convexHull.FaceVertexIndices.ToArray());
		// The raw points are compared too, not only the face index tables.
		for (int i = 0; i < 8; i++)
		{
			hull.GetPoint(i, out var a);
			data.convexHull.GetPoint(i, out var b);
			Assert.Equal(a, b);
		}

		// An empty mesh must still serialize and deserialize, coming back with no points and no
		// face indices.
		BepuMeshHelper.ComputeConvexHull(new MeshX(), pool, null, null, out var empty, out var emptyCenter);
		stream = Compress(compression, s => BepuMeshHelper.SerializeConvexHull(ref empty, in emptyCenter, s));
		BepuMeshHelper.DeserializeConvexHull(compression, stream, pool, null, out data);
		Assert.Equal((0, 0), (data.convexHull.Points.Length, data.convexHull.FaceVertexIndices.Length));
	}

	// The collider tree holds every triangle once inside its bounds (twice as many dual-sided),
	// survives the round trip, and is refused for a mesh with fewer triangles.
	[Theory]
	[InlineData(MeshCompression.LZ4)]
	[InlineData(MeshCompression.LZMA)]
	public void MeshColliderCoversTrianglesAndRoundTrips(MeshCompression compression)
	{
		var mesh = new MeshX();
		AddCube(mesh, float3.Zero);
		AddCube(mesh, new float3(3f, 0f, 0f));
		using var pool = new BufferPool();

		BepuMeshHelper.ComputeMeshCollider(mesh, true, pool, null, null, out var dual);
		// Two cubes give 24 triangles, and the dual-sided build doubles that to 48 leaves.
		Assert.Equal(48, dual.Tree.LeafCount);
		BepuMeshHelper.ComputeMeshCollider(mesh, false, pool, null, null, out var collider);
		var root = collider.Tree.Nodes[0];
		// The root's two children together must reach each of the 24 triangles exactly once.
		var leaves = LeavesUnder(ref collider.Tree, root.A, collider.Triangles).Concat(LeavesUnder(ref collider.Tree, root.B, collider.Triangles));
		Assert.Equal(Enumerable.Range(0, 24), leaves.OrderBy(i => i));

		var bytes = Compress(compression, s => BepuMeshHelper.SerializeMeshCollider(ref collider, s)).ToArray();
		// Deserialization takes the source mesh because the stored tree refers to its triangles.
		BepuMeshHelper.DeserializeMeshCollider(mesh, false, compression, new MemoryStream(bytes), pool, null, null, out var loaded);
		Assert.Equal(collider.Tree.Leaves.ToArray(), loaded.Tree.Leaves.ToArray());
		Assert.Equal(collider.Tree.Nodes.ToArray(), loaded.Tree.Nodes.ToArray());

		var smaller = new MeshX();
		AddCube(smaller, float3.Zero);
		// Bytes written for 24 triangles are rejected against a mesh with only 12.
		Assert.Throws<InvalidDataException>(() => BepuMeshHelper.DeserializeMeshCollider(smaller, false, compression, new MemoryStream(bytes), pool, null, null, out _));
	}

	// Two separate cubes come back from the vhacd stand-in's .wrl as two 8-point, 12-triangle hulls.
	[Fact]
	public void VHACDDecomposesIntoHulls()
	{
		// Overwrites any earlier copy at the path the interface runs.
		File.Copy(RepoFile("stubs/tools/vhacd"), VHACDInterface.Executable, true);
		var mesh = new MeshX();
		AddCube(mesh, float3.Zero);
		AddCube(mesh, new float3(5f, 0f, 0f));

		// Result blocks until the external process has finished and its output has been parsed.
		var hulls = VHACDInterface.Decompose(mesh).Result;

		Assert.Equal(2, hulls.Count);
		Assert.All(hulls, h => Assert.Equal((8, 12), (h.Mesh.VertexCount, h.Mesh.TotalTriangleCount)));
		// The lowest x of each hull's first eight positions is sorted, so the test does not depend
		// on hull order.
		var xs = hulls.Select(h => h.Mesh.RawPositions.Take(8).Min(p => p.x)).OrderBy(x => x);
		Assert.Equal(new[] { 0f, 5f }, xs);
	}

	private static byte[] LasFile(byte format, (int x, int y, int z, ushort r, ushort g, ushort b)[] points)
	{
		var stream = new MemoryStream();
		var writer = new BinaryWriter(stream);
		// Field offsets: the header size goes at byte 94, the point data offset at 96, the record
		// count at 107, and the six doubles at 131 to 179. The header is then padded to its stated
		// 227 bytes.
		writer.Write(Encoding.ASCII.GetBytes("LASF"));
		writer.Write(new byte[20]);
		writer.Write((byte)1);
		writer.Write((byte)2);
		writer.Write(new byte[68]);
		writer.Write((ushort)227);
		writer.Write(227u);
		writer.Write(0u);
		writer.Write(format);
		// A 26-byte record is three int32 coordinates, 8 skipped bytes and three uint16 colour
		// channels: 12 + 8 + 6.
		writer.Write((ushort)26);
		writer.Write((uint)points.Length);
		writer.Write(new byte[20]);
		// Scales 0.01 and offsets 100, 0 and −1: x 100 becomes 100·0.01 + 100 = 101, and z 25
		// becomes 0.25 − 1 = −0.75.
		foreach (var scale in new[] { 0.01, 0.01, 0.01, 100.0, 0.0, -1.0 })
			writer.Write(scale);
		writer.Write(new byte[227 - 179]);
		foreach (var p in points)
		{
			writer.Write(p.x);
			writer.Write(p.y);
			writer.Write(p.z);
			writer.Write(new byte[8]);
			writer.Write(p.r);
			writer.Write(p.g);
			writer.Write(p.b);
		}
		return stream.ToArray();
	}

	// LAS (scaled, offset, 16-bit RGB) and PTS decode to points with colours; LAZ is refused.
	[Fact]
	public void PointCloudsDecode()
	{
		var dir = Directory.CreateTempSubdirectory().FullName;
		var las = Path.Combine(dir, "cloud.las");
		File.WriteAllBytes(las, LasFile(2, new[] { (100, 200, 300, (ushort)65535, (ushort)0, (ushort)0), (-50, 0, 25, (ushort)0, (ushort)32768, (ushort)65535) }));
		var mesh = PointCloudDecoder.Decode(las);
		Assert.Equal((2, 2), (mesh.VertexCount, mesh.TotalPointCount));
		Assert.Equal(new float3(101f, 2f, 2f), mesh.RawPositions[0]);
		Assert.Equal(new float3(99.5f, 0f, -0.75f), mesh.RawPositions[1]);
		Assert.Equal(new color(1f, 0f, 0f, 1f), mesh.RawColors[0]);
		// 16-bit channels are divided by 65535, so 65535 gives 1 and 32768 gives about 0.5.
		Assert.Equal(32768 / 65535f, mesh.RawColors[1].g, 5);

		var pts = Path.Combine(dir, "cloud.pts");
		// The first line is the count, and each following line is x y z intensity r g b. Colours
		// are 8-bit, so blue 51 becomes 0.2.
		File.WriteAllText(pts, "2\n1.5 2 -3 7 255 0 51\n0 0.25 1 7 0 255 0\n");
		mesh = PointCloudDecoder.Decode(pts);
		Assert.Equal((2, 2), (mesh.VertexCount, mesh.TotalPointCount));
		Assert.Equal(new float3(1.5f, 2f, -3f), mesh.RawPositions[0]);
		Assert.Equal(new float3(0f, 0.25f, 1f), mesh.RawPositions[1]);
		Assert.Equal(0.2f, mesh.RawColors[0].b, 5);
		Assert.Equal(1f, mesh.RawColors[1].g, 5);

		var laz = Path.Combine(dir, "cloud.laz");
		// A format byte with the 0x80 bit set marks the point data as compressed, and decoding it
		// throws NotSupportedException.
		File.WriteAllBytes(laz, LasFile(2 | 0x80, new[] { (0, 0, 0, (ushort)0, (ushort)0, (ushort)0) }));
		Assert.Throws<NotSupportedException>(() => PointCloudDecoder.Decode(laz));
		Directory.Delete(dir, true);
	}

	// .step goes through FreeCADCmd to an OBJ, .blend through Blender to a glTF binary, others give null.
	// The "C:\Program Files" folder goes again afterwards: MSBuild globs of the root project can't walk it.
	[Fact]
	public void ModelPreimportRunsTools()
	{
		try
		{
			PreimportThroughTools();
		}
		finally
		{
			// Runs even when an assertion inside fails.
			Directory.Delete("C:\\Program Files", true);
		}
	}

	private static void PreimportThroughTools()
	{
		// Puts FreeCADCmd.exe in the Program Files folder where the preimporter looks for a
		// FreeCAD install.
		Directory.CreateDirectory("C:\\Program Files/FreeCAD 0.21");
		File.Copy(RepoFile("stubs/tools/FreeCADCmd"), "C:\\Program Files/FreeCAD 0.21/bin\\FreeCADCmd.exe", true);
		// Relative path, so Blender is placed under the current working directory.
		File.Copy(RepoFile("stubs/tools/blender"), "Tools\\Blender\\blender.exe", true);
		var dir = Directory.CreateTempSubdirectory().FullName;
		var step = Path.Combine(dir, "part.step");
		// The two CARTESIAN_POINT entries span a box from the origin to (2,1,3), which the OBJ
		// returns as 12 triangles.
		File.WriteAllText(step, "#1=CARTESIAN_POINT('',(0.,0.,0.));\n#2=CARTESIAN_POINT('',(2.,1.,3.));\n");
		var blend = Path.Combine(dir, "scene.blend");
		File.WriteAllText(blend, "BLENDER");

		var obj = ModelPreimporter.Preimport(step, dir);
		var box = new MeshX(obj);
		Assert.Equal(12, box.TotalTriangleCount);
		var corners = box.RawPositions.Take(box.VertexCount).ToArray();
		Assert.Equal((2f, 1f, 3f), (corners.Max(p => p.x), corners.Max(p => p.y), corners.Max(p => p.z)));

		var glb = ModelPreimporter.Preimport(blend, dir);
		Assert.Equal(".glb", Path.GetExtension(glb));
		// A binary glTF file begins with the ASCII magic "glTF".
		Assert.Equal("glTF", Encoding.ASCII.GetString(File.ReadAllBytes(glb), 0, 4));

		// An extension with no tool returns null without touching the file, so the file need not
		// exist.
		Assert.Null(ModelPreimporter.Preimport(Path.Combine(dir, "model.fbx"), dir));
		File.Delete(obj);
		File.Delete(glb);
		Directory.Delete(dir, true);
	}
}

internal static class BufferTestExtensions
{
	/// <summary>
	/// Copies element by element into a managed array, so xUnit can compare the contents of pooled
	/// buffers.
	/// </summary>
	public static T[] ToArray<T>(this Buffer<T> buffer) where T : unmanaged
	{
		var array = new T[buffer.Length];
		for (int i = 0; i < array.Length; i++)
			array[i] = buffer[i];
		return array;
	}
}
