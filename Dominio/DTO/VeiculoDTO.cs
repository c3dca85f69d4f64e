/*
 * An asset DTO whose constructor fixes TipoBem to Veiculo, adding a plate.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class VeiculoDTO : BemDTO
    {
        public VeiculoDTO()
        {
            TipoBem = TipoBem.Veiculo;
        }

        public string Placa { get; set; }
    }
}
