internal sealed partial class ImageCache {
    private static System.Drawing.Image cachedImage1;
    private static System.Drawing.Image cachedImage2;
    private static System.Drawing.Image cachedImage3;
    private static System.Drawing.Image cachedImage4;
    private static System.Drawing.Image cachedImage5;
    private static System.Drawing.Image cachedImage6;
    private static System.Drawing.Image cachedImage7;
    private static System.Drawing.Image cachedImage8;
    private static System.Drawing.Image cachedImage9;
    private static System.Drawing.Image cachedImage10;
    private static System.Drawing.Image cachedImage11;
    private static System.Drawing.Image cachedImage12;
    private static System.Drawing.Image cachedImage13;
    private static System.Drawing.Image cachedImage14;
    private static System.Drawing.Image cachedImage15;
    private static System.Drawing.Icon cachedIcon;
    private static System.Drawing.Image cachedImage16;
    private static System.Drawing.Image cachedImage17;

    private ImageCache() {
    }
}
