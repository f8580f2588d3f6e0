using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

// The monitor as the package joins it: MonitorInterop started with a service provider that serves a
// DTE, user activity played through the user32 stand-in, the rows read back from the database.
[Collection("database")]
public class MonitorTests : IDisposable
{
    internal const uint EVENT_OBJECT_FOCUS = 0x8005;

    internal static readonly Dictionary<string, string> Values = new Dictionary<string, string>
    {
        { "Version", "9.0" },
        { "Edition", "Professional" },
        { "Solution.FullName", @"C:\Work\Tracker.sln" },
        { "ActiveDocument.FullName", @"C:\Work\Tracker\Program.cs" },
        { "Project.Name", "Tracker" },
        { "Project.FullName", @"C:\Work\Tracker\Tracker.csproj" },
        { "ActiveWindow.Caption", "Program.cs" },
    };

    private readonly string data = Path.Combine(Path.GetTempPath(), "monitor-tests-" + Guid.NewGuid().ToString("N"));

    public MonitorTests()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
    }

    public void Dispose()
    {
        Directory.Delete(data, true);
    }

    internal static string DatabaseFile(string data)
    {
        return Path.Combine(data, "Visual Time Spent", "VisualTimeSpent.sdf");
    }

    internal static List<object[]> Rows(string data, string sql)
    {
        List<object[]> rows = new List<object[]>();
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + DatabaseFile(data)))
        {
            connection.Open();
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
        }
        return rows;
    }

    private static MonitorInterop Start(Dictionary<string, string> values)
    {
        MonitorInterop monitor = new MonitorInterop();
        monitor.Initialize(new Example.DteServiceProvider(values));
        return monitor;
    }

    [Fact]
    public void StartCreatesTheDatabaseWithVersionAndEnvironment()
    {
        using (Start(Values))
        {
            Assert.True(File.Exists(DatabaseFile(data)));
            Assert.Equal(new[] { 1 }, Rows(data, "SELECT Version FROM Version").ConvertAll(r => (int)r[0]));
            object[] environment = Assert.Single(Rows(data, "SELECT Id, Version, Edition FROM Environment"));
            Assert.Equal(new object[] { 1L, "9.0", "Professional" }, environment);
        }
        using (Start(Values))
        {
            Assert.Single(Rows(data, "SELECT Version FROM Version"));
            Assert.Equal(new[] { 1L, 2L }, Rows(data, "SELECT Id FROM Environment ORDER BY Id").ConvertAll(r => (long)r[0]));
        }
    }

    [Fact]
    public void RecordsOneRowPerSecondOfActivity()
    {
        using (Start(Values))
        {
            User32.NotifyWinEvent(EVENT_OBJECT_FOCUS, IntPtr.Zero, 0, 0);
            User32.NotifyWinEvent(EVENT_OBJECT_FOCUS, IntPtr.Zero, 0, 0);
            Thread.Sleep(1100);
            User32.NotifyWinEvent(EVENT_OBJECT_FOCUS, IntPtr.Zero, 0, 0);
        }
        List<object[]> rows = Rows(data, "SELECT EnvironmentId, Solution, Document, ProjectName, Project, Window, Time FROM Activity ORDER BY Id");
        Assert.Equal(2, rows.Count);
        foreach (object[] row in rows)
        {
            Assert.Equal(new object[] { 1, @"C:\Work\Tracker.sln", @"C:\Work\Tracker\Program.cs", "Tracker", @"C:\Work\Tracker\Tracker.csproj", "Program.cs" }, new ArraySegment<object>(row, 0, 6).ToArray());
            Assert.InRange((DateTime)row[6], DateTime.Now.AddMinutes(-1), DateTime.Now);
        }
    }

    [Fact]
    public void LeavesThePartsTheDteLacksEmpty()
    {
        Dictionary<string, string> values = new Dictionary<string, string>(Values);
        values.Remove("Project.Name");
        values.Remove("Project.FullName");
        values.Remove("Solution.FullName");
        values.Remove("ActiveWindow.Caption");
        using (Start(values))
            User32.NotifyWinEvent(EVENT_OBJECT_FOCUS, IntPtr.Zero, 0, 0);
        object[] row = Assert.Single(Rows(data, "SELECT Solution, Document, ProjectName, Project, Window FROM Activity"));
        Assert.Equal(new object[] { DBNull.Value, @"C:\Work\Tracker\Program.cs", DBNull.Value, DBNull.Value, DBNull.Value }, row);
    }

    [Fact]
    public void StopLeavesNoHook()
    {
        Start(Values).Dispose();
        User32.NotifyWinEvent(EVENT_OBJECT_FOCUS, IntPtr.Zero, 0, 0);
        Assert.Empty(Rows(data, "SELECT Id FROM Activity"));
        Assert.Single(Rows(data, "SELECT Id FROM Environment"));
    }
}
