/*
 * Chooses the NFS-e provider; WebIss is 0 and therefore the default.
 */
namespace Dominio.Enumerations
{
    public enum ProvedorNfse
    {
        WebIss = 0,
        Saatri = 1
    }
}
