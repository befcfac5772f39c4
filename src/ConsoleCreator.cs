/*
 * Gives a Windows Forms process a console and points Console.Out at it, so later Console.WriteLine
 * calls show in a visible window. Create first calls AllocConsole, then opens the console output
 * buffer through CreateFile, and finally wraps that handle in an auto-flushing StreamWriter that
 * replaces standard output.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace ServerIPConfig
{
    class ConsoleCreator
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int AllocConsole();

        //returns a handle to our console window to redirect our stream through
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr CreateFile(
            string lpFileName,
            uint dwDesiredAccess,
            uint dwShareMode,
            uint lpSecurityAttributes,
            uint dwCreationDisposition,
            uint dwFlagsAndAttributes,
            uint hTemplateFile
            );

        // opens the console for my process
        public static void Create()
        {
            // Must come before CreateFile, because CONOUT$ can only be opened once the process has
            // a console attached.
            AllocConsole();
            // Any exception in these steps is swallowed, which leaves Console.Out as it was.
            try
            {
                // Passing true makes the SafeFileHandle own the raw handle and close it when it is
                // released.
                Microsoft.Win32.SafeHandles.SafeFileHandle fileHandle =
                    new Microsoft.Win32.SafeHandles.SafeFileHandle(CreateFile(
                                "CONOUT$", GENERIC_WRITE, FILE_SHARE_WRITE, 0, OPEN_EXISTING, 0, 0), true);

                System.IO.FileStream fileStream = new System.IO.FileStream(fileHandle, System.IO.FileAccess.Write);

                System.IO.StreamWriter fileWriter = new System.IO.StreamWriter(fileStream, System.Text.Encoding.Default);

                // Each write goes straight to the console instead of waiting in the writer's
                // buffer.
                fileWriter.AutoFlush = true;

                Console.SetOut(fileWriter);
            }
            catch (Exception)
            {
            }

        }

        //winbase.h constants to get console texts and result
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint FILE_SHARE_WRITE = 0x2;
        private const uint OPEN_EXISTING = 0x3;

    }
}
