/*
 * Carries a reference to an Entities instance, stored by the constructor and replaceable through
 * the property.
 */
namespace SingleImport.Message
{
    public class RouteEntitiesMsg
    {
        public RouteEntitiesMsg(SingleImport.Model.Entities entities) 
        {
            Entities = entities;
        }

        public SingleImport.Model.Entities Entities { get; set; }
    }
}
