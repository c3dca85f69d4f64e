
/*
 * Holds the complementary and fiscal observation texts of one movement.
 */
namespace Dominio.DTO
{
    public class ObservacaoMovimentoDTO
    {
        public Guid Id { get; set; }
        public string? Complementar { get; set; }
        public string? Fiscal { get; set; }
    }
}
