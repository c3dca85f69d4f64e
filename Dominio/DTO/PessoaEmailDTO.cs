
/*
 * Pairs a person's name text with email addresses, displayed as code and name, e.g. "3 - Cliente".
 */
namespace Dominio.DTO
{
    public class PessoaEmailDTO : EntityDTO
    {
        public string? Pessoa { get; set; }
        public List<string>? Emails { get; set; }

        public override string ToStr
        {
            get
            {
                return $"{Codigo} - {Pessoa}";
            }
        }
    }
}
