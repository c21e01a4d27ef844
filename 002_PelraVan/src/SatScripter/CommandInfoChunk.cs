/*
 * Serializable data for a parsed script: each CommandInfo holds a line number, a command name and
 * string parameters. A CommandInfoChunk asset stores a script's command list with option parameter
 * tables and, at run time, its messages.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.SatScripter
{

  [Serializable]
  public class ParamDictionary : TableBase<string, string, ParamPair> { }

  [Serializable]
  public class ParamPair : KeyAndValue<string, string> { }

  [Serializable]
  public class CommandInfo {
    public int lineNumber;
    public string commandName;
    public ParamDictionary commandParams;
  }

  [Serializable]
  public class OptionParamPair : KeyAndValue<string, ParamDictionary> { }

  [Serializable]
  public class OptionParamDictionary : TableBase<string, ParamDictionary, OptionParamPair> { }

  [Serializable]
  public class CommandInfoChunk : ScriptableObject
  {
    [SerializeField]
    string _scriptName;
    [SerializeField]
    List<CommandInfo> _commandInfos;
    [SerializeField] OptionParamDictionary _optionDict;
    /// <summary>
    /// Not marked SerializeField, so Unity does not save it with the asset; it has to be assigned
    /// through Messages or Setup(src) after loading.
    /// </summary>
    MessageContainer _messages;

    public void Setup(string scriptName, List<CommandInfo> commandInfos) 
    {
      _scriptName = scriptName;
      _commandInfos = commandInfos;
    }

    /// <summary>
    /// Copies references, not contents, so both chunks then share the same list, option dictionary
    /// and messages.
    /// </summary>
    public void Setup (CommandInfoChunk src)
    {
      _scriptName = src._scriptName;
      _commandInfos = src._commandInfos;
      _messages = src._messages;
      _optionDict = src._optionDict;
    }

    public string ScriptName {
      get {
        return _scriptName;
      }
    }

    public MessageContainer Messages {
      get { 
        return _messages;
      }
      set {
        _messages = value; 
      } 
    }

    public OptionParamDictionary OptionDict {
      get { 
        return _optionDict;
      }
      set {
        _optionDict = value;
      }
    }

    public CommandInfo GetCommandInfo(int index) 
    {
      // Out-of-range indexes return null instead of throwing: with three commands, indexes 0 to 2
      // return entries and 3 returns null.
      if(index < 0) {
        return null;
      }
      
      if(index >= _commandInfos.Count) {
        return null;
      }
      
      return _commandInfos [ index ];
    }
  }
}
