/*
 * Stores a camera description as eye, center and up vectors plus a virtual screen width, through
 * plain get and set properties that keep exactly what is assigned. A new instance starts with
 * default Vectorf objects and a width of 0.
 */
namespace MeldeRix
{
    public class SceneView
    {
        private Vectorf m_eye = new Vectorf();
        private Vectorf m_center = new Vectorf();
        private Vectorf m_up = new Vectorf();
        private float m_virtualScreenWidth = 0.0f;

        public SceneView()
        {
        }

        public Vectorf Eye
        {
            set { m_eye = value; }
            get { return m_eye; }
        }

        public Vectorf Center
        {
            set { m_center = value; }
            get { return m_center; }
        }

        public Vectorf Up
        {
            set { m_up = value; }
            get { return m_up; }
        }

        public float VirtualScreenWidth
        {
            set { m_virtualScreenWidth = value; }
            get { return m_virtualScreenWidth; }
        }
    }
}
