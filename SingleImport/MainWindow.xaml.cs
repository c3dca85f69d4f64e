/*
 * Hosts the application's page frame: it reads local settings, configures the API client in test
 * mode only when those settings say so, and opens on the Login page. After that, messenger
 * messages drive navigation. A SourceMsg shows the Source page, and an EntitiesMsg shows the
 * Importing page and passes its entities on in a RouteEntitiesMsg.
 */
using CommunityToolkit.Mvvm.Messaging;
using Dominio;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Npgsql;
using SingleImport.Helper;
using SingleImport.Message;
using SingleImport.Model;
using SingleImport.Pages;
using SingleImport.Single;
using SingleImport.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace SingleImport
{
    /// <summary>
    /// Lógica interna para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {

        public MainWindow()
        {
            InitializeComponent();

            Settings? settings = LocalFileHelper.LoadSettings();

            // If no settings file loads, `settings?.Teste == true` evaluates to false, so the
            // client is set up in normal mode.
            ApiClient.ApiHandler.SetClient(true, settings?.Teste == true, null);

            if (settings is not null)
            {

                if (settings.Teste == true)
                {
                    this.Title += " - TESTE";
                }
            }

            frame.Navigate(new Login());

            // The weak messenger does not keep this window alive just because these handlers are
            // registered.
            WeakReferenceMessenger.Default.Register<SourceMsg>(this, (r, m) =>
            {
                frame.Navigate(new Source());
            });

            WeakReferenceMessenger.Default.Register<EntitiesMsg>(this, (r, m) =>
            {
                frame.Navigate(new Importing());
                WeakReferenceMessenger.Default.Send(new RouteEntitiesMsg(m.Entities));
            });

        }

    }
}
