/*
 * Scenario command string constants; FocusText groups the focus keys focusIn, focusOut and none.
 */
namespace PelraVan.Scenario
{
    public static class CommandDefinition
    {
        public static class FocusText
        {
            public const string FocusIn = "focusIn";
            public const string FocusOut = "focusOut";
            public const string FocusNone = "none";
        }
    }
}
