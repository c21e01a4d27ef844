/*
 * Two contracts for message tags: a tag process gives its StartTag, says whether an end tag
 * exists, and works on the typewriter through IMessageProcessTagFunction at start and end.
 */
using System.Collections.Generic;

namespace PelraVan.Scenario.MessageProcesser{
	public interface IMessageProcessTagFunction
	{
		void SetInputWaitMode ();
		void ActivateMessageFlashWaiting ();
		void AppendNextMessage(char c);
		void AppendNextMessage(string data);
	}
	public interface IMessageTagProcess{
		string StartTag { get; }
		bool ExistEndTag { get; }
		void StartProcessing (IMessageProcessTagFunction typeWriter,Dictionary<string,string> param);
		void EndProcessing (IMessageProcessTagFunction typeWriter);
	}
}
