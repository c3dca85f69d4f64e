using CommunityToolkit.Mvvm.Messaging;
using Dominio;
using MahApps.Metro.Controls;
using Microsoft.Extensions.Logging;
using Npgsql;
using SingleImport.Helper;
using SingleImport.Model;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace SingleImport
{
    public class Program
    {
        /// <summary>
        /// Created with initial ownership, so the first process holds it; a second process fails
        /// the zero-timeout wait.
        /// </summary>
        private static Mutex mutex = new Mutex(true, "{3F2EDDDE-C66A-4AB6-970E-32607A3AFCB0}");
        private const int SW_SHOWMAXIMIZED = 3;

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [STAThread]
        private static void Main()
        {
            // A zero timeout makes this a non-blocking check: only one running copy proceeds.
            if (mutex.WaitOne(TimeSpan.Zero, true))
            {
                // Seu aplicativo
                var app = new App();
                app.InitializeComponent();
                app.ConfigureServices();

                app.Run();

                // Reached only after the app closes, releasing the mutex for the next launch.
                mutex.ReleaseMutex();
            }
            else
            {
                // Obtém o handle da janela do aplicativo que já está em execução
                var process = Process.GetProcesses().Where(x => x.ProcessName == "Import").FirstOrDefault();
                // When no process matches, the handle becomes zero and no window is shown.
                var handle = process?.MainWindowHandle ?? 0;
                // Traz a instância do aplicativo para o primeiro plano (se necessário) e a maximiza
                if (!handle.Equals(IntPtr.Zero))
                    ShowWindowAsync(handle, SW_SHOWMAXIMIZED);
            }
        }
    }
}
