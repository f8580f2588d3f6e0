using System.Runtime.InteropServices;

// The monitor's native types, reached by offsets (sized for a 64-bit process).
// AppController: ActiveWindow at 0, StorageController at 8, ActivityMonitor at 16, environment id
// at 48, activity hook delegate (gcroot_EventProcDelegate) at 52, hook handle at 56.
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct AppController { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ActiveWindow { }
// Signal (signal_void) at 0, last-raised time (gcroot_ValueType) at 24, busy flag at 28, failed
// flag at 29.
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ActivityMonitor { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StorageController { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Storage { }
// Optional SolutionInfo at 0, optional DocumentInfo at 32, optional WindowInfo at 124, environment
// id at 156.
[StructLayout(LayoutKind.Sequential, Size = 160)] internal struct UserActivity { }
[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct EnvironmentInfo { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct SolutionInfo { }
[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct ProjectInfo { }
[StructLayout(LayoutKind.Sequential, Size = 88)] internal struct DocumentInfo { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct WindowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct WorkItemIDs { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct AbsolutePath { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct RelativePath { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct FileName { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct ServerName { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_IServiceProvider { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_DTE2 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_ValueType { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_EventProcDelegate { }
