/*
 * A company-scoped bank account: description, agency and account strings, a decimal Limite, and
 * its Banco.
 */
using Dominio.ClassesEmpresa;

namespace Dominio.Classes
{
    public class ContaBancaria : SingleEmpresaEntity
    {
        public string Descricao { get; set; }
        public string Agencia { get; set; }
        public string Conta { get; set; }
        public decimal Limite { get; set; }

        //Entidades
        public Banco Banco { get; set; }
    }
}
