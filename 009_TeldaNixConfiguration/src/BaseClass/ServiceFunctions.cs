/*
 * Declares an abstract base whose subclasses must return a string for a given function name.
 */
namespace TeldaNix.Configuration.BaseClass
{
    public abstract class ServiceFunctions
    {
        public abstract string FunctionName(string FuncName);
    }
}
