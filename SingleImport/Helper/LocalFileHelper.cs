namespace SingleImport.Helper
{
    using Newtonsoft.Json;
    using SingleImport.Model;
    using System;
    using System.IO;

    /// <summary>
    /// Arquivos do usuário na pasta local de dados de aplicativos.
    /// </summary>
    public static class LocalFileHelper
    {
        /// <summary>
        /// Caminho do arquivo de configurações: %LOCALAPPDATA%\Import\Settings.json.
        /// </summary>
        public static string SettingsPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Import", "Settings.json");

        /// <summary>
        /// Lê as configurações; nulo quando o arquivo não existe.
        /// </summary>
        /// <returns>Settings ou nulo.</returns>
        public static Settings? LoadSettings()
        {
            if (!File.Exists(SettingsPath))
                return null;

            return JsonConvert.DeserializeObject<Settings>(File.ReadAllText(SettingsPath));
        }
    }
}
