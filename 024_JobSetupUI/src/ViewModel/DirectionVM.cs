namespace JobSetupUI.ViewModel
{
    /// <summary>
    /// A selectable axis direction (X+, X-, ...) for placing plugs and sockets.
    /// </summary>
    class DirectionVM
    {
        /// <summary>
        /// The name displayed
        /// </summary>
        public string Name { get; private set; }

        public double X { get; private set; }

        public double Y { get; private set; }

        public double Z { get; private set; }

        public DirectionVM(string name, double x, double y, double z)
        {
            Name = name;
            X = x;
            Y = y;
            Z = z;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
