/*
 * Exposes four fixed log names, such as "MAIN.LOG" and "COMM.LOG", as static get-only string
 * properties that return the same literal on every call.
 */
using log4net;

namespace TeldaNix.Configuration.Services.Appenders
{
  public class Names
  {
    public static string Main
    {
      get { return "MAIN.LOG"; }
    }

    public static string COMM
    {
      get { return "COMM.LOG"; }
    }

    public static string IntegrationTest
    {
      get { return "INTEGRATIONTEST.LOG"; }
    }

    public static string SystemOrganizer
    {
      get { return "SYSTEMORGANIZER.LOG"; }
    }
  }
}
