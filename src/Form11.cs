using System.Drawing;
using System.Windows.Forms;

namespace Filters
{
    /// <summary>
    /// Carries progress updates and the final elapsed time.
    /// </summary>
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public interface ISaveImage
    {
        void SaveImage(string fileName, Bitmap bitmap);
    }
}
