/*
 * Reads a JSON file, binds it to an OlxUser or IndonetworkUser model chosen by the first argument,
 * builds an AppSession from that mode, the file name and default settings, and prints both as
 * indented JSON.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace Obsalin
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2 || (args[0] != "olx" && args[0] != "indonetwork"))
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- olx|indonetwork FILE");
                // Exit code 2 marks wrong arguments, distinct from 0 on success.
                return 2;
            }
            string json = File.ReadAllText(args[1]);
            object user = args[0] == "olx"
                ? JsonConvert.DeserializeObject<OlxUser>(json)
                : JsonConvert.DeserializeObject<IndonetworkUser>(json);
            AppSession session = new AppSession(args[0], Path.GetFileName(args[1]), new AppSettings());
            Console.WriteLine(JsonConvert.SerializeObject(user, Formatting.Indented));
            Console.WriteLine(JsonConvert.SerializeObject(session, Formatting.Indented));
            return 0;
        }
    }
}
