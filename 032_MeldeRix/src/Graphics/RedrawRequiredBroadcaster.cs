using System;

namespace MeldeRix.Graphics
{
    /// <summary>
    /// Relays the event from renderers that are registered to it.
    /// </summary>
	public class RedrawRequiredBroadcaster
	{
        /// <summary>
        /// Raised with this broadcaster as sender, whichever renderer asked, so handlers see one
        /// source.
        /// </summary>
        public event EventHandler RedrawRequired;


        /// <summary>
        /// Register a renderer to relay its event.
        /// </summary>
        /// <param name="renderer">the renderer for which the event is relayed</param>
		public void Register(Renderer renderer)
		{
            // Registering the same renderer twice attaches the handler twice, so each request is
            // relayed twice until unregistered as often.
            renderer.RedrawRequired += renderer_PreparedObjectForRenderingInBackground;
		}


        /// <summary>
        /// Unregister a renderer to stop it from being relayed.
        /// </summary>
        /// <param name="renderer">the renderer that should be unregistered</param>
        public void Unregister(Renderer renderer)
        {
            renderer.RedrawRequired -= renderer_PreparedObjectForRenderingInBackground;
        }


        /// <summary>
        /// Manually trigger a redraw required event.
        /// </summary>
        public void TriggerRedrawRequired() 
        {
            // The null check keeps raising safe when nobody has subscribed.
            if (RedrawRequired != null)
            {
                RedrawRequired(this, EventArgs.Empty);
            }
        }


        private void renderer_PreparedObjectForRenderingInBackground(object sender, EventArgs e)
		{
            if (RedrawRequired != null)
            {
                RedrawRequired(this, EventArgs.Empty);
            }
		}
	}
}
