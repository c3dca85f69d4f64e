/*
 * An extra amount made of a Descricao paired with a decimal Valor.
 */
namespace Dominio.DTO
{
    public class ItemComplementoDTO : EntityDTO
    {
        public string Descricao { get; set; }

        public decimal Valor { get; set; }
    }
}
