namespace PelraVan.Gem
{
    /// <summary>
    /// An attribute (fire, water, ...) as the prototype sheet gives it to a monster or a skill turn.
    /// </summary>
    public class Attribute
    {
        public Attribute(AttributeKind kind)
        {
            Kind = kind;
        }

        public AttributeKind Kind { get; private set; }
    }
}
