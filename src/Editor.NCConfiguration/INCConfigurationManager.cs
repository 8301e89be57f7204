/*
 * A single void, argument-free request; EditNCConfigurationCommand calls it in the tests.
 */
namespace Editor.NCConfiguration
{
    public interface INCConfigurationManager
    {
        void EditConfigurations();
    }
}
