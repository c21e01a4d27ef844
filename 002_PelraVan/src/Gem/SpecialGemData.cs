using SimpleJSON;

namespace PelraVan.Gem
{
    /// <summary>
    /// The special-gem columns of a prototype-sheet monster row.
    /// </summary>
    public class SpecialGemData
    {
        public SpecialGemData(JSONNode json)
        {
            Source = json;
        }

        public JSONNode Source { get; private set; }
    }
}
