// Stands in for the strongly typed image resource class ImageResources that ColorPicker reads but
// that is not in this part. The images themselves are not here, so no image is given.
internal static class ImageResources
{
	internal static System.Drawing.Bitmap ColorPickerSmall
	{
		get { return null; }
	}
}
