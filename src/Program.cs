/*
 * Starts the Windows Forms message loop on the Атрибуты_файла window.
 */
using System;
using System.Windows.Forms;

namespace Напоминалка2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Атрибуты_файла());
        }
    }
}
