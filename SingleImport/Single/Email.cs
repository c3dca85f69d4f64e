/*
 * Holds one email address and its own id, tied to a person by id_pessoa.
 */
using System;

namespace SingleImport.Single
{
    public class Email
    {
		public int id_pessoa { get; set; }
		public int id_email { get; set; }
		public string email { get; set; }
        public Email()
        {
            
        }
    }
}
