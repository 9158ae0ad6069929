/*
 * Shows images with their transparency replaced: each Source assigned is passed through
 * ImageConversion.ReplaceTransparency, and the result is stored instead.
 */
using MeldeRix;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for TransparentImage.xaml
    /// </summary>
    partial class TransparentImage : Image
    {
        /// <summary>
        /// Guards against re-entry. Setting Source inside SourceChanged calls SourceChanged again,
        /// and this shared flag makes that nested call do nothing.
        /// </summary>
        static bool updateSource = true;
        public TransparentImage()
        {
            InitializeComponent();
        }

        static TransparentImage()
        {
            SourceProperty.OverrideMetadata(typeof(TransparentImage),
                new FrameworkPropertyMetadata(null, SourceChanged));
        }

        public static void SourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (updateSource)
            {
                var image = (TransparentImage)d;
                updateSource = false;
                // The cast requires the new Source to be a BitmapSource.
                image.Source = ImageConversion.ReplaceTransparency((BitmapSource)e.NewValue);
                updateSource = true;
            }
        }
    }
}
