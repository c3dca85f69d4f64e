/*
 * Normal is 1 and the contingencies follow as 2 to 7; ContingenciaOfflineNFCe is 9, leaving 8
 * unused.
 */
namespace Dominio.Enumerations
{
    public enum TipoEmissaoNfe
    {
        Normal = 1,
        ContingenciaFSIA,
        ContingenciaSCAN,
        ContingenciaDPEC,
        ContingenciaFSDA,
        ContingenciaSVCAN,
        ContingenciaSVCRS,
        ContingenciaOfflineNFCe = 9
    }
}
