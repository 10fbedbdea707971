/*
 * Resolves an element by its code within a named dictionary.
 */
namespace DRADALIX
{
    public interface IDictionaries
    {
        IDictionaryElement GetElement(string dictName, object elemCode);
    }
}
