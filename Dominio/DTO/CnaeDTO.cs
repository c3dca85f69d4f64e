/*
 * Describes a CNAE code whose default flag notifies PadraoChanged when this entry is about to
 * become the default, working the same way as AtividadeMunicipioDTO.
 */
namespace Dominio.DTO;


public delegate void PadraoCnaeDelegate(CnaeDTO def);

public class CnaeDTO : EntityDTO
{
    public string CodigoCnae { get; set; }
    public string Descricao { get; set; }

    public bool? IsPadrao
    {
        get { return Padrao; }
        set
        {
            // The event runs only on a switch to true, before Padrao is set; false or null never
            // clears Padrao but still raises the notification.
            if (Padrao != true && value == true)
            {
                PadraoChanged?.Invoke(this);

                Padrao = value;
            }

            RaisePropertyChanged(nameof(IsPadrao));
        }
    }

    public event PadraoCnaeDelegate PadraoChanged;

    public override string ToStr =>
        $"{CodigoCnae} - {Descricao}";
}
