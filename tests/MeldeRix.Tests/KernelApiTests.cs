using MeldeRix.CNCSim;
using Xunit;

namespace MeldeRix.Tests
{
	public class KernelApiTests
	{
		[Fact]
		public void NewSimulatorOverTheStandInEngineHasNoNodesAndDisposes()
		{
			var simulator = new Simulator();

			Assert.Empty(simulator.GetAllNodes());
			Assert.Empty(simulator.GetAllNodes(node => true));
			simulator.Dispose();
			// The native cell is released and nulled, so a second Dispose finds nothing to free.
			simulator.Dispose();
		}

		[Fact]
		public void TextureRendererRejectsATextureIndexWithoutImages()
		{
			var renderer = new TextureRenderer();

			Assert.Throws<InteropException>(() => renderer.SelectedTexture = 0);
			// Disabled textures leave GL alone: nothing to prepare, nothing to throw.
			renderer.BeginTextures();
			renderer.EndTextures();
			Assert.Equal(0, renderer.SelectedTexture);
		}
	}
}
