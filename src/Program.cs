using System;
using EldeNia.Classes;

namespace EldeNia
{
    static class Program
    {
        /// <summary>
        /// The start: cApplication checks the database, logs the user in and shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            cApplication _app = new cApplication();
            _app.Populate();
        }
    }
}
