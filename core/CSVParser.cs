using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;

/// <summary>
/// Reads an uploaded CSV file for an import (ScanningServerActions.handleImportFile) and stores it.
/// Each line names a Windows computer and its IP address ("name,ip"); the result is 0 when the file
/// reads well (each line is then stored as an IP range scan target of the one address, described by
/// the name, at 12:00 on no day yet, on the scan server of the request's Servername, else the first one), -1 when it can't
/// be opened, -3 when a line lacks a value, -2 when a line repeats another, -7 when a line is not
/// "name,ip", -8 when two lines hold one IP address and -9 when a name is no Windows (NetBIOS) name.
/// The codes -4, -5, -10 and -11 of the caller are of a format that no file of the first commit shows.
/// </summary>
public static class CSVParser
{
    public enum TargetTypeEnum
    {
        Scanning
    }

    public static int Parse(string path, TargetTypeEnum targetType)
    {
        string[] lines;
        try
        {
            lines = File.ReadAllLines(path);
        }
        catch (IOException)
        {
            return -1;
        }
        HashSet<string> seen = new HashSet<string>();
        HashSet<string> addresses = new HashSet<string>();
        List<string[]> targets = new List<string[]>();
        foreach (string line in lines)
        {
            if (line.Trim() == "") continue;
            foreach (string value in line.Split(','))
            {
                if (value.Trim() == "") return -3;
            }
            if (!seen.Add(line.Trim())) return -2;
            string[] values = line.Split(',');
            IPAddress ip;
            if (values.Length != 2 || !IPAddress.TryParse(values[1].Trim(), out ip)) return -7;
            if (!Regex.IsMatch(values[0].Trim(), @"^[^\\/:*?""<>|.,\s]{1,15}$")) return -9;
            if (!addresses.Add(ip.ToString())) return -8;
            targets.Add(new string[] { values[0].Trim(), ip.ToString() });
        }
        object server = HttpContext.Current.Request["Servername"] ?? LS.DB.ExecuteScalar("SELECT TOP 1 Servername FROM tsysASServers ORDER BY Servername");
        foreach (string[] target in targets)
            LS.DB.ExecuteNonQuery("INSERT INTO tsysScanTargets (Scanserver, Type, IpStart, IpEnd, Description, Day1Time, Day2Time, Day3Time, Day4Time, Day5Time, Day6Time, Day7Time) VALUES (@p1, 3, @p2, @p2, @p3, @t, @t, @t, @t, @t, @t, @t)",
                LS.DB.NewDBParameter("@p1", server ?? ""), LS.DB.NewDBParameter("@p2", target[1]), LS.DB.NewDBParameter("@p3", target[0]), LS.DB.NewDBParameter("@t", new System.DateTime(2000, 1, 1, 12, 0, 0)));
        return 0;
    }
}
