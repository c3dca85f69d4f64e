/*
 * Carries a reference to an Entities instance, stored by the constructor.
 */
using SingleImport.Model;

namespace SingleImport.ViewModel
{
    public class EntitiesMsg
    {
        public EntitiesMsg(Entities entities)
        {
            Entities = entities;
        }

        public Entities Entities {get;set;}
    }
}
