// Stand-in for the engine's Mesh: it keeps its vertex data and its submeshes' indices as set.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed partial class Mesh : Object
    {
        private Vector3[] vertexArray = new Vector3[0];
        private Vector3[] normalArray = new Vector3[0];
        private Vector4[] tangentArray = new Vector4[0];
        private Vector2[] uvArray = new Vector2[0];
        private Vector2[] uv2Array = new Vector2[0];
        private Color[] colorArray = new Color[0];
        private BoneWeight[] boneWeightArray = new BoneWeight[0];
        private Matrix4x4[] bindposeArray = new Matrix4x4[0];
        private readonly List<int[]> submeshIndices = new List<int[]> { new int[0] };
        private readonly List<MeshTopology> submeshTopologies = new List<MeshTopology> { default(MeshTopology) };

        public Mesh()
        {
            isReadable = true;
        }

        public bool isReadable { get; private set; }

        public int vertexCount => vertexArray.Length;

        public int blendShapeCount => 0;

        public Bounds bounds { get; set; }

        public Vector3[] vertices
        {
            get { return (Vector3[])vertexArray.Clone(); }
            set { vertexArray = Keep(value); }
        }

        public Vector3[] normals
        {
            get { return (Vector3[])normalArray.Clone(); }
            set { normalArray = Keep(value); }
        }

        public Vector4[] tangents
        {
            get { return (Vector4[])tangentArray.Clone(); }
            set { tangentArray = Keep(value); }
        }

        public Vector2[] uv
        {
            get { return (Vector2[])uvArray.Clone(); }
            set { uvArray = Keep(value); }
        }

        // uv1 and uv2 name the same, second, set of texture coordinates.
        public Vector2[] uv2
        {
            get { return (Vector2[])uv2Array.Clone(); }
            set { uv2Array = Keep(value); }
        }

        public Vector2[] uv1
        {
            get { return uv2; }
            set { uv2 = value; }
        }

        public Color[] colors
        {
            get { return (Color[])colorArray.Clone(); }
            set { colorArray = Keep(value); }
        }

        // Colors kept as Color32 read back as the same colors stored as Color.
        public Color32[] colors32
        {
            get { return Array.ConvertAll(colorArray, c => (Color32)c); }
            set { colorArray = value == null ? new Color[0] : Array.ConvertAll(value, c => (Color)c); }
        }

        public Matrix4x4[] bindposes
        {
            get { return (Matrix4x4[])bindposeArray.Clone(); }
            set { bindposeArray = Keep(value); }
        }

        public BoneWeight[] boneWeights
        {
            get { return (BoneWeight[])boneWeightArray.Clone(); }
            set { boneWeightArray = Keep(value); }
        }

        private static T[] Keep<T>(T[] value)
        {
            return value == null ? new T[0] : (T[])value.Clone();
        }

        public int subMeshCount
        {
            get { return submeshIndices.Count; }
            set
            {
                if (value < 0)
                    return;
                while (submeshIndices.Count > value)
                {
                    submeshIndices.RemoveAt(submeshIndices.Count - 1);
                    submeshTopologies.RemoveAt(submeshTopologies.Count - 1);
                }
                while (submeshIndices.Count < value)
                {
                    submeshIndices.Add(new int[0]);
                    submeshTopologies.Add(default(MeshTopology));
                }
            }
        }

        // The triangles of every submesh in turn; setting them makes the mesh one submesh.
        public int[] triangles
        {
            get
            {
                return Enumerable.Range(0, submeshIndices.Count)
                    .Where(i => submeshTopologies[i] == default(MeshTopology))
                    .SelectMany(i => submeshIndices[i]).ToArray();
            }
            set
            {
                subMeshCount = 1;
                submeshIndices[0] = Keep(value);
                submeshTopologies[0] = default(MeshTopology);
            }
        }

        private bool ValidSubmesh(int submesh)
        {
            return submesh >= 0 && submesh < submeshIndices.Count;
        }

        public int[] GetTriangles(int submesh)
        {
            if (!ValidSubmesh(submesh) || submeshTopologies[submesh] != default(MeshTopology))
                return new int[0];
            return (int[])submeshIndices[submesh].Clone();
        }

        public void SetTriangles(int[] triangles, int submesh)
        {
            if (ValidSubmesh(submesh))
            {
                submeshIndices[submesh] = Keep(triangles);
                submeshTopologies[submesh] = default(MeshTopology);
            }
        }

        public int[] GetIndices(int submesh)
        {
            return ValidSubmesh(submesh) ? (int[])submeshIndices[submesh].Clone() : new int[0];
        }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh)
        {
            if (ValidSubmesh(submesh))
            {
                submeshIndices[submesh] = Keep(indices);
                submeshTopologies[submesh] = topology;
            }
        }

        public MeshTopology GetTopology(int submesh)
        {
            return ValidSubmesh(submesh) ? submeshTopologies[submesh] : default(MeshTopology);
        }

        // A strip is kept as the triangles it describes: each new index makes a triangle with the
        // two before it, every second one turned round to keep the winding.
        public void SetTriangleStrip(int[] triangles, int submesh)
        {
            if (triangles == null)
                return;
            var list = new List<int>();
            for (int i = 2; i < triangles.Length; i++)
            {
                int a = triangles[i - 2], b = triangles[i - 1], c = triangles[i];
                if (a == b || b == c || a == c)
                    continue;
                if (i % 2 == 0)
                    list.AddRange(new[] { a, b, c });
                else
                    list.AddRange(new[] { b, a, c });
            }
            SetTriangles(list.ToArray(), submesh);
        }

        /// <summary>
        /// Always an empty array here, even after SetTriangleStrip; Unity returns the strip kept
        /// for the submesh.
        /// </summary>
        public int[] GetTriangleStrip(int submesh)
        {
            return new int[0];
        }

        public void Clear()
        {
            Clear(true);
        }

        /// <summary>
        /// keepVertexLayout is ignored here, so the layout is always kept; Unity resets the vertex
        /// attribute layout when it is false. Bindposes and the submesh count also survive in this
        /// stub.
        /// </summary>
        public void Clear(bool keepVertexLayout)
        {
            vertexArray = new Vector3[0];
            normalArray = new Vector3[0];
            tangentArray = new Vector4[0];
            uvArray = new Vector2[0];
            uv2Array = new Vector2[0];
            colorArray = new Color[0];
            boneWeightArray = new BoneWeight[0];
            for (int i = 0; i < submeshIndices.Count; i++)
                submeshIndices[i] = new int[0];
        }

        // Each vertex gets the normalized sum of the normals of the triangles it belongs to,
        // weighted by their area.
        public void RecalculateNormals()
        {
            var sums = new Vector3[vertexArray.Length];
            foreach (var tris in Enumerable.Range(0, submeshIndices.Count).Select(GetTriangles))
            {
                for (int i = 0; i + 2 < tris.Length; i += 3)
                {
                    var a = vertexArray[tris[i]];
                    var face = Vector3.Cross(vertexArray[tris[i + 1]] - a, vertexArray[tris[i + 2]] - a);
                    sums[tris[i]] += face;
                    sums[tris[i + 1]] += face;
                    sums[tris[i + 2]] += face;
                }
            }
            normalArray = sums.Select(Vector3.Normalize).ToArray();
        }

        // The smallest box that holds every vertex.
        public void RecalculateBounds()
        {
            if (vertexArray.Length == 0)
            {
                bounds = default(Bounds);
                return;
            }
            var result = new Bounds(vertexArray[0], Vector3.zero);
            foreach (var vertex in vertexArray)
                result.Encapsulate(vertex);
            bounds = result;
        }

        public void CombineMeshes(CombineInstance[] combine)
        {
            CombineMeshes(combine, true, true);
        }

        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes)
        {
            CombineMeshes(combine, mergeSubMeshes, true);
        }

        // The meshes' vertices follow one another, moved by each instance's transform when
        // useMatrices is set; each instance's submesh, its indices moved on to the combined
        // vertices, becomes a submesh of its own, or all of them one when mergeSubMeshes is set.
        // A vertex channel that some meshes lack is filled with defaults for them.
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            if (combine == null)
                throw new ArgumentNullException(nameof(combine));
            var parts = combine.Where(c => c.mesh != null).ToArray();
            var positions = new List<Vector3>();
            var normalList = new List<Vector3>();
            var tangentList = new List<Vector4>();
            var uvList = new List<Vector2>();
            var uv2List = new List<Vector2>();
            var colorList = new List<Color>();
            var indices = new List<int[]>();
            var topologies = new List<MeshTopology>();
            foreach (var part in parts)
            {
                var mesh = part.mesh;
                int count = mesh.vertexArray.Length;
                int offset = positions.Count;
                var matrix = useMatrices ? part.transform : Matrix4x4.identity;
                positions.AddRange(mesh.vertexArray.Select(matrix.MultiplyPoint3x4));
                normalList.AddRange(Channel(mesh.normalArray, count).Select(n => matrix.MultiplyVector(n).normalized));
                tangentList.AddRange(Channel(mesh.tangentArray, count).Select(t =>
                {
                    var d = matrix.MultiplyVector(new Vector3(t.x, t.y, t.z)).normalized;
                    return new Vector4(d.x, d.y, d.z, t.w);
                }));
                uvList.AddRange(Channel(mesh.uvArray, count));
                uv2List.AddRange(Channel(mesh.uv2Array, count));
                colorList.AddRange(Channel(mesh.colorArray, count));
                indices.Add(mesh.GetIndices(part.subMeshIndex).Select(i => i + offset).ToArray());
                topologies.Add(mesh.GetTopology(part.subMeshIndex));
            }
            vertexArray = positions.ToArray();
            normalArray = parts.Any(p => p.mesh.normalArray.Length > 0) ? normalList.ToArray() : new Vector3[0];
            tangentArray = parts.Any(p => p.mesh.tangentArray.Length > 0) ? tangentList.ToArray() : new Vector4[0];
            uvArray = parts.Any(p => p.mesh.uvArray.Length > 0) ? uvList.ToArray() : new Vector2[0];
            uv2Array = parts.Any(p => p.mesh.uv2Array.Length > 0) ? uv2List.ToArray() : new Vector2[0];
            colorArray = parts.Any(p => p.mesh.colorArray.Length > 0) ? colorList.ToArray() : new Color[0];
            boneWeightArray = new BoneWeight[0];
            if (mergeSubMeshes || indices.Count == 0)
            {
                indices = new List<int[]> { indices.SelectMany(i => i).ToArray() };
                topologies = new List<MeshTopology> { topologies.FirstOrDefault() };
            }
            submeshIndices.Clear();
            submeshIndices.AddRange(indices);
            submeshTopologies.Clear();
            submeshTopologies.AddRange(topologies);
            RecalculateBounds();
        }

        private static T[] Channel<T>(T[] values, int count)
        {
            return values.Length == count ? values : new T[count];
        }

        /// <summary>
        /// Does nothing here; Unity reorders the triangles and vertices for the GPU, so index and
        /// vertex order here stay as set.
        /// </summary>
        public void Optimize()
        {
        }

        /// <summary>
        /// Does nothing here; in Unity it marks the mesh for frequent updates.
        /// </summary>
        public void MarkDynamic()
        {
        }

        /// <summary>
        /// Only isReadable changes here; every array stays readable through the getters, whereas
        /// Unity frees the system-memory copy once the flag is true.
        /// </summary>
        public void UploadMeshData(bool markNoLogerReadable)
        {
            if (markNoLogerReadable)
                isReadable = false;
        }

        // The mesh has no blend shapes.
        public int GetBlendShapeIndex(string blendShapeName)
        {
            return -1;
        }

        public string GetBlendShapeName(int index)
        {
            return null;
        }
    }
}
