//------------------------------------------------------------------------------
// A Properties/Resources.resx képeinek erősen típusos elérése.
//------------------------------------------------------------------------------

namespace Filters.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Filters.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap FilterAddNoise
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterAddNoise"); }
        }

        internal static Bitmap FilterAverage
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterAverage"); }
        }

        internal static Bitmap FilterBlur
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterBlur"); }
        }

        internal static Bitmap FilterBoxBlur
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterBoxBlur"); }
        }

        internal static Bitmap FilterColorBalance
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterColorBalance"); }
        }

        internal static Bitmap FilterConvolution
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterConvolution"); }
        }

        internal static Bitmap FilterDiffuse
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterDiffuse"); }
        }

        internal static Bitmap FilterGaussianBlur
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterGaussianBlur"); }
        }

        internal static Bitmap FilterGreyscale
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterGreyscale"); }
        }

        internal static Bitmap FilterGreyscaleSafecode
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterGreyscaleSafecode"); }
        }

        internal static Bitmap FilterHorizontalMirror
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterHorizontalMirror"); }
        }

        internal static Bitmap FilterInvert
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterInvert"); }
        }

        internal static Bitmap FilterMagnifier
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterMagnifier"); }
        }

        internal static Bitmap FilterMosaic
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterMosaic"); }
        }

        internal static Bitmap FilterRemoveNoise
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterRemoveNoise"); }
        }

        internal static Bitmap FilterRotate180
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterRotate180"); }
        }

        internal static Bitmap FilterTreshold
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterTreshold"); }
        }

        internal static Bitmap FilterTwirl
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterTwirl"); }
        }

        internal static Bitmap FilterVerticalMirror
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterVerticalMirror"); }
        }

        internal static Bitmap FilterWaves
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterWaves"); }
        }
    }
}
