// Stand-in for Actipro's ribbon button (ActiproSoftware.Windows.Controls.Ribbon.Controls.Button): a WPF button
// with the ribbon's label, id and small image. Added for the tool manager.
using System.Windows;
using System.Windows.Media;

namespace ActiproSoftware.Windows.Controls.Ribbon.Controls
{
	public class Button : System.Windows.Controls.Button
	{
		public static readonly DependencyProperty LabelProperty =
			DependencyProperty.Register("Label", typeof(string), typeof(Button), new PropertyMetadata(null, (d, e) => ((Button)d).Content = e.NewValue));

		public static readonly DependencyProperty ImageSourceSmallProperty =
			DependencyProperty.Register("ImageSourceSmall", typeof(ImageSource), typeof(Button));

		public string Label
		{
			get { return (string)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}

		public string Id { get; set; }

		public ImageSource ImageSourceSmall
		{
			get { return (ImageSource)GetValue(ImageSourceSmallProperty); }
			set { SetValue(ImageSourceSmallProperty, value); }
		}
	}
}
