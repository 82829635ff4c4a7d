using System;
using System.IO;

/// <summary>Points the program's |DataDirectory| at a new empty folder, so the next connection
/// creates a fresh database there from InterestSubventionDB.sql.</summary>
static class TestDatabase
{
    public static string Fresh()
    {
        string folder = Path.Combine(Path.GetTempPath(), "InterestSubventionTest-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        return folder;
    }
}
