/*
 * Maps command names to command components added to this GameObject. Subclasses register through
 * AddCommand, and each name keeps one reused instance, which GetCommand returns, or null if the
 * name is unknown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Object = UnityEngine.Object;

namespace PelraVan.SatScripter
{
  public class CommandFactoryBase : MonoBehaviour, ICommandFactory
  {
    private Dictionary<string, CommandBase> _commands = new Dictionary<string, CommandBase> ();

    public CommandBase GetCommand(string commandName)
    {
      if(!_commands.ContainsKey(commandName)) {
        return null;
      }
      return _commands[commandName];
    }
    
    protected void AddCommand<Command>(string commandName) where Command : CommandBase
    {
      Command command = gameObject.AddComponent<Command>();
      // A repeated name throws from Dictionary.Add.
      _commands.Add(commandName, command);
    }
  }
}
