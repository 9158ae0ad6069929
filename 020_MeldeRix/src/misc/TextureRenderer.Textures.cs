// The texture half of TextureRenderer (misc/galtaRen.cs holds the rest): BeginTextures prepares the
// textures on first use, ReInitialize frees them. Each image gets one GL texture name, in image order;
// freeing empties the name list, so the next enabled BeginTextures prepares them again.
namespace MeldeRix
{
    public unsafe partial class TextureRenderer
    {
        private void PrepareTextures()
        {
            textureIDs = new uint[images.Count];
            if (images.Count > 0)
            {
                fixed (uint* names = textureIDs)
                    Module1.glGenTextures(images.Count, names);
            }
        }

        private void FreeResources()
        {
            if (textureIDs.Length > 0)
            {
                fixed (uint* names = textureIDs)
                    Module1.glDeleteTextures(textureIDs.Length, names);
            }
            textureIDs = new uint[0];
        }
    }
}
