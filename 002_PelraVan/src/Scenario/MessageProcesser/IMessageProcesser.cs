/*
 * Message processor contract: BaseMessage can only be set and ProcessingString can only be read.
 * ProcessUpdate is an enumerator given separate callbacks for input waits and for the end,
 * alongside IsInputPause, ResumeProcess and LimitLine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.Scenario.MessageProcesser
{
    public interface IMessageProcesser
    {
        UILabel TargetLabel { get; set; }
        string BaseMessage { set; }
        string ProcessingString { get; }
        bool IsProcessEnd { get; }

        int LimitLine { get; set; }

        bool IsInputPause { get; }

        bool IsFlashDraw { get; set; }

        void ResumeProcess();
        bool IsAutoMode{ get; set; }

        IEnumerator ProcessUpdate(Action inputWaitCallback, Action endCallback);
    }
}
