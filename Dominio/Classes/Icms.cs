using Dominio.Enumerations;

namespace Dominio.Classes; 

/// <summary>
/// ICMS on one document item; Valor is normally BaseCalculo × Percentual after PercentualReducao,
/// e.g. 100 base, 18% gives 18.
/// </summary>
public class Icms
{
    public Guid Id { get; set; }

    //Base
    public CstICMS Cst { get; set; }
    public decimal Percentual { get; set; }

    public decimal Valor { get; set; }

    // Calculo do imposto
    public ModalidadeBaseIcms? ModalidadeBase { get; set; }
    public decimal BaseCalculo { get; set; }
    public decimal PercentualReducao { get; set; }


    // Substituição
    public decimal PercentualReducaoSubstituido { get; set; } //reducao da uf destino
    public decimal PercentualSubstituido { get; set; } //aliquota da uf destino
    public decimal ValorSubstituido { get; set; } //total da subtituicao

    public ModalidadeBaseIcmsSubstituido? ModalidadeBaseSubstituido { get; set; }
    public decimal BaseCalculoSubstituido { get; set; }

    public decimal PercentualMVA { get; set; }

    // Simples Nacional
    public decimal PercentualCreditoSimplesNacional { get; set; }
    public decimal CreditoSimplesNacional { get; set; }

    // Substituto Retido
    public decimal BaseSubstituidoRetido { get; set; }
    public decimal SubstituidoRetido { get; set; }

    //Valores do imposto
    public decimal PercentualDiferimento { get; set; }
    public decimal ValorDeferimento { get; set; }
    public decimal Outras { get; set; }
    public decimal Isentas { get; set; }

    // Discriminacao de FCP (Fundo de Combate a Pobreza)
    public decimal FCP { get; set; }

    public Cest Cest { get; set; }
}
