/*
 * Pairs an error message with a script line number, which is 0 when the one-argument constructor
 * is used.
 */
namespace PelraVan.SatScripter
{
  public class ErrorFormat
  {
    public int lineNumber;
    public string errorMsg;

    public ErrorFormat(string errorMsg)
    {
      this.lineNumber = 0;
      this.errorMsg = errorMsg;
    }

    public ErrorFormat (string errorMsg, int lineNumber)
    {
      this.lineNumber = lineNumber;
      this.errorMsg = errorMsg;
    }

  }
}
