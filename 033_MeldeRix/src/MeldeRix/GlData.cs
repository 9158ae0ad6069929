namespace MeldeRix
{
    /// <summary>
    /// The buffer objects of one uploaded mesh, as Module1.DrawMesh/DrawIndexedMesh read them
    /// (defined nowhere else). An indexVbo of -1 means the mesh has no index buffer.
    /// </summary>
    internal class GlData
    {
        public int dataVbo;
        public int indexVbo = -1;
        public int vertexDataLength;
        public int indexDataLength;
    }
}
