/*
 * Holds a bank account's description, account, branch and bank, each stored as a string.
 */
namespace SingleImport.Single
{
    public class ContaBancaria
    {
        public string descricao { get; set; }
        public string conta { get; set; }
        public string agencia { get; set; }
        public string banco { get; set; }
        public ContaBancaria()
        {

        }

    }
}
