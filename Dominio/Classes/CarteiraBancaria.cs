/*
 * A bank wallet per company: description, wallet code, variation string and the Banco it belongs
 * to.
 */
using Dominio.ClassesEmpresa;

namespace Dominio.Classes
{
    public class CarteiraBancaria : EntityEmpresa<CarteiraBancaria>
    {
        public string Descricao { get; set; }
        public string CodigoCarteira { get; set; }
        public string Variacao { get; set; }
        public Banco Banco { get; set; }
    }
}
