using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

// The rules the recording rests on: the activity monitor's notice (RaiseActivityNotice) and the
// optional ProjectInfo assignment (AssignOptionalBaseProjectInfo) that every DocumentInfo copy goes
// through. In the database collection: one test turns the local clock back, which the recording
// tests must not see.
[Collection("database")]
public unsafe class RulesTests
{
    private sealed class FailListener : TraceListener
    {
        internal string reported;
        public override void Write(string message) { }
        public override void WriteLine(string message) { }
        public override void Fail(string message, string detailMessage) { reported = message + "\n" + detailMessage; }
    }

    private static void WithActivityMonitor(Action handler, Action<IntPtr> body)
    {
        byte* monitor = stackalloc byte[sizeof(ActivityMonitor)];
        for (int k = 0; k < sizeof(ActivityMonitor); k++)
            monitor[k] = 0;
        Module1.ConstructEmptyGcRoot((gcroot_ValueType*)(monitor + 24));
        *(int*)(monitor + 8) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(handler));
        try
        {
            body((IntPtr)monitor);
        }
        finally
        {
            Module1.ReleaseSignalImpl(*(int*)(monitor + 8));
            Module1.DestroyGcRoot((gcroot_ValueType*)(monitor + 24));
        }
    }

    [Fact]
    public void NoticeGoesOutOnceASecondAndNotWhileBusy()
    {
        int raised = 0;
        ActivityMonitor* monitor = null;
        WithActivityMonitor(() => { raised++; Module1.RaiseActivityNotice(monitor); }, m =>
        {
            monitor = (ActivityMonitor*)m;
            Module1.RaiseActivityNotice(monitor);
            Module1.RaiseActivityNotice(monitor);
            Assert.Equal(1, raised);
            Module1.AssignGcRoot((gcroot_ValueType*)((byte*)monitor + 24), DateTime.UtcNow.AddSeconds(-0.9));
            Module1.RaiseActivityNotice(monitor);
            Assert.Equal(1, raised);
            Module1.AssignGcRoot((gcroot_ValueType*)((byte*)monitor + 24), DateTime.UtcNow.AddSeconds(-1.1));
            Module1.RaiseActivityNotice(monitor);
            Assert.Equal(2, raised);
        });
    }

    private static void SetTimeZone(string zone)
    {
        Environment.SetEnvironmentVariable("TZ", zone);
        TimeZoneInfo.ClearCachedData();
    }

    [Fact]
    public void NoticeGoesOnWhenTheLocalClockTurnsBack()
    {
        int raised = 0;
        string zone = Environment.GetEnvironmentVariable("TZ");
        try
        {
            WithActivityMonitor(() => raised++, m =>
            {
                ActivityMonitor* monitor = (ActivityMonitor*)m;
                SetTimeZone("Etc/GMT-1");
                Module1.RaiseActivityNotice(monitor);
                // Summer time ends: the local clock goes back an hour.
                SetTimeZone("Etc/UTC");
                Thread.Sleep(1100);
                Module1.RaiseActivityNotice(monitor);
                Assert.Equal(2, raised);
            });
        }
        finally
        {
            SetTimeZone(zone);
        }
    }

    [Fact]
    public void AThrowingHandlerIsReportedAndStopsLaterNotices()
    {
        int raised = 0;
        FailListener listener = new FailListener();
        Trace.Listeners.Add(listener);
        try
        {
            WithActivityMonitor(() => { raised++; throw new InvalidOperationException("handler failed"); }, m =>
            {
                ActivityMonitor* monitor = (ActivityMonitor*)m;
                Module1.RaiseActivityNotice(monitor);
                Assert.Contains("[Visual Time Spent] Unhandled exception.", listener.reported);
                Assert.Contains("handler failed", listener.reported);
                Module1.AssignGcRoot((gcroot_ValueType*)((byte*)monitor + 24), DateTime.UtcNow.AddSeconds(-5));
                Module1.RaiseActivityNotice(monitor);
                Assert.Equal(1, raised);
                Assert.Equal(0, *((byte*)monitor + 28));
            });
        }
        finally
        {
            Trace.Listeners.Remove(listener);
        }
    }

    private static void SetProject(boost.optional_detail.optional_base_ProjectInfo* optional, string name, string fullName)
    {
        ProjectInfo project;
        Module1.ConstructString((std.wstring*)&project, name);
        Module1.ConstructString((std.wstring*)((byte*)&project + 28), fullName);
        Module1.AssignOptionalBaseProjectInfo(optional, &project);
        Module1.DestroyProjectInfo(&project);
    }

    private static string Project(boost.optional_detail.optional_base_ProjectInfo* optional)
    {
        if (*(byte*)optional == 0)
            return null;
        return Module1.ToManagedString((std.wstring*)((byte*)optional + 4)) + "|" + Module1.ToManagedString((std.wstring*)((byte*)optional + 4 + 28));
    }

    [Fact]
    public void OptionalProjectAssignmentCoversAllFourCases()
    {
        byte* target = stackalloc byte[sizeof(boost.optional_detail.optional_base_ProjectInfo)];
        byte* source = stackalloc byte[sizeof(boost.optional_detail.optional_base_ProjectInfo)];
        boost.optional_detail.optional_base_ProjectInfo* a = Module1.ConstructOptionalBaseProjectInfo((boost.optional_detail.optional_base_ProjectInfo*)target);
        boost.optional_detail.optional_base_ProjectInfo* b = Module1.ConstructOptionalBaseProjectInfo((boost.optional_detail.optional_base_ProjectInfo*)source);

        Module1.AssignOptionalBaseProjectInfo(a, b);
        Assert.Null(Project(a));

        SetProject(b, "Tracker", @"C:\Work\Tracker\Tracker.csproj");
        Module1.AssignOptionalBaseProjectInfo(a, b);
        Assert.Equal(@"Tracker|C:\Work\Tracker\Tracker.csproj", Project(a));

        SetProject(b, "Tools", @"C:\Work\Tools.csproj");
        Module1.AssignOptionalBaseProjectInfo(a, b);
        Assert.Equal(@"Tools|C:\Work\Tools.csproj", Project(a));
        Assert.Equal(@"Tools|C:\Work\Tools.csproj", Project(b));

        Module1.DestroyOptionalBaseProjectInfo(b);
        Module1.AssignOptionalBaseProjectInfo(a, b);
        Assert.Null(Project(a));
    }
}
