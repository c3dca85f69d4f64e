/*
 * Describes a municipal activity code whose default flag announces through PadraoChanged when the
 * item is about to become the default.
 */
namespace Dominio.DTO;


public delegate void PadraoAtividadeMunicipioDelegate(AtividadeMunicipioDTO def);

public class AtividadeMunicipioDTO : EntityDTO
{
    public string CodigoAtividade { get; set; }
    public string Descricao { get; set; }

    public bool? IsPadrao
    {
        get { return Padrao; }
        set
        {
            // Only a switch to true fires the event, before Padrao changes, so handlers still see
            // the old value; false or null leaves Padrao as is.
            if (Padrao != true && value == true)
            {
                PadraoChanged?.Invoke(this);

                Padrao = value;
            }

            RaisePropertyChanged(nameof(IsPadrao));
        }
    }

    public event PadraoAtividadeMunicipioDelegate PadraoChanged;

    public override string ToStr =>
        $"{CodigoAtividade} - {Descricao}";
}
