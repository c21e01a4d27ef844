using SimpleJSON;

namespace PelraVan.Battle
{
    /// <summary>
    /// A monster's row of the prototype sheet's TemperamentList (its action pattern).
    /// </summary>
    public class ActionPatternsParam
    {
        public ActionPatternsParam(JSONNode json)
        {
            Source = json;
        }

        public JSONNode Source { get; private set; }
    }
}
