/*
 * Loads "TumbleList" rows into TumbleParam records keyed by balance. Three getters each return one
 * probability for a balance. Data is not cleared before loading, so a duplicate balance throws. A
 * balance with no row throws KeyNotFoundException in every getter.
 */
using PelraVan.Battle;
using SimpleJSON;

namespace PelraVan.Data
{
    public class MstTumbleList : BaseMstData<TumbleParam>
    {
        public MstTumbleList() { }

        public int GetTumbleProbability(int balance)
        {
            return Data[balance].TumbleProbability;
        }

        public int GetTotterTumbleProbability(int balance)
        {
            return Data[balance].TotterTumbleProbability;
        }

        public int GetTotterProbability(int balance)
        {
            return Data[balance].TotterProbability;
        }
    
        public override void LoadJson(JSONNode json)
        {
            var tumbleList = json["TumbleList"].Childs;
            foreach (var tumble in tumbleList)
            {
                // Constructor arguments run Balance, TumbleProbability, TotterTumbleProbability,
                // TotterProbability, in the same order as the columns.
                TumbleParam param = new TumbleParam(
                    tumble["Balance"].AsInt,
                    tumble["TumbleProbability"].AsInt,
                    tumble["TotterTumbleProbability"].AsInt,
                    tumble["TotterProbability"].AsInt);
                Data.Add(param.Balance, param);
            }
        }
    }
    
    /// <summary>
    /// よろめきパラメータ
    /// </summary>
    public class TumbleParam
    {
        public TumbleParam(int balance, int tumbleProb, int totterTumbleProb, int totterProb)
        {
            Balance                 = balance;
            TumbleProbability       = tumbleProb;
            TotterTumbleProbability = totterTumbleProb;
            TotterProbability       = totterProb;
        }
        
        public int Balance { get; private set; }
        public int TumbleProbability { get; private set; }
        public int TotterTumbleProbability { get; private set; }
        public int TotterProbability { get; private set; }
    }
    
}
