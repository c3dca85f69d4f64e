/*
 * Declares an empty message class that carries no data, so only its type can distinguish it.
 */
namespace SingleImport.Message
{
    public class SourceMsg
    {

    }
}
