/*
 * Checks procedural mesh builders, OBJ export and import, normal and tangent recalculation, and
 * vertex and triangle removal on MeshX. Each builder is created on a fresh submesh, or on a shared
 * one in the removal test. Builders are given parameters, and Update is called after each change.
 * The tests then read vertex counts and positions worked out by hand from those parameters.
 */
using System.IO;
using System.Linq;
using BaseX;
using Xunit;

namespace CodeX.Tests;

public class MeshTests
{
	private static void Near(float3 expected, float3 actual)
	{
		// The looser 1e-4 tolerance absorbs accumulated trigonometry in the generated shapes.
		Assert.True((expected - actual).Magnitude < 1e-4f, $"{expected} != {actual}");
	}

	private static TriangleSubmesh NewSubmesh() => new MeshX().AddSubmesh<TriangleSubmesh>();

	/// <summary>
	/// Only Count·3 entries are taken, because the raw array may hold spare capacity past the live
	/// triangles.
	/// </summary>
	private static int[] Indices(TriangleSubmesh submesh) => submesh.RawIndicies.Take(submesh.Count * 3).ToArray();

	// Each shape builds the counts and positions its parameters imply, and follows a change.
	[Fact]
	public void ProceduralShapesBuildAndUpdate()
	{
		var smooth = new IcoSphere(NewSubmesh(), 1, false);
		smooth.Update();
		// One subdivision of the icosahedron gives 42 shared vertices and 80 triangles.
		Assert.Equal((42, 80), (smooth.Mesh.VertexCount, smooth.Mesh.TotalTriangleCount));
		smooth.Radius = 2f;
		smooth.Update();
		for (int i = 0; i < smooth.AllVertices.Count; i++)
		{
			Assert.Equal(2f, smooth.AllVertices[i].Position.Magnitude, 4);
			Near(smooth.AllVertices[i].Position.Normalized, smooth.AllVertices[i].Normal);
		}
		var flat = new IcoSphere(NewSubmesh(), 1, true);
		flat.Update();
		// Flat shading gives each of the 80 triangles its own 3 vertices, 240 in all, at the
		// default radius of 0.5.
		Assert.Equal((240, 80), (flat.Mesh.VertexCount, flat.Mesh.TotalTriangleCount));
		Assert.All(flat.Mesh.RawPositions.Take(240), p => Assert.Equal(0.5f, p.Magnitude, 4));

		var screw = new Screw(NewSubmesh(), 4, 3);
		for (int j = 0; j < 3; j++)
		{
			screw[j] = new float3(1f, j, 0f);
		}
		screw.Update();
		// (4+1)·3 = 15 vertices, because the seam column is duplicated; 4 sides · 2 gaps · 2 = 16
		// triangles.
		Assert.Equal((15, 16), (screw.Mesh.VertexCount, screw.Mesh.TotalTriangleCount));
		// With the default full turn, seam column 4 coincides with column 0.
		Near(screw.GetVertex(0, 2).Position, screw.GetVertex(4, 2).Position);
		Near(new float3(0f, 1f, 0f), screw.GetVertex(1, 1).Position * new float3(0f, 1f, 0f));
		Assert.Equal(1f, (screw.GetVertex(1, 1).Position * new float3(1f, 0f, 1f)).Magnitude, 4);
		screw.Angle = 180f;
		screw.Update();
		// At 180°, profile point (1,2,0) in the last column turns half way round y to (−1,2,0).
		Near(new float3(-1f, 2f, 0f), screw.GetVertex(4, 2).Position);

		var label = new LabelPointer(NewSubmesh(), true)
		{
			TargetPoint = new float3(0f, -1f, 0f), LabelWidth = 2f, Width = 0.2f
		};
		label.Update();
		// Dual-sided output doubles the single-sided 8 vertices and 4 triangles.
		Assert.Equal((16, 8), (label.Mesh.VertexCount, label.Mesh.TotalTriangleCount));
		Near(new float3(2f, -0.1f, 0f), label.AllVertices[1].Position);
		Near(new float3(0.1f, -1f, 0f), label.AllVertices[4].Position);
		Near(new float3(2f, -0.1f, 0f), label.AllVertices[9].Position);
		label.ExpandLerp = 0.5f;
		label.Update();
		// ExpandLerp 0.5 halves the label's reach along x, from 2 to 1.
		Near(new float3(1f, -0.1f, 0f), label.AllVertices[1].Position);

		var edge = new BevelEdgeBlockBuilder(new MeshX(), flatShading: false);
		foreach (float2 corner in new[] { new float2(-1f, 1f), new float2(1f, 1f), new float2(1f, -1f), new float2(-1f, -1f) })
		{
			edge.AddPoint().Position = corner;
		}
		edge.Update();
		Assert.Equal((12, 20), (edge.Mesh.VertexCount, edge.Mesh.TotalTriangleCount));
		// The default thickness 0.1 insets the corner by half of it, 0.05, and sets it back by the
		// whole of it, 0.1.
		Near(new float3(-0.95f, 0.95f, -0.1f), edge.AllVertices[2].Position);
		edge.Thickness = 0.2f;
		edge.Update();
		// Doubling the thickness doubles both: an inset of 0.1 and a depth of −0.2.
		Near(new float3(-0.9f, 0.9f, -0.2f), edge.AllVertices[2].Position);

		var mesh = new MeshX();
		var plane = new BevelSoliPlane(mesh);
		plane.Update();
		// 60 = 6 points · 10 slots, so vertex 23 is point 2, slot 3.
		Assert.Equal((60, 32), (mesh.VertexCount, mesh.TotalTriangleCount));
		// Point 2 is the top right corner; its slot 3 is the front of the bevel.
		Near(new float3(0.45f, 0.95f, -0.1f), mesh.GetVertex(23).Position);
		plane.Width = 2f;
		plane.Relief = true;
		plane.Update();
		Assert.Equal((84, 44), (mesh.VertexCount, mesh.TotalTriangleCount));
		// Relief raises the slots per point to 14, so there are 84 vertices, and index 2·14+5 is
		// point 2, slot 5.
		Near(new float3(0.9f, 0.9f, -0.05f), mesh.GetVertex(2 * 14 + 5).Position);

		var profile = new ProfileSegmentedBuilder(NewSubmesh(), 3, SegmentedBuilder.Topology.Open);
		for (int i = 0; i < 3; i++)
		{
			profile.SetPoint(i, new float3(i, 0f, 0f));
			profile.AddSegment().Position = new float3(0f, 0f, i);
		}
		profile.Update();
		// 3 points · 3 segments = 9 vertices; the open profile has 2 spans · 2 gaps · 2 = 8
		// triangles.
		Assert.Equal((9, 8), (profile.Mesh.VertexCount, profile.Mesh.TotalTriangleCount));
		// Index 7 is segment 2 · 3 + point 1: (1,0,0) + (0,0,2).
		Near(new float3(1f, 0f, 2f), profile.AllVertices[7].Position);
		profile.SetPoint(1, new float3(1f, 1f, 0f));
		profile.GetSegment(2).Scale = new float3(2f);
		profile.Update();
		// The profile point is scaled by the segment and then offset: (1,1,0)·2 + (0,0,2) =
		// (2,2,2).
		Near(new float3(2f, 2f, 2f), profile.AllVertices[7].Position);

		// A capped square tube, the last segment halved: the caps face outward, so the signed
		// volume is that of the closed solid, and the shape's Position moves it.
		var tube = new ProfileSegmentedBuilder(NewSubmesh(), 4, SegmentedBuilder.Topology.Closed, ends: SegmentedBuilder.Ends.Capped) { Position = new float3(10f, 0f, 0f) };
		float3[] square = { new float3(0f, 0f, 0f), new float3(0f, 1f, 0f), new float3(1f, 1f, 0f), new float3(1f, 0f, 0f) };
		for (int i = 0; i < 4; i++)
		{
			tube.SetPoint(i, square[i]);
		}
		for (int i = 0; i < 3; i++)
		{
			tube.AddSegment().Position = new float3(0f, 0f, i);
		}
		tube.GetSegment(2).Scale = new float3(0.5f);
		tube.Update();
		float volume = 0f;
		int[] indices = Indices(tube.Submesh);
		for (int t = 0; t < indices.Length; t += 3)
		{
			float3 a = tube.Mesh.GetVertex(indices[t]).Position, b = tube.Mesh.GetVertex(indices[t + 1]).Position, c = tube.Mesh.GetVertex(indices[t + 2]).Position;
			// Summing the signed tetrahedra against the origin gives the enclosed volume, which
			// does not depend on the translation for a closed, consistently wound surface.
			volume += MathX.Dot(a, MathX.Cross(b, c)) / 6f;
		}
		// A unit prism (1) plus a frustum from area 1 to 0.25 over height 1: (1 + 0.25 + 0.5)/3 ≈
		// 0.58333.
		Assert.Equal(1.58333f, volume, 4);
		// The shape's Position shifts every vertex by 10 along x.
		Assert.All(Enumerable.Range(0, tube.AllVertices.Count), i => Assert.InRange(tube.AllVertices[i].Position.x, 10f, 11f));
	}

	// An exported OBJ reads back with the same data.
	[Fact]
	public void ObjExportReadsBack()
	{
		var screw = new Screw(NewSubmesh(), 6, 4) { UVScale = new float2(2f, 3f) };
		for (int j = 0; j < 4; j++)
		{
			screw[j] = new float3(1f + j * 0.25f, j * 0.5f, 0.1f);
		}
		screw.Update();
		MeshX mesh = screw.Mesh;
		string file = Path.Combine(Path.GetTempPath(), "meshtests_" + System.Guid.NewGuid() + ".obj");
		try
		{
			mesh.ExportAsOBJ(file);
			// Faces name each vertex's texture coordinate and normal too.
			Assert.All(File.ReadLines(file).Where(l => l.StartsWith("f ")), l => Assert.Matches(@"^f (\d+)/\1/\1 (\d+)/\2/\2 (\d+)/\3/\3$", l));
			var read = new MeshX(file);
			Assert.Equal(mesh.VertexCount, read.VertexCount);
			Assert.Equal(mesh.RawPositions.Take(mesh.VertexCount), read.RawPositions.Take(read.VertexCount));
			Assert.Equal(mesh.RawNormals.Take(mesh.VertexCount), read.RawNormals.Take(read.VertexCount));
			Assert.Equal(mesh.RawUV0s.Take(mesh.VertexCount), read.RawUV0s.Take(read.VertexCount));
			// The submesh is read back at index 0.
			Assert.Equal(Indices(screw.Submesh), Indices(read.TryGetSubmesh<TriangleSubmesh>(0)));

			// Other writers' faces: v/vt/vn references and polygons, which are fanned.
			File.WriteAllText(file, "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nf 1/1/1 2/2/2 3/3/3 4/4/4\n");
			read = new MeshX(file);
			Assert.False(read.HasNormals || read.HasUV0s);
			// With no vt or vn lines, the quad's references carry no normals or UVs, and the fan
			// splits it into (0,1,2) and (0,2,3).
			Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, Indices(read.TryGetSubmesh<TriangleSubmesh>(0)));
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void NormalsAndTangentsAreRecalculated()
	{
		var mesh = new MeshX();
		TriangleSubmesh submesh = mesh.AddSubmesh<TriangleSubmesh>();
		var vertices = new VertexCollection();
		// Fills the collection with handles to the four new vertices, all at the origin until set
		// below.
		mesh.AddVertices(4, vertices);
		vertices.Positions[1] = new float3(1f, 0f, 0f);
		vertices.Positions[2] = new float3(0f, 1f, 0f);
		vertices.Positions[3] = new float3(0f, 0f, -2f);
		var triangles = new TriangleCollection();
		triangles.Add(submesh.AddTriangle(0, 1, 2));
		// The second face's normal is −y with area 1, against +z with area 0.5 for the first.
		triangles.Add(submesh.AddTriangle(0, 3, 1));
		mesh.RecalculateNormals();
		// The default weighting counts both faces at vertex 0 equally, giving (0,−1,1); vertex 2
		// touches only the first face.
		Near(new float3(0f, -1f, 1f).Normalized, mesh.RawNormals[0]);
		Near(new float3(0f, 0f, 1f), mesh.RawNormals[2]);
		// The second face has twice the area.
		mesh.RecalculateNormals(triangles, true, false);
		Near(new float3(0f, -1f, 0.5f).Normalized, mesh.RawNormals[0]);

		mesh.HasUV0s = true;
		mesh.RawUV0s[1] = new float2(1f, 0f);
		mesh.RawUV0s[2] = new float2(0f, 1f);
		mesh.RecalculateTangents(triangles);
		// U runs along +x at vertex 2, so the tangent is +x with handedness 1.
		Assert.Equal(new float4(1f, 0f, 0f, 1f), mesh.RawTangents[2]);
	}

	[Fact]
	public void RemovalKeepsIndicesValid()
	{
		var mesh = new MeshX();
		TriangleSubmesh submesh = mesh.AddSubmesh<TriangleSubmesh>();
		for (int i = 0; i < 5; i++)
		{
			float3 position = new float3(i, 0f, 0f);
			mesh.AddVertex(ref position);
		}
		submesh.AddTriangle(0, 1, 2);
		submesh.AddTriangle(2, 3, 4);
		submesh.AddTriangle(1, 3, 4);
		// Without updating, the index values stay as they were while the positions shift down by
		// one.
		mesh.RemoveVertices(0, 1, false);
		Assert.Equal(new[] { 0, 1, 2, 2, 3, 4, 1, 3, 4 }, Indices(submesh));
		float3 back = new float3(0f);
		mesh.AddVertex(ref back);
		// Updated indices follow their vertices; a triangle on a removed vertex goes too.
		mesh.RemoveVertices(0, 1, true);
		// Positions are now x = 1, 2, 3, 4, 0. Removing x = 1 drops (0,1,2), and the others shift
		// to (1,2,3) and (0,2,3).
		Assert.Equal(new[] { 1, 2, 3, 0, 2, 3 }, Indices(submesh));
		Assert.Equal(new float3(3f, 0f, 0f), mesh.RawPositions[1]);
		Assert.Equal(new float3(0f), mesh.RawPositions[3]);
		// Removes the first triangle, leaving (0,2,3).
		submesh.Remove(0, 1);
		Assert.Equal(new[] { 0, 2, 3 }, Indices(submesh));

		// Removing one shape leaves another in the same mesh intact and still updatable.
		var shared = new MeshX();
		TriangleSubmesh triangles = shared.AddSubmesh<TriangleSubmesh>();
		var first = new LabelPointer(triangles, false) { LabelWidth = 1f, Width = 1f, TargetPoint = new float3(0f, -1f, 0f) };
		var second = new LabelPointer(triangles, false) { LabelPoint = new float3(5f, 0f, 0f), LabelWidth = 1f, Width = 1f, TargetPoint = new float3(5f, -1f, 0f) };
		first.Update();
		second.Update();
		// Skipping the first shape's 4 triangles (12 indices) leaves the second's corner
		// positions.
		float3[] before = Indices(triangles).Skip(12).Select(i => shared.RawPositions[i]).ToArray();
		first.Remove();
		Assert.Equal((8, 4), (shared.VertexCount, shared.TotalTriangleCount));
		// The second shape keeps the same geometry after its indices are rebuilt.
		Assert.Equal(before, Indices(triangles).Select(i => shared.RawPositions[i]));
		second.ExpandLerp = 0.5f;
		second.Update();
		// The expanded second label must still update correctly after the first shape's removal.
		Assert.Equal(new float3(5.5f, -0.5f, 0f), shared.RawPositions[Indices(triangles)[1]]);
	}
}
