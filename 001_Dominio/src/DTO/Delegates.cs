using Dominio.Classes;

namespace Dominio.DTO;

public delegate void CheckedDelegate(EntityDTO entityDTO, bool value);
/// <summary>
/// Variant whose value may be null, giving a third, undecided state besides true and false.
/// </summary>
public delegate void CheckedNullableDelegate(EntityDTO entityDTO, bool? value);
public delegate void PadraoAtividadeMunicipioDelegate(AtividadeMunicipioDTO atividade);
public delegate void PadraoCnaeDelegate(CnaeDTO cnae);
public delegate void QuantidadeDelegate(ItemEstoqueDTO itemEstoque);
public delegate void JurosMoraDelegate();
