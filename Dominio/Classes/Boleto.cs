/*
 * A company-scoped boleto tied to one title item and to the configuration it was issued under,
 * carrying its line, barcode, number, value and remittance state.
 */
using Dominio.ClassesEmpresa;
using System;

namespace Dominio.Classes
{
    public class Boleto : SingleEmpresaEntity
    {
        public ItemTitulo ItemTitulo { get; set; }
        public ConfiguracaoBoleto ConfiguracaoBoleto { get; set; }

        public string LinhaDigitavel { get; set; }
        public string CodigoBarras { get; set; }
        public string NossoNumero { get; set; }
        public int NumeroRemessa { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Starts false on creation; the remittance number and processing date below stay at their
        /// defaults until set.
        /// </summary>
        public bool RemessaGerada { get; set; } = false;
        public DateTime? DataProcessamento { get; set; }
    }
}
