/*
 * One charge on a card bill: its amount, description and date, the card it was made with, the
 * related ItemTituloDTO, and its bill, referenced by IdFatura only.
 */
using System;

namespace Dominio.DTO
{
    public class ItemFaturaCartaoCorporativoDTO : EntityDTO
    {
        public ItemTituloDTO ItemTitulo { get; set; }
        public ItemCartaoCorporativoDTO ItemCartao { get; set; }
        public Guid? IdFatura { get; set; }
        public decimal Valor { get; set; }
        public string Descricao { get; set; }
        public DateTime? Data { get; set; }
    }
}
