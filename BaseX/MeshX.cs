using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace BaseX;

/// <summary>
/// Vertex data in parallel arrays (positions always, the others while their Has* flag is set)
/// and a list of submeshes holding indices into them. The Raw* arrays may be longer than
/// VertexCount.
/// </summary>
public partial class MeshX
{
	private int _capacity;

	private float3[] _positions = new float3[0];

	private float3[] _normals;

	private float4[] _tangents;

	private float2[] _uv0s;

	private color[] _colors;

	private readonly List<Submesh> _submeshes = new List<Submesh>();

	/// <summary>
	/// Shapes built into this mesh; removals re-index their vertex and triangle handles.
	/// </summary>
	internal readonly List<MeshXShape> Shapes = new List<MeshXShape>();

	public int VertexCount { get; private set; }

	public float3[] RawPositions => _positions;

	public float3[] RawNormals => _normals;

	public float4[] RawTangents => _tangents;

	public float2[] RawUV0s => _uv0s;

	public color[] RawColors => _colors;

	public bool HasNormals
	{
		get => _normals != null;
		set => _normals = value ? (_normals ?? new float3[_capacity]) : null;
	}

	public bool HasTangents
	{
		get => _tangents != null;
		set => _tangents = value ? (_tangents ?? new float4[_capacity]) : null;
	}

	public bool HasUV0s
	{
		get => _uv0s != null;
		set => _uv0s = value ? (_uv0s ?? new float2[_capacity]) : null;
	}

	public bool HasColors
	{
		get => _colors != null;
		set => _colors = value ? (_colors ?? new color[_capacity]) : null;
	}

	/// <summary>
	/// MeshX holds no bones or blend shapes.
	/// </summary>
	public bool HasBoneBindings => false;

	public int BoneCount => 0;

	public int BlendShapeCount => 0;

	public IReadOnlyList<Submesh> Submeshes => _submeshes;

	public int SubmeshCount => _submeshes.Count;

	public int TotalTriangleCount => CountElements<TriangleSubmesh>();

	public int TotalPointCount => CountElements<PointSubmesh>();

	public MeshX()
	{
	}

	/// <summary>
	/// Reads a Wavefront OBJ as WavefrontExporter writes it: vt and vn lines belong to the vertex of
	/// the same number, and faces go into one triangle submesh (polygons as fans).
	/// </summary>
	public MeshX(string file)
	{
		List<float2> uvs = new List<float2>();
		List<float3> normals = new List<float3>();
		List<int[]> faces = new List<int[]>();
		foreach (string line in File.ReadLines(file))
		{
			string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
			{
				continue;
			}
			switch (parts[0])
			{
			case "v":
				float3 position = new float3(ParseFloat(parts[1]), ParseFloat(parts[2]), ParseFloat(parts[3]));
				AddVertex(ref position);
				break;
			case "vt":
				uvs.Add(new float2(ParseFloat(parts[1]), ParseFloat(parts[2])));
				break;
			case "vn":
				normals.Add(new float3(ParseFloat(parts[1]), ParseFloat(parts[2]), ParseFloat(parts[3])));
				break;
			case "f":
				int[] face = new int[parts.Length - 1];
				for (int i = 0; i < face.Length; i++)
				{
					face[i] = int.Parse(parts[i + 1].Split('/')[0], CultureInfo.InvariantCulture) - 1;
				}
				faces.Add(face);
				break;
			}
		}
		if (uvs.Count == VertexCount && VertexCount > 0)
		{
			HasUV0s = true;
			uvs.CopyTo(_uv0s);
		}
		if (normals.Count == VertexCount && VertexCount > 0)
		{
			HasNormals = true;
			normals.CopyTo(_normals);
		}
		if (faces.Count > 0)
		{
			TriangleSubmesh submesh = AddSubmesh<TriangleSubmesh>();
			foreach (int[] face in faces)
			{
				for (int i = 2; i < face.Length; i++)
				{
					submesh.AddTriangle(face[0], face[i - 1], face[i]);
				}
			}
		}
	}

	private static float ParseFloat(string s)
	{
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	private int CountElements<T>() where T : Submesh
	{
		int count = 0;
		foreach (Submesh submesh in _submeshes)
		{
			if (submesh is T)
			{
				count += submesh.Count;
			}
		}
		return count;
	}

	public T AddSubmesh<T>() where T : Submesh, new()
	{
		T submesh = new T();
		submesh.Mesh = this;
		_submeshes.Add(submesh);
		return submesh;
	}

	/// <summary>
	/// Null when there is no submesh at the index or it is of another type.
	/// </summary>
	public T TryGetSubmesh<T>(int index) where T : Submesh
	{
		if (index < 0 || index >= _submeshes.Count)
		{
			return null;
		}
		return _submeshes[index] as T;
	}

	/// <summary>
	/// Adds points to the first point submesh, creating one if there is none.
	/// </summary>
	public void IncreasePointCount(int count)
	{
		foreach (Submesh submesh in _submeshes)
		{
			if (submesh is PointSubmesh)
			{
				submesh.IncreaseCount(count);
				return;
			}
		}
		AddSubmesh<PointSubmesh>().IncreaseCount(count);
	}

	/// <summary>
	/// Appends count zeroed vertices.
	/// </summary>
	public void IncreaseVertexCount(int count)
	{
		int newCount = VertexCount + count;
		if (newCount > _capacity)
		{
			_capacity = Math.Max(newCount, _capacity * 2);
			Array.Resize(ref _positions, _capacity);
			if (_normals != null)
			{
				Array.Resize(ref _normals, _capacity);
			}
			if (_tangents != null)
			{
				Array.Resize(ref _tangents, _capacity);
			}
			if (_uv0s != null)
			{
				Array.Resize(ref _uv0s, _capacity);
			}
			if (_colors != null)
			{
				Array.Resize(ref _colors, _capacity);
			}
		}
		ForEachArray(array => Array.Clear(array, VertexCount, count));
		VertexCount = newCount;
	}

	private void ForEachArray(Action<Array> action)
	{
		action(_positions);
		if (_normals != null)
		{
			action(_normals);
		}
		if (_tangents != null)
		{
			action(_tangents);
		}
		if (_uv0s != null)
		{
			action(_uv0s);
		}
		if (_colors != null)
		{
			action(_colors);
		}
	}

	public Vertex AddVertex(ref float3 position)
	{
		IncreaseVertexCount(1);
		_positions[VertexCount - 1] = position;
		return new Vertex(this, VertexCount - 1);
	}

	public void AddVertices(int count, VertexCollection vertices)
	{
		IncreaseVertexCount(count);
		for (int i = VertexCount - count; i < VertexCount; i++)
		{
			vertices.Add(new Vertex(this, i));
		}
	}

	public Vertex GetVertex(int index)
	{
		return new Vertex(this, index);
	}

	/// <summary>
	/// Appends a copy of the vertex with all its data.
	/// </summary>
	public Vertex DuplicateVertex(int index)
	{
		IncreaseVertexCount(1);
		ForEachArray(array => Array.Copy(array, index, array, VertexCount - 1, 1));
		return new Vertex(this, VertexCount - 1);
	}

	/// <summary>
	/// With updateIndices the submesh indices and the shapes' vertex handles follow their
	/// vertices to the new places, and elements that used a removed vertex are removed too;
	/// without it indices stay as they are.
	/// </summary>
	public void RemoveVertices(int index, int count, bool updateIndices)
	{
		bool[] removed = new bool[VertexCount];
		for (int i = index; i < index + count; i++)
		{
			removed[i] = true;
		}
		RemoveVertices(removed, updateIndices);
	}

	public void RemoveVertices(VertexCollection vertices)
	{
		bool[] removed = new bool[VertexCount];
		for (int i = 0; i < vertices.Count; i++)
		{
			removed[vertices[i].Index] = true;
		}
		RemoveVertices(removed, true);
	}

	private void RemoveVertices(bool[] removed, bool updateIndices)
	{
		int[] remap = new int[VertexCount];
		int kept = 0;
		for (int i = 0; i < VertexCount; i++)
		{
			remap[i] = removed[i] ? -1 : kept;
			if (!removed[i])
			{
				ForEachArray(array => Array.Copy(array, i, array, kept, 1));
				kept++;
			}
		}
		VertexCount = kept;
		if (updateIndices)
		{
			foreach (Submesh submesh in _submeshes)
			{
				submesh.Remap(remap);
			}
			foreach (MeshXShape shape in Shapes)
			{
				shape.AllVertices.Remap(this, remap);
			}
		}
	}

	internal void RemapTriangles(TriangleSubmesh submesh, int[] remap)
	{
		foreach (MeshXShape shape in Shapes)
		{
			shape.AllTriangles.Remap(submesh, remap);
		}
	}

	public void RemoveTriangles(TriangleCollection triangles)
	{
		foreach (Submesh submesh in _submeshes)
		{
			bool[] removed = null;
			foreach (Triangle triangle in triangles)
			{
				if (triangle.Submesh == submesh)
				{
					removed = removed ?? new bool[submesh.Count];
					removed[triangle.Index] = true;
				}
			}
			if (removed != null)
			{
				submesh.Remove(removed);
			}
		}
	}

	/// <summary>
	/// Gives every triangle three vertices of its own, appended in triangle order.
	/// </summary>
	public void GenerateFlatShadingTriangles(TriangleCollection triangles)
	{
		foreach (Triangle triangle in triangles)
		{
			triangle.Set(DuplicateVertex(triangle.Vertex0Index).Index, DuplicateVertex(triangle.Vertex1Index).Index, DuplicateVertex(triangle.Vertex2Index).Index);
		}
	}

	public int GetUV_Dimension(int uv)
	{
		return (uv == 0 && HasUV0s) ? 2 : 0;
	}

	private IEnumerable<Triangle> AllTriangles()
	{
		foreach (Submesh submesh in _submeshes)
		{
			if (submesh is TriangleSubmesh triangles)
			{
				for (int i = 0; i < triangles.Count; i++)
				{
					yield return triangles.GetTriangle(i);
				}
			}
		}
	}

	public void RecalculateNormals()
	{
		RecalculateNormals(AllTriangles(), false, false);
	}

	public void RecalculateNormals(TriangleCollection triangles, bool areaWeighted, bool angleWeighted)
	{
		RecalculateNormals((IEnumerable<Triangle>)triangles, areaWeighted, angleWeighted);
	}

	/// <summary>
	/// Each vertex of the triangles gets the normalized sum of its faces' normals: unit face
	/// normals, scaled by the face area and/or by the corner angle when asked.
	/// </summary>
	private void RecalculateNormals(IEnumerable<Triangle> triangles, bool areaWeighted, bool angleWeighted)
	{
		HasNormals = true;
		foreach (Triangle triangle in triangles)
		{
			_normals[triangle.Vertex0Index] = _normals[triangle.Vertex1Index] = _normals[triangle.Vertex2Index] = float3.Zero;
		}
		foreach (Triangle triangle in triangles)
		{
			int[] corners = { triangle.Vertex0Index, triangle.Vertex1Index, triangle.Vertex2Index };
			float3 cross = MathX.Cross(_positions[corners[1]] - _positions[corners[0]], _positions[corners[2]] - _positions[corners[0]]);
			float3 normal = areaWeighted ? (cross * 0.5f) : cross.Normalized;
			for (int i = 0; i < 3; i++)
			{
				float weight = 1f;
				if (angleWeighted)
				{
					float3 a = (_positions[corners[(i + 1) % 3]] - _positions[corners[i]]).Normalized;
					float3 b = (_positions[corners[(i + 2) % 3]] - _positions[corners[i]]).Normalized;
					weight = MathF.Acos(MathX.Clamp(MathX.Dot(a, b), -1f, 1f));
				}
				_normals[corners[i]] += normal * weight;
			}
		}
		foreach (Triangle triangle in triangles)
		{
			_normals[triangle.Vertex0Index] = _normals[triangle.Vertex0Index].Normalized;
			_normals[triangle.Vertex1Index] = _normals[triangle.Vertex1Index].Normalized;
			_normals[triangle.Vertex2Index] = _normals[triangle.Vertex2Index].Normalized;
		}
	}

	/// <summary>
	/// Tangents follow the UV0 u direction, made perpendicular to the normal; w is the handedness
	/// of the v direction. Without usable UVs any direction perpendicular to the normal is taken.
	/// </summary>
	public void RecalculateTangents(TriangleCollection triangles)
	{
		HasTangents = true;
		Dictionary<int, float3> tangents = new Dictionary<int, float3>();
		Dictionary<int, float3> bitangents = new Dictionary<int, float3>();
		foreach (Triangle triangle in triangles)
		{
			int[] corners = { triangle.Vertex0Index, triangle.Vertex1Index, triangle.Vertex2Index };
			float3 tangent = float3.Zero;
			float3 bitangent = float3.Zero;
			if (HasUV0s)
			{
				float3 e1 = _positions[corners[1]] - _positions[corners[0]];
				float3 e2 = _positions[corners[2]] - _positions[corners[0]];
				float2 d1 = _uv0s[corners[1]] - _uv0s[corners[0]];
				float2 d2 = _uv0s[corners[2]] - _uv0s[corners[0]];
				float det = d1.x * d2.y - d2.x * d1.y;
				if (MathX.Abs(det) > 1e-12f)
				{
					tangent = (e1 * d2.y - e2 * d1.y) / det;
					bitangent = (e2 * d1.x - e1 * d2.x) / det;
				}
			}
			foreach (int corner in corners)
			{
				tangents[corner] = (tangents.TryGetValue(corner, out float3 t) ? t : float3.Zero) + tangent;
				bitangents[corner] = (bitangents.TryGetValue(corner, out float3 b) ? b : float3.Zero) + bitangent;
			}
		}
		foreach (KeyValuePair<int, float3> pair in tangents)
		{
			float3 normal = HasNormals ? _normals[pair.Key] : float3.Zero;
			float3 tangent = (pair.Value - normal * MathX.Dot(normal, pair.Value)).Normalized;
			if (tangent == float3.Zero)
			{
				tangent = MathX.Cross(normal, MathX.Abs(normal.y) < 0.9f ? float3.Up : float3.Right).Normalized;
			}
			float w = MathX.Dot(MathX.Cross(normal, tangent), bitangents[pair.Key]) < 0f ? -1f : 1f;
			_tangents[pair.Key] = new float4(tangent.x, tangent.y, tangent.z, w);
		}
	}
}
