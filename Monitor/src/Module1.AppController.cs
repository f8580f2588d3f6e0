using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Runtime.InteropServices;
using EnvDTE;
using EnvDTE80;

internal static partial class Module1
{
    /// <summary>
    /// Copies of the info records: each is one or two wide strings, DocumentInfo also an optional
    /// ProjectInfo at 28.
    /// </summary>
    internal static unsafe WindowInfo* CopyWindowInfo(WindowInfo* a, WindowInfo* other)
    {
        ConstructWideString((std.wstring*)a, (std.wstring*)other);
        return a;
    }

    internal static unsafe void DestroyWindowInfo(WindowInfo* a)
    {
        DestroyWideString((std.wstring*)a);
    }

    internal static unsafe DocumentInfo* CopyDocumentInfo(DocumentInfo* a, DocumentInfo* other)
    {
        ConstructWideString((std.wstring*)a, (std.wstring*)other);
        ConstructOptionalBaseProjectInfo((boost.optional_detail.optional_base_ProjectInfo*)((byte*)a + 28), (boost.optional_detail.optional_base_ProjectInfo*)((byte*)other + 28));
        return a;
    }

    internal static unsafe void DestroyDocumentInfo(DocumentInfo* a)
    {
        DestroyOptionalBaseProjectInfo((boost.optional_detail.optional_base_ProjectInfo*)((byte*)a + 28));
        DestroyWideString((std.wstring*)a);
    }

    internal static unsafe ProjectInfo* CopyProjectInfo(ProjectInfo* a, ProjectInfo* other)
    {
        ConstructWideString((std.wstring*)a, (std.wstring*)other);
        ConstructWideString((std.wstring*)((byte*)a + 28), (std.wstring*)((byte*)other + 28));
        return a;
    }

    internal static unsafe void DestroyProjectInfo(ProjectInfo* a)
    {
        DestroyWideString((std.wstring*)((byte*)a + 28));
        DestroyWideString((std.wstring*)a);
    }

    internal static unsafe SolutionInfo* CopySolutionInfo(SolutionInfo* a, SolutionInfo* other)
    {
        ConstructWideString((std.wstring*)a, (std.wstring*)other);
        return a;
    }

    internal static unsafe void DestroySolutionInfo(SolutionInfo* a)
    {
        DestroyWideString((std.wstring*)a);
    }

    internal static unsafe EnvironmentInfo* CopyEnvironmentInfo(EnvironmentInfo* a, EnvironmentInfo* other)
    {
        ConstructWideString((std.wstring*)a, (std.wstring*)other);
        ConstructWideString((std.wstring*)((byte*)a + 28), (std.wstring*)((byte*)other + 28));
        return a;
    }

    internal static unsafe void DestroyEnvironmentInfo(EnvironmentInfo* a)
    {
        DestroyWideString((std.wstring*)((byte*)a + 28));
        DestroyWideString((std.wstring*)a);
    }

    internal static unsafe std.wstring* ConstructString(std.wstring* a, string value)
    {
        fixed (char* chars = value)
            return ConstructWideString(a, chars, (uint)value.Length);
    }

    internal static unsafe string ToManagedString(std.wstring* a)
    {
        return ToManagedString(StringData(a), StringSize(a));
    }

    /// <summary>
    /// A path of the version control server ("$/Project/Folder").
    /// </summary>
    internal static unsafe bool IsServerPath(std.wstring* path)
    {
        return ToManagedString(path).StartsWith("$/", StringComparison.Ordinal);
    }

    /// <summary>
    /// A rooted local path.
    /// </summary>
    internal static unsafe bool IsRootedLocalPath(std.wstring* path)
    {
        return Path.IsPathRooted(ToManagedString(path));
    }

    /// <summary>
    /// Two unset paths are equal; set ones compare their text.
    /// </summary>
    internal static unsafe bool AbsolutePathEquals(AbsolutePath* path, AbsolutePath* rhs)
    {
        if (IsUnset(path) || IsUnset(rhs))
            return IsUnset(path) == IsUnset(rhs);
        return CompareSubstring((std.wstring*)path, 0, uint.MaxValue, StringData((std.wstring*)rhs), StringSize((std.wstring*)rhs)) == 0;
    }

    internal static unsafe bool RelativePathEquals(RelativePath* path, RelativePath* rhs)
    {
        return VectorSize((std.vector_FileName*)path) == VectorSize((std.vector_FileName*)rhs) && !RelativePathLess(path, rhs) && !RelativePathLess(rhs, path);
    }

    /// <summary>
    /// Lexicographic order of the file names; a path orders before the longer ones it begins.
    /// </summary>
    internal static unsafe bool RelativePathLess(RelativePath* path, RelativePath* rhs)
    {
        uint count = Math.Min(VectorSize((std.vector_FileName*)path), VectorSize((std.vector_FileName*)rhs));
        for (uint k = 0; k < count; k++)
        {
            std.wstring* right = (std.wstring*)((byte*)*(FileName**)rhs + k * 28);
            int answer = CompareSubstring((std.wstring*)((byte*)*(FileName**)path + k * 28), 0, uint.MaxValue, StringData(right), StringSize(right));
            if (answer != 0)
                return answer < 0;
        }
        return VectorSize((std.vector_FileName*)path) < VectorSize((std.vector_FileName*)rhs);
    }

    /// <summary>
    /// A new controller: every slot empty, the activity monitor's last-raised time not yet set.
    /// </summary>
    internal static unsafe AppController* ConstructAppController(AppController* a)
    {
        for (int k = 0; k < sizeof(AppController); k++)
            ((byte*)a)[k] = 0;
        ConstructEmptyGcRoot((gcroot_ValueType*)((byte*)a + 16 + 24));
        return a;
    }

    /// <summary>
    /// Starts the monitor: keeps the provider, fetches the DTE, opens the storage, stores the
    /// environment, connects the activity signal to the handler and installs the activity hook.
    /// </summary>
    internal static unsafe void InitializeAppController(AppController* a, IServiceProvider service_provider)
    {
        ConstructGcRoot((gcroot_IServiceProvider*)a, service_provider);
        ConstructEmptyGcRoot((gcroot_DTE2*)((byte*)a + 4));
        EnsureActiveWindowDte((ActiveWindow*)a);
        OpenStorage((Storage*)((byte*)a + 12));
        DTE2 dte = DereferenceGcRoot((gcroot_DTE2*)((byte*)a + 4));
        EnvironmentInfo environment;
        ConstructString((std.wstring*)&environment, dte.Version);
        ConstructString((std.wstring*)((byte*)&environment + 28), dte.Edition);
        try
        {
            *(uint*)((byte*)a + 48) = StoreEnvironmentInfo((StorageController*)((byte*)a + 8), &environment);
        }
        finally
        {
            DestroyEnvironmentInfo(&environment);
        }
        IntPtr controller = (IntPtr)a;
        Action handler = () => HandleUserActivity((AppController*)controller);
        *(int*)((byte*)a + 16 + 8) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(handler));
        ActivityHook hook = new ActivityHook((ActivityMonitor*)((byte*)a + 16));
        ConstructGcRoot((gcroot_EventProcDelegate*)((byte*)a + 52), hook.EventProc);
        // EVENT_MIN..EVENT_MAX of this process, WINEVENT_OUTOFCONTEXT.
        *(IntPtr*)((byte*)a + 56) = User32.SetWinEventHook(1u, 0x7FFFFFFFu, IntPtr.Zero, GetGcRootTarget((gcroot_EventProcDelegate*)((byte*)a + 52)), (uint)System.Diagnostics.Process.GetCurrentProcess().Id, 0u, 0u);
    }

    /// <summary>
    /// Builds a UserActivity from what the DTE shows now and stores it. A part the DTE does not
    /// have stays empty.
    /// </summary>
    internal static unsafe void HandleUserActivity(AppController* a)
    {
        DTE2 dte = DereferenceGcRoot((gcroot_DTE2*)((byte*)a + 4));
        UserActivity activity;
        byte* ua = (byte*)&activity;
        ConstructOptionalSolutionInfo((boost.optional_SolutionInfo*)ua);
        ConstructOptionalDocumentInfo((boost.optional_DocumentInfo*)(ua + 32));
        ConstructOptionalWindowInfo((boost.optional_WindowInfo*)(ua + 124));
        *(uint*)(ua + 156) = *(uint*)((byte*)a + 48);
        try
        {
            Solution solution = dte.Solution;
            if (solution != null && !string.IsNullOrEmpty(solution.FullName))
            {
                SolutionInfo info;
                ConstructString((std.wstring*)&info, solution.FullName);
                ConstructOptionalSolutionInfo((boost.optional_SolutionInfo*)ua, &info);
                DestroySolutionInfo(&info);
            }
            Document document = dte.ActiveDocument;
            if (document != null)
            {
                DocumentInfo info;
                ConstructString((std.wstring*)&info, document.FullName);
                ConstructOptionalBaseProjectInfo((boost.optional_detail.optional_base_ProjectInfo*)((byte*)&info + 28));
                Project project = document.ProjectItem?.ContainingProject;
                if (project != null)
                {
                    ProjectInfo projectInfo;
                    ConstructString((std.wstring*)&projectInfo, project.Name);
                    ConstructString((std.wstring*)((byte*)&projectInfo + 28), project.FullName);
                    AssignOptionalProjectInfo((boost.optional_ProjectInfo*)((byte*)&info + 28), &projectInfo);
                    DestroyProjectInfo(&projectInfo);
                }
                AssignOptionalDocumentInfo((boost.optional_DocumentInfo*)(ua + 32), &info);
                DestroyDocumentInfo(&info);
            }
            Window window = dte.ActiveWindow;
            if (window != null)
            {
                WindowInfo info;
                ConstructString((std.wstring*)&info, window.Caption);
                ConstructOptionalWindowInfo((boost.optional_WindowInfo*)(ua + 124), &info);
                DestroyWindowInfo(&info);
            }
            StoreUserActivity((StorageController*)((byte*)a + 8), &activity);
        }
        finally
        {
            DestroyOptionalSolutionInfo((boost.optional_SolutionInfo*)ua);
            DestroyOptionalDocumentInfo((boost.optional_DocumentInfo*)(ua + 32));
            DestroyOptionalWindowInfo((boost.optional_WindowInfo*)(ua + 124));
        }
    }

    /// <summary>
    /// Opens the database under the user's local application data, creating it with its tables
    /// (and version 1) on first use.
    /// </summary>
    internal static unsafe void OpenStorage(Storage* a)
    {
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Visual Time Spent");
        Directory.CreateDirectory(folder);
        string file = Path.Combine(folder, "VisualTimeSpent.sdf");
        string connection_string = "Data Source=" + file;
        bool created = !File.Exists(file);
        if (created)
            new SqlCeEngine(connection_string).CreateDatabase();
        SqlCeConnection connection = new SqlCeConnection(connection_string);
        connection.Open();
        *(int*)a = (int)GCHandle.ToIntPtr(GCHandle.Alloc(connection));
        if (created)
        {
            foreach (string sql in new[] {
                "CREATE TABLE Version (Version int NOT NULL)",
                "CREATE TABLE Environment (Id int IDENTITY(1,1) PRIMARY KEY, Version nvarchar(100), Edition nvarchar(100))",
                "CREATE TABLE Activity (Id int IDENTITY(1,1) PRIMARY KEY, Time datetime NOT NULL, EnvironmentId int NOT NULL, Solution nvarchar(4000), Document nvarchar(4000), ProjectName nvarchar(4000), Project nvarchar(4000), Window nvarchar(4000))" })
            {
                using (SqlCeCommand command = new SqlCeCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
            add_entry_version(connection, 1);
        }
    }

    internal static unsafe SqlCeConnection StorageConnection(Storage* a)
    {
        return (SqlCeConnection)GCHandle.FromIntPtr(new IntPtr(*(int*)a)).Target;
    }

    private static void AddParameter(SqlCeCommand command, string name, SqlDbType type, object value)
    {
        SqlCeParameter parameter = new SqlCeParameter(name, type);
        parameter.Value = value ?? DBNull.Value;
        command.Parameters.Add(parameter);
    }

    internal static unsafe uint InsertEnvironmentInfo(Storage* a, EnvironmentInfo* environmentInfo)
    {
        SqlCeConnection connection = StorageConnection(a);
        using (SqlCeCommand command = new SqlCeCommand("INSERT INTO Environment (Version, Edition) VALUES (@version, @edition)", connection))
        {
            AddParameter(command, "@version", SqlDbType.NVarChar, ToManagedString((std.wstring*)environmentInfo));
            AddParameter(command, "@edition", SqlDbType.NVarChar, ToManagedString((std.wstring*)((byte*)environmentInfo + 28)));
            command.ExecuteNonQuery();
        }
        using (SqlCeCommand command = new SqlCeCommand("SELECT @@IDENTITY", connection))
            return Convert.ToUInt32(command.ExecuteScalar());
    }

    internal static unsafe void InsertUserActivity(Storage* a, UserActivity* activity)
    {
        byte* ua = (byte*)activity;
        byte* document = ua + 32 + 4;
        byte* project = document + 28;
        using (SqlCeCommand command = new SqlCeCommand("INSERT INTO Activity (Time, EnvironmentId, Solution, Document, ProjectName, Project, Window) VALUES (@time, @environment, @solution, @document, @project_name, @project, @window)", StorageConnection(a)))
        {
            AddParameter(command, "@time", SqlDbType.DateTime, DateTime.Now);
            AddParameter(command, "@environment", SqlDbType.Int, *(uint*)(ua + 156));
            AddParameter(command, "@solution", SqlDbType.NVarChar, *ua != 0 ? ToManagedString((std.wstring*)(ua + 4)) : null);
            AddParameter(command, "@document", SqlDbType.NVarChar, *(ua + 32) != 0 ? ToManagedString((std.wstring*)document) : null);
            bool has_project = *(ua + 32) != 0 && *project != 0;
            AddParameter(command, "@project_name", SqlDbType.NVarChar, has_project ? ToManagedString((std.wstring*)(project + 4)) : null);
            AddParameter(command, "@project", SqlDbType.NVarChar, has_project ? ToManagedString((std.wstring*)(project + 4 + 28)) : null);
            AddParameter(command, "@window", SqlDbType.NVarChar, *(ua + 124) != 0 ? ToManagedString((std.wstring*)(ua + 124 + 4)) : null);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Stops the monitor: unhooks, disconnects the signal, closes the connection and frees every
    /// handle the controller made. Slots that were never filled are skipped.
    /// </summary>
    internal static unsafe void DestroyAppController(AppController* a)
    {
        if (*(IntPtr*)((byte*)a + 56) != IntPtr.Zero)
            User32.UnhookWinEvent(*(IntPtr*)((byte*)a + 56));
        *(IntPtr*)((byte*)a + 56) = IntPtr.Zero;
        if (*(int*)((byte*)a + 52) != 0)
            DestroyGcRoot((gcroot_EventProcDelegate*)((byte*)a + 52));
        DestroySignal((boost.signals2.signal_void*)((byte*)a + 16));
        *(int*)((byte*)a + 16 + 8) = 0;
        if (*(int*)((byte*)a + 12) != 0)
        {
            StorageConnection((Storage*)((byte*)a + 12)).Close();
            GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)a + 12))).Free();
            *(int*)((byte*)a + 12) = 0;
        }
        if (*(int*)((byte*)a + 16 + 24) != 0)
            DestroyGcRoot((gcroot_ValueType*)((byte*)a + 16 + 24));
        if (*(int*)((byte*)a + 4) != 0)
            DestroyGcRoot((gcroot_DTE2*)((byte*)a + 4));
        if (*(int*)a != 0)
            DestroyGcRoot((gcroot_IServiceProvider*)a);
    }
}

/// <summary>
/// Owns the native AppController: made with the interop object, deleted when it is disposed.
/// </summary>
internal unsafe class AppControllerOwner : IDisposable
{
    private AppController* p;

    internal AppControllerOwner()
    {
        p = Module1.ConstructAppController((AppController*)Module1.OperatorNew((uint)sizeof(AppController)));
    }

    internal AppController* op_MemberSelection()
    {
        return p;
    }

    public void Dispose()
    {
        if (p != null)
            Module1.DeleteAppController(p, 1);
        p = null;
    }
}

/// <summary>
/// The activity hook: each WinEvent reaches the activity monitor's throttled notice
/// (RaiseActivityNotice).
/// </summary>
internal unsafe class ActivityHook
{
    internal delegate void EventProcDelegate(IntPtr hWinEventHook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint dwEventThread, uint dwmsEventTime);

    private readonly ActivityMonitor* activity_monitor;

    internal ActivityHook(ActivityMonitor* activity_monitor)
    {
        this.activity_monitor = activity_monitor;
    }

    internal void EventProc(IntPtr hWinEventHook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint dwEventThread, uint dwmsEventTime)
    {
        Module1.RaiseActivityNotice(activity_monitor);
    }
}
