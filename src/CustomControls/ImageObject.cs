/*
 * Loads a horizontal sprite strip from an embedded resource and works out the size of one frame by
 * splitting the image width into Count equal parts.
 */
namespace HomeDashboard.CustomControls
{
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class ImageObject
    {
        public Bitmap img;
        public int Width;
        public int Height;
        public int Count;
        public Rectangle lr;

        public ImageObject(string str, int count, Rectangle r)
        {
            this.Count = count;
            this.lr = r;
            this.img = this.GetResBitmap(str);
            if (this.img != null)
            {
                // Integer division: a 112-pixel strip with Count 8 gives Width 14. A Count of 0
                // throws here. If the resource is missing, img stays null and Width and Height
                // stay 0.
                this.Width = this.img.Width / this.Count;
                this.Height = this.img.Height;
            }
        }

        protected Stream FindStream(string str)
        {
            System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string[] manifestResourceNames = executingAssembly.GetManifestResourceNames();
            foreach (string str2 in manifestResourceNames)
            {
                // The match must be exact and case-sensitive on the full manifest name, such as
                // HomeDashboard.Resources.checkbox.png.
                if (str2 == str)
                {
                    return executingAssembly.GetManifestResourceStream(str2);
                }
            }
            return null;
        }

        protected Bitmap GetResBitmap(string str)
        {
            Stream stream = this.FindStream(str);
            if (stream == null)
            {
                return null;
            }
            return new Bitmap(stream);
        }

        ~ImageObject()
        {
            if (this.img != null)
            {
                this.img.Dispose();
            }
        }
    }
}
