/*
 * Mini-game contract: load through the InitAndLoad enumerator, run with Play, which reports
 * completion through its callback, and return to ready with ResetToReady.
 */
using System;
using System.Collections;

namespace PelraVan.Battle.Skill
{
    public interface IMiniGame
    {
        MiniGameType MiniGameType { get; }

        IEnumerator InitAndLoad();

        void Play(Action endCallback);

        void ResetToReady();
    }
}
