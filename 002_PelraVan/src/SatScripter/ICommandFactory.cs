/*
 * Resolves a script command name to a CommandBase instance.
 */
namespace PelraVan.SatScripter
{
    public interface ICommandFactory
    {
        CommandBase GetCommand(string commandName);
    }
}
