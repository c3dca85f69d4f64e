/*
 * Holds user settings: a login name, a stay-connected flag, three file paths, a nullable test flag
 * and a printer name.
 */
namespace SingleImport.Model
{
    public class Settings
    {
        public string Usuario { get; set; }
        public bool ManterConectado { get; set; }
        public string CaminhoArquivoRemessa { get; set; }
        public string CaminhoArquivoRetorno { get; set; }
        public string CaminhoArquivoFaturaCartaoCorporativo { get; set; }
        public bool? Teste { get; set; }
        public string Printer { get; set; }
    }
}
