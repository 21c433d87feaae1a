using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads an uploaded CSV file for an import (ScanningServerActions.handleImportFile). The result is
/// 0 when the file reads well, -1 when it can't be opened, -3 when a line lacks a value and -2 when
/// a line repeats another. The file's further format (and so the codes -4, -5, -7 ... -11 of the
/// caller) and what an import writes are in no file of the first commit: nothing is stored.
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
        foreach (string line in lines)
        {
            if (line.Trim() == "") continue;
            foreach (string value in line.Split(','))
            {
                if (value.Trim() == "") return -3;
            }
            if (!seen.Add(line.Trim())) return -2;
        }
        return 0;
    }
}
