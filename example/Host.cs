// Does a web server's part for the example: sets up ASP.NET over this folder, processes one page
// (Default.aspx unless named) and prints the HTML that ASP.NET returns.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace DraveLia
{
    public class Host : MarshalByRefObject
    {
        public static void Main(string[] args)
        {
            string folder = Path.GetDirectoryName(Path.GetDirectoryName(typeof(Host).Assembly.Location));
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", folder);
            host.Process(args.Length > 0 ? args[0] : "Default.aspx");
        }

        public void Process(string page)
        {
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, null, Console.Out));
        }
    }
}
