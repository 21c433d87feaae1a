// A stand-in for SQL Server running on SQLite: the loader program.
// mono SqlServerStandIn.exe <database-file> <script.sql> [more.sql ...] runs each T-SQL script, batch by batch
// (batches split at GO lines), through the provider into the SQLite file, which it creates if absent.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal static class Loader
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono SqlServerStandIn.exe <database-file> <script.sql> [more.sql ...]");
                return 2;
            }
            using (var conn = new StandInConnection("Data Source=" + args[0]))
            {
                conn.Open();
                for (int f = 1; f < args.Length; f++)
                {
                    var text = File.ReadAllText(args[f], Encoding.UTF8);
                    var lines = Regex.Split(text, @"^[ \t]*GO[ \t]*(?:--.*)?\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                    int line = 1;
                    foreach (var batch in lines)
                    {
                        int start = line;
                        line += batch.Split('\n').Length - 1;
                        if (batch.Trim().Length == 0) continue;
                        try
                        {
                            using (var cmd = conn.CreateCommand()) { cmd.CommandText = batch; cmd.ExecuteNonQuery(); }
                        }
                        catch (Exception e)
                        {
                            Console.Error.WriteLine(args[f] + ": the batch from line " + start + " failed: " + e.Message);
                            return 1;
                        }
                    }
                }
            }
            return 0;
        }
    }
}
