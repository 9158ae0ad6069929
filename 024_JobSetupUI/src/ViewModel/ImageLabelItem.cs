namespace JobSetupUI.ViewModel
{
    /// <summary>
    /// An item in the Item-Container-Control, providing an image to display with a label.
    /// </summary>
    class ImageLabelItem
    {
        /// <summary>
        /// The image displayed
        /// </summary>
        public string Image { get; private set; }
        /// <summary>
        /// The label displayed
        /// </summary>
        public string Label { get; private set; }

        /// <summary>
        /// Creates an item with the given image and label.
        /// </summary>
        public ImageLabelItem(string image, string label)
        {
            // Both values are set once here and are read-only afterwards.
            Image = image;
            Label = label;
        }
    }
}
