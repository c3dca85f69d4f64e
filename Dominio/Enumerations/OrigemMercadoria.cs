/*
 * Lists goods-origin codes 0 to 8, each display text opening with its code and giving the origin.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Each value equals the code opening its text, and the name's two-digit suffix repeats it. A
    /// cast therefore maps a stored code straight to a member; Nacional00 is the default.
    /// </summary>
    public enum OrigemMercadoria
    {
        [Description("0 - Nacional, exceto as indicadas nos códigos 3, 4, 5 e 8.")]
        Nacional00 = 0,

        [Description("1 - Estrangeira - Importação direta, exceto a indicada no código 6.")]
        EstrangeiraImportacaoDireta01 = 1,

        [Description("2 - Estrangeira - Adquirida no mercado interno, exceto a indicada no código 7.")]
        EstrangeiraAdquiridaMercadoInterno02 = 2,

        /// <summary>
        /// The import-content bands are spread out of order: 5 covers up to 40%, 3 covers above 40%
        /// up to 70%, and 8 covers above 70%.
        /// </summary>
        [Description("3 - Nacional, mercadoria ou bem com Conteúdo de Importação superior a 40% e inferior ou igual a 70%.")]
        Nacional03 = 3,

        [Description("4 - Nacional, cuja produção tenha sido feita em conformidade com os processos produtivos básicos de que tratam as legislações citadas nos Ajustes.")]
        Nacional04 = 4,

        [Description("5 - Nacional, mercadoria ou bem com Conteúdo de Importação inferior ou igual a 40%.")]
        Nacional05 = 5,

        [Description("6 - Estrangeira - Importação direta, sem similar nacional, constante em lista da CAMEX e gás natural.")]
        EstrangeiraImportacaoDireta06 = 6,

        [Description("7 - Estrangeira - Adquirida no mercado interno, sem similar nacional, constante lista CAMEX e gás natural.")]
        EstrangeiraAdquiridaMercadoInterno07 = 7,

        [Description("8 - Nacional, mercadoria ou bem com Conteúdo de Importação superior a 70%.")]
        Nacional08 = 8,
    }
}
