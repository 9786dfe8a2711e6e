using System;
using System.Windows.Forms;

namespace Filters
{
    static class Program
    {
        /// <summary>
        /// A program belépési pontja: a főablak futtatása
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frmFilters());
        }
    }
}
