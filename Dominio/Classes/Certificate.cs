/*
 * Stores one certificate as raw bytes, scoped to a single company.
 */
using Dominio.ClassesEmpresa;

namespace Dominio.Classes
{
    public class Certificate : SingleEmpresaEntity
    {
        public byte[] Cert { get; set; }
    }
}
