/*
 * NCM code with its description, used for display.
 */
namespace Dominio.DTO
{
    public class NcmDTO : EntityDTO
    {
        public string CodigoNcm { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Null parts become empty, so an empty record shows " - ".
        /// </summary>
        public override string ToStr { get { return CodigoNcm + " - " + Descricao; } }
    }
}
