/*
 * Lets callers save a bitmap to a file whose format each implementation chooses.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Filters
{
    public interface ISaveImage
    {
        void SaveImage(string fileName, Bitmap bitmap);
    }
}
