using System;
using System.Diagnostics;
using EnvDTE80;
using EnvDTE;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using System.Runtime.InteropServices;

    internal unsafe partial class Module1
    {
        /// <summary>
        /// Fetches the IDE automation object lazily, only while the slot at a+4 holds null. Later
        /// calls reuse the cached DTE2 and skip the service query.
        /// </summary>
        internal static unsafe void EnsureActiveWindowDte(ActiveWindow* a)
        {
            // The DTE handle slot comes 4 bytes after the service-provider handle at offset 0 of
            // the same record.
            ActiveWindow* dteHandle = (ActiveWindow*)((byte*)a + 4);
            // The cast to object forces a reference comparison, so the null test does not go
            // through any COM equality.
            if ((object)GetGcRootTarget((gcroot_DTE2*)dteHandle) == null)
                AssignGcRoot(
                    (gcroot_DTE2*)dteHandle,
                    (DTE2)GetGcRootTarget((gcroot_IServiceProvider*)a).GetService(typeof(SDTE))
                );
        }

        /// <summary>
        /// Resets one FileName to the empty inline state: capacity 7, length 0, first 16-bit
        /// character 0. The heap buffer is freed only when the capacity shows one was allocated.
        /// The reset runs after the free so the old pointer is read before offset 0 is zeroed.
        /// </summary>
        internal static unsafe void DestroyFileName(FileName* a)
        {
            // Same rule as the element loop. Capacity 7 or less means inline storage, and deleting
            // it would free memory that was never allocated.
            if ((7 < (uint)(*(int*)((byte*)a + 20))))
                delete(*(void**)a);
            *(int*)((byte*)a + 20) = 7;
            *(int*)((byte*)a + 16) = 0;
            *(ushort*)a = 0;
        }

        /// <summary>
        /// Default construction of an optional: the flag is 0 and the payload bytes are left
        /// untouched.
        /// </summary>
        internal static unsafe boost.optional_ProjectInfo* ConstructOptionalProjectInfo(
          boost.optional_ProjectInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        /// <summary>
        /// Destroying an empty optional does nothing. The payload at +4 is only valid while the
        /// flag byte is non-zero.
        /// </summary>
        internal static unsafe void DestroyOptionalProjectInfo(
          boost.optional_ProjectInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyProjectInfo(
                   ((ProjectInfo*)((byte*)a + 4))
                );
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Delegates to the ProjectInfo assignment rule in AssignOptionalBaseProjectInfo, so an
        /// already engaged optional reuses its storage.
        /// </summary>
        internal static unsafe boost.optional_ProjectInfo* AssignOptionalProjectInfo(
                     boost.optional_ProjectInfo* a, ProjectInfo* val)
        {
            AssignOptionalBaseProjectInfo(((boost.optional_detail.optional_base_ProjectInfo*)a), val);

            return a;
        }

        internal static unsafe boost.optional_DocumentInfo* ConstructOptionalDocumentInfo(
          boost.optional_DocumentInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe void DestroyOptionalDocumentInfo(
          boost.optional_DocumentInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyDocumentInfo(
                   ((DocumentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Delegates to AssignOptionalBaseDocumentInfo, which assigns the string and nested project
        /// in place when the optional is already engaged.
        /// </summary>
        internal static unsafe boost.optional_DocumentInfo* AssignOptionalDocumentInfo(
                     boost.optional_DocumentInfo* a, DocumentInfo* val)
        {
            AssignOptionalBaseDocumentInfo(((boost.optional_detail.optional_base_DocumentInfo*)a), val);

            return a;
        }

        internal static unsafe boost.optional_SolutionInfo* ConstructOptionalSolutionInfo(
          boost.optional_SolutionInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        /// <summary>
        /// Construction from a value. The flag is cleared first and set to 1 only after
        /// CopySolutionInfo returns. An exception therefore leaves the optional reading as empty.
        /// </summary>
        internal static unsafe boost.optional_SolutionInfo* ConstructOptionalSolutionInfo(
          boost.optional_SolutionInfo* a, SolutionInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopySolutionInfo((SolutionInfo*)target, val);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        /// <summary>
        /// Destroys the SolutionInfo only when the optional is engaged, then clears the flag. A
        /// second call is harmless.
        /// </summary>
        internal static unsafe void DestroyOptionalSolutionInfo(
          boost.optional_SolutionInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroySolutionInfo(
                   ((SolutionInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe boost.optional_WindowInfo* ConstructOptionalWindowInfo(
          boost.optional_WindowInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.optional_WindowInfo* ConstructOptionalWindowInfo(
          boost.optional_WindowInfo* a, WindowInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyWindowInfo((WindowInfo*)target, val);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        internal static unsafe void DestroyOptionalWindowInfo(
          boost.optional_WindowInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyWindowInfo(
                   ((WindowInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Boxes the service provider in a GCHandle and stores the handle's raw value in native
        /// memory. This keeps the managed object reachable from unmanaged layout. DestroyGcRoot
        /// must free it exactly once, or the object is never collected.
        /// </summary>
        internal unsafe static gcroot_IServiceProvider* ConstructGcRoot(gcroot_IServiceProvider* a, IServiceProvider t)
        {
            *(int*)a = (int)(IntPtr)GCHandle.Alloc(t);
            return a;
        }

        /// <summary>
        /// Releases the handle and nulls the slot, so a later read fails on a null handle instead
        /// of touching a freed one.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal unsafe static void DestroyGcRoot(
          gcroot_IServiceProvider* a
        )
        {
            GCHandle handle = (GCHandle)new IntPtr(*(int*)a);
            handle.Free();
            *(int*)a = 0;
        }

        /// <summary>
        /// Reads back the provider through the handle stored by ConstructGcRoot. The slot must
        /// still hold a live handle.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal unsafe static IServiceProvider GetGcRootTarget(
          gcroot_IServiceProvider* a)
        {
            GCHandle handle = (GCHandle)new IntPtr(*(int*)a);
            return (IServiceProvider)handle.Target;
        }

        /// <summary>
        /// Allocates a handle whose target starts as null. AssignGcRoot can then fill it in later
        /// without allocating again, and EnsureActiveWindowDte relies on the null to decide when to
        /// query the IDE.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecuritySafeCritical]
        internal unsafe static gcroot_DTE2* ConstructEmptyGcRoot(gcroot_DTE2* a)
        {
            *(int*)a = (int)(IntPtr)GCHandle.Alloc(null);
            return a;
        }

        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal unsafe static void DestroyGcRoot(
          gcroot_DTE2* a
        )
        {
            GCHandle handle = (GCHandle)new IntPtr(*(int*)a);
            handle.Free();
            *(int*)a = 0;
        }

        /// <summary>
        /// Replaces the target in place. The same handle is kept, so a handle value copied earlier
        /// stays valid.
        /// </summary>
        [System.Security.SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot_DTE2* AssignGcRoot(
          gcroot_DTE2* a,
          DTE2 t
        )
        {
            GCHandle handle = (GCHandle)new IntPtr(*(int*)a);
            handle.Target = t;
            return a;
        }

        /// <summary>
        /// Returns null until AssignGcRoot has stored a DTE2.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal unsafe static DTE2 GetGcRootTarget(
          gcroot_DTE2* a)
        {
            GCHandle handle = (GCHandle)new IntPtr(*(int*)a);
            return ((DTE2)handle.Target);
        }

        [System.Security.SecuritySafeCritical]
        internal unsafe static DTE2 DereferenceGcRoot(
          gcroot_DTE2* a)
        {
            GCHandle handle = (GCHandle)new IntPtr(*(int*)a);
            return ((DTE2)handle.Target);
        }

        /// <summary>
        /// The path-list optional is torn down through DestroyOptionalBaseRelativePathImpl, which
        /// also clears the flag.
        /// </summary>
        internal static unsafe void DestroyOptionalRelativePath(
          boost.optional_RelativePath* a
        )
        {
            if (*(byte*)a != 0)
            {
                boost.mpl.false_ t = new boost.mpl.false_();
                DestroyOptionalBaseRelativePathImpl(
                   ((boost.optional_detail.optional_base_RelativePath*)a), t);
            }
        }

        internal static unsafe boost.optional_EnvironmentInfo* ConstructOptionalEnvironmentInfo(
          boost.optional_EnvironmentInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.optional_EnvironmentInfo* ConstructOptionalEnvironmentInfo(
          boost.optional_EnvironmentInfo* a, EnvironmentInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyEnvironmentInfo((EnvironmentInfo*)target, val);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        internal static unsafe void DestroyOptionalEnvironmentInfo(
          boost.optional_EnvironmentInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyEnvironmentInfo(
                   ((EnvironmentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Starts the target as an empty string (capacity 7, length 0, terminator at 0) before
        /// copying. AssignWideString may then treat it as a valid, empty, inline string. Copying into
        /// uninitialised memory would read garbage capacity and length values.
        /// </summary>
        internal static unsafe std.wstring* ConstructWideString(std.wstring* a, std.wstring* _Right, uint _Roff, uint _Count, std.allocator_wchar_t* _Al)
        {
            *(int*)((byte*)a + 20) = 7;
            *(int*)((byte*)a + 16) = 0;
            *(ushort*)a = 0;
            // Copies up to _Count characters of _Right starting at _Roff. The _Al argument is not
            // used here.
            AssignWideString(a, _Right, _Roff, _Count);
            return a;
        }

        internal static unsafe boost.optional_detail.optional_base_ProjectInfo* ConstructOptionalBaseProjectInfo(
                     boost.optional_detail.optional_base_ProjectInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe void DestroyOptionalBaseProjectInfo(
                     boost.optional_detail.optional_base_ProjectInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyProjectInfo(
                   ((ProjectInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Assigns a ProjectInfo into an optional. If the optional is empty, the value is
        /// copy-constructed at +4 and the flag is set. If it is already engaged, the two strings at
        /// offsets 0 and 28 are copied over in place, which keeps their buffers.
        /// </summary>
        internal static unsafe void AssignOptionalBaseProjectInfo(
          boost.optional_detail.optional_base_ProjectInfo* a
        ,
          ProjectInfo* p
        )
        {
            byte initialized = *(byte*)a;
            if (initialized == 0)
            {
                void* target = (void*)((byte*)a + 4);
                // If construction throws, the finally block runs delete on the target. The flag
                // stays 0, so the optional still reads as empty.
                bool constructed = false;
                try
                {
                    if (target != null)
                        CopyProjectInfo((ProjectInfo*)target, p);
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                        delete(target, target);
                }
                *(byte*)a = 1;
            }
            else
            {
                // uint.MaxValue as the count means "to the end of the source", so each whole
                // string is copied.
                AssignWideString(((std.wstring*)((byte*)a + 4)), ((std.wstring*)p), 0, uint.MaxValue);
                AssignWideString(((std.wstring*)((byte*)a + 4 + 28)), ((std.wstring*)((byte*)p + 28)), 0, uint.MaxValue);
            }
        }

        internal static unsafe boost.optional_detail.optional_base_DocumentInfo* ConstructOptionalBaseDocumentInfo(
          boost.optional_detail.optional_base_DocumentInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe void DestroyOptionalBaseDocumentInfo(
          boost.optional_detail.optional_base_DocumentInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyDocumentInfo(
                   ((DocumentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Same pattern for DocumentInfo. An engaged optional copies the string at offset 0, then
        /// assigns the nested optional ProjectInfo at offset 28 through
        /// AssignOptionalBaseProjectInfo. That handles every combination of engaged and empty in
        /// the nested project.
        /// </summary>
        internal static unsafe void AssignOptionalBaseDocumentInfo(
          boost.optional_detail.optional_base_DocumentInfo* a
        ,
          DocumentInfo* p
        )
        {
            byte initialized = *(byte*)a;
            if (initialized == 0)
            {
                void* target = (void*)((byte*)a + 4);
                bool constructed = false;
                try
                {
                    if (target != null)
                        CopyDocumentInfo((DocumentInfo*)target, p);
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                        delete(target, target);
                }
                *(byte*)a = 1;
            }
            else
            {
                AssignWideString(((std.wstring*)((byte*)a + 4)), ((std.wstring*)p), 0, uint.MaxValue);
                AssignOptionalBaseProjectInfo(
                   (((boost.optional_detail.optional_base_ProjectInfo*)((byte*)a + 4 + 28))), (((boost.optional_detail.optional_base_ProjectInfo*)((byte*)p + 28)))
                );
            }
        }

        internal static unsafe boost.optional_detail.optional_base_SolutionInfo* ConstructOptionalBaseSolutionInfo(
          boost.optional_detail.optional_base_SolutionInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.optional_detail.optional_base_SolutionInfo* ConstructOptionalBaseSolutionInfo(
          boost.optional_detail.optional_base_SolutionInfo* a, SolutionInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopySolutionInfo((SolutionInfo*)target, val);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        internal static unsafe void DestroyOptionalBaseSolutionInfo(
          boost.optional_detail.optional_base_SolutionInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroySolutionInfo(
                   ((SolutionInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe boost.optional_detail.optional_base_WindowInfo* ConstructOptionalBaseWindowInfo(
          boost.optional_detail.optional_base_WindowInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.optional_detail.optional_base_WindowInfo* ConstructOptionalBaseWindowInfo(
          boost.optional_detail.optional_base_WindowInfo* a
        ,
          WindowInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyWindowInfo((WindowInfo*)target, val);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        internal static unsafe void DestroyOptionalBaseWindowInfo(
          boost.optional_detail.optional_base_WindowInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyWindowInfo(
                   ((WindowInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe void DestroyOptionalBaseRelativePath(
          boost.optional_detail.optional_base_RelativePath* a
        )
        {
            if (*(byte*)a != 0)
            {
                boost.mpl.false_ t = new boost.mpl.false_();
                DestroyOptionalBaseRelativePathImpl(a, t);
            }
        }

        internal static unsafe boost.optional_detail.optional_base_EnvironmentInfo* ConstructOptionalBaseEnvironmentInfo(
          boost.optional_detail.optional_base_EnvironmentInfo* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.optional_detail.optional_base_EnvironmentInfo* ConstructOptionalBaseEnvironmentInfo(
          boost.optional_detail.optional_base_EnvironmentInfo* a, EnvironmentInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyEnvironmentInfo((EnvironmentInfo*)target, val);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        internal static unsafe void DestroyOptionalBaseEnvironmentInfo(
          boost.optional_detail.optional_base_EnvironmentInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyEnvironmentInfo(
                   ((EnvironmentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }
        /// <summary>
        /// True exactly when the flag byte is non-zero, meaning a ProjectInfo is present at +4.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool IsOptionalBaseProjectInfoInitialized(boost.optional_detail.optional_base_ProjectInfo* a)
        {
            return *(byte*)a != 0;
        }

        /// <summary>
        /// Constructs the payload without checking the flag. The caller must know the optional is
        /// empty, or the old strings' buffers are overwritten without being freed.
        /// </summary>
        internal static unsafe void ConstructOptionalBaseProjectInfoValue(
          boost.optional_detail.optional_base_ProjectInfo* a
        ,
          ProjectInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyProjectInfo((ProjectInfo*)target, input);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
        }

        /// <summary>
        /// Assigns over an engaged payload. The caller must ensure the optional already holds a
        /// value.
        /// </summary>
        internal static unsafe void AssignOptionalBaseProjectInfoValue(
          boost.optional_detail.optional_base_ProjectInfo* p
        ,
          ProjectInfo* cp
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            AssignWideString(((std.wstring*)((byte*)p + 4)), ((std.wstring*)cp), 0, uint.MaxValue);
            AssignWideString(((std.wstring*)((byte*)p + 4 + 28)), ((std.wstring*)((byte*)cp + 28)), 0, uint.MaxValue);
        }

        internal static unsafe void ResetOptionalBaseProjectInfo(
          boost.optional_detail.optional_base_ProjectInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyProjectInfo(
                   ((ProjectInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool IsOptionalBaseDocumentInfoInitialized(boost.optional_detail.optional_base_DocumentInfo* a)
        {
            return *(byte*)a != 0;
        }

        /// <summary>
        /// Like ConstructOptionalBaseProjectInfoValue. The optional must be empty before this is
        /// called.
        /// </summary>
        internal static unsafe void ConstructOptionalBaseDocumentInfoValue(
          boost.optional_detail.optional_base_DocumentInfo* a
        ,
          DocumentInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyDocumentInfo((DocumentInfo*)target, input);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
        }

        /// <summary>
        /// Assigns over an engaged DocumentInfo: the string at offset 0, then the nested optional
        /// project at offset 28.
        /// </summary>
        internal static unsafe void AssignOptionalBaseDocumentInfoValue(
          boost.optional_detail.optional_base_DocumentInfo* p
        ,
          DocumentInfo* cp
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            AssignWideString(((std.wstring*)((byte*)p + 4)), ((std.wstring*)cp), 0, uint.MaxValue);
            AssignOptionalBaseProjectInfo(
               (((boost.optional_detail.optional_base_ProjectInfo*)((byte*)p + 4 + 28))), (((boost.optional_detail.optional_base_ProjectInfo*)((byte*)cp + 28)))
            );
        }

        internal static unsafe void ResetOptionalBaseDocumentInfo(
          boost.optional_detail.optional_base_DocumentInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyDocumentInfo(
                   ((DocumentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe void ConstructOptionalBaseSolutionInfoValue(
          boost.optional_detail.optional_base_SolutionInfo* a
        ,
          SolutionInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopySolutionInfo((SolutionInfo*)target, input);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
        }

        internal static unsafe void ResetOptionalBaseSolutionInfo(
          boost.optional_detail.optional_base_SolutionInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroySolutionInfo(
                   ((SolutionInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe void ConstructOptionalBaseWindowInfoValue(
          boost.optional_detail.optional_base_WindowInfo* a
        ,
          WindowInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyWindowInfo((WindowInfo*)target, input);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
        }

        internal static unsafe void ResetOptionalBaseWindowInfo(
          boost.optional_detail.optional_base_WindowInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyWindowInfo(
                   ((WindowInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe void ResetOptionalBaseRelativePath(
          boost.optional_detail.optional_base_RelativePath* a
        )
        {
            if (*(byte*)a != 0)
            {
                boost.mpl.false_ t = new boost.mpl.false_();
                DestroyOptionalBaseRelativePathImpl(a, t);
            }
        }

        internal static unsafe void ConstructOptionalBaseEnvironmentInfoValue(
          boost.optional_detail.optional_base_EnvironmentInfo* a
        ,
          EnvironmentInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyEnvironmentInfo((EnvironmentInfo*)target, input);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
        }

        internal static unsafe void ResetOptionalBaseEnvironmentInfo(
          boost.optional_detail.optional_base_EnvironmentInfo* a
        )
        {
            if (*(byte*)a != 0)
            {
                DestroyEnvironmentInfo(
                   ((EnvironmentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Member-wise ProjectInfo copy of its two strings at offsets 0 and 28. It returns x so
        /// calls can be chained.
        /// </summary>
        internal static unsafe ProjectInfo* AssignProjectInfo(
          ProjectInfo* x
        ,
          ProjectInfo* y
        )
        {
            AssignWideString(((std.wstring*)x), ((std.wstring*)y), 0, uint.MaxValue);
            AssignWideString(((std.wstring*)((byte*)x + 28)), ((std.wstring*)((byte*)y + 28)), 0, uint.MaxValue);
            return x;
        }

        /// <summary>
        /// DocumentInfo copy: the string at offset 0, then the optional ProjectInfo at offset 28,
        /// which follows the empty and engaged rules in AssignOptionalBaseProjectInfo.
        /// </summary>
        internal static unsafe DocumentInfo* AssignDocumentInfo(
          DocumentInfo* x
        ,
          DocumentInfo* y
        )
        {
            AssignWideString(((std.wstring*)x), ((std.wstring*)y), 0, uint.MaxValue);
            AssignOptionalBaseProjectInfo(
               (((boost.optional_detail.optional_base_ProjectInfo*)((byte*)x + 28))), (((boost.optional_detail.optional_base_ProjectInfo*)((byte*)y + 28)))
            );
            return x;
        }

        /// <summary>
        /// Copy-constructs an optional ProjectInfo. The result is engaged only when rhs is engaged
        /// and the copy finished.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.optional_ProjectInfo* ConstructOptionalProjectInfo(
          boost.optional_ProjectInfo* a
        ,
          boost.optional_ProjectInfo* rhs
        )
        {
            *(byte*)a = 0;
            byte rhsInitialized = *(byte*)rhs;
            if (rhsInitialized == 0)
                return a;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyProjectInfo((ProjectInfo*)target, (ProjectInfo*)((byte*)rhs + 4));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        internal static unsafe boost.optional_ProjectInfo* AssignOptionalProjectInfo(
          boost.optional_ProjectInfo* a
        ,
          boost.optional_ProjectInfo* rhs
        )
        {
            AssignOptionalBaseProjectInfo(((boost.optional_detail.optional_base_ProjectInfo*)a), ((boost.optional_detail.optional_base_ProjectInfo*)rhs));
            return a;
        }

        /// <summary>
        /// Returns the payload address without checking the flag. The caller must confirm the
        /// optional is engaged before using the value.
        /// </summary>
        internal static unsafe ProjectInfo* GetOptionalBaseProjectInfoValue(
          boost.optional_detail.optional_base_ProjectInfo* a
        )
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        /// <summary>
        /// Destroys the payload without checking the flag. Only call it on an engaged optional.
        /// </summary>
        internal static unsafe void DestroyOptionalBaseProjectInfoImpl(
          boost.optional_detail.optional_base_ProjectInfo* a
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            DestroyProjectInfo(
               ((ProjectInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* GetOptionalProjectInfoStorageAddress(
          boost.optional_detail.aligned_storage_ProjectInfo* p
        )
        {
            return (((void*)((byte*)p)));
        }

        /// <summary>
        /// Copy-constructs an optional DocumentInfo. An empty rhs gives an empty result.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.optional_DocumentInfo* ConstructOptionalDocumentInfo(
          boost.optional_DocumentInfo* a
        ,
          boost.optional_DocumentInfo* rhs
        )
        {
            *(byte*)a = 0;
            byte rhsInitialized = *(byte*)rhs;
            if (rhsInitialized == 0)
                return a;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyDocumentInfo((DocumentInfo*)target, (DocumentInfo*)((byte*)rhs + 4));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        internal static unsafe DocumentInfo* GetOptionalBaseDocumentInfoValue(
          boost.optional_detail.optional_base_DocumentInfo* a
        )
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe void DestroyOptionalBaseDocumentInfoImpl(
                     boost.optional_detail.optional_base_DocumentInfo* a, boost.mpl.false_ __unnamed001
        )
        {
            DestroyDocumentInfo(
               ((DocumentInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* GetOptionalDocumentInfoStorageAddress(
          boost.optional_detail.aligned_storage_DocumentInfo* p
        )
        {
            return (((void*)((byte*)p)));
        }

        internal static unsafe void DestroyOptionalBaseSolutionInfoImpl(
          boost.optional_detail.optional_base_SolutionInfo* a
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            DestroySolutionInfo(
               ((SolutionInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* GetOptionalSolutionInfoStorageAddress(
          boost.optional_detail.aligned_storage_SolutionInfo* p
        )
        {
            return (((void*)((byte*)p)));
        }

        internal static unsafe void DestroyOptionalBaseWindowInfoImpl(
          boost.optional_detail.optional_base_WindowInfo* a
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            DestroyWindowInfo(
               ((WindowInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* GetOptionalWindowInfoStorageAddress(
          boost.optional_detail.aligned_storage_WindowInfo* p
        )
        {
            return (((void*)((byte*)p)));
        }

        /// <summary>
        /// The parameter t is a tag that only selects this overload. Its value is never read.
        /// </summary>
        internal static unsafe void DestroyOptionalBaseRelativePathImpl(
          boost.optional_detail.optional_base_RelativePath* a
        ,
          boost.mpl.false_ t
        )
        {
            // The path list sits at +4, after the one-byte engaged flag. Its three ints are begin,
            // end and end-of-storage pointers, and a zero begin means no storage was allocated.
            RelativePath* s = ((RelativePath*)((byte*)a + 4));
            if (*(int*)s != 0)
            {
                // Order matters. The elements are destroyed first, using begin and end, then the
                // storage is freed through begin. All three pointers are zeroed only after that,
                // because each earlier step still needs them.
                OrphanAllIterators((std._Container_base0*)s);
                DestroyFileNameRange(*(FileName**)s, *(FileName**)((byte*)s + 4), ((std.allocator_FileName*)((byte*)s + 12)));
                delete(*(void**)s);
            }
            *(int*)s = 0;
            *(int*)((byte*)s + 4) = 0;
            *(int*)((byte*)s + 8) = 0;
            *(byte*)a = 0;
        }

        internal static unsafe void DestroyOptionalBaseEnvironmentInfoImpl(
          boost.optional_detail.optional_base_EnvironmentInfo* a
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            DestroyEnvironmentInfo(
               ((EnvironmentInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* GetOptionalEnvironmentInfoStorageAddress(
          boost.optional_detail.aligned_storage_EnvironmentInfo* p
        )
        {
            return (((void*)((byte*)p)));
        }

        /// <summary>
        /// Same teardown as the optional path list, for a bare RelativePath. Afterwards the list is
        /// an empty, unallocated vector that is safe to destroy again.
        /// </summary>
        internal static unsafe void DestroyRelativePath(
          RelativePath* a)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                DestroyFileNameRange(*(FileName**)a, *(FileName**)((byte*)a + 4), ((std.allocator_FileName*)((byte*)a + 12)));
                delete(*(void**)a);
            }
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            *(int*)((byte*)a + 8) = 0;
        }

        /// <summary>
        /// Copy-constructs from another optional. The flag starts at 0, so an empty source returns
        /// an empty optional with no payload touched.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.optional_detail.optional_base_ProjectInfo* ConstructOptionalBaseProjectInfo(
          boost.optional_detail.optional_base_ProjectInfo* a
        ,
          boost.optional_detail.optional_base_ProjectInfo* rhs
        )
        {
            *(byte*)a = 0;
            // Only an engaged source has a valid payload to copy.
            byte rhsInitialized = *(byte*)rhs;
            if (rhsInitialized == 0)
                return a;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyProjectInfo((ProjectInfo*)target, (ProjectInfo*)((byte*)rhs + 4));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        /// <summary>
        /// Optional-to-optional assignment covers four cases. If both are engaged, the strings are
        /// copied. If the target is engaged and the source empty, the target's ProjectInfo is
        /// destroyed and the flag cleared. If the target is empty and the source engaged, the value
        /// is copy-constructed. If both are empty, nothing happens.
        /// </summary>
        internal static unsafe void AssignOptionalBaseProjectInfo(
          boost.optional_detail.optional_base_ProjectInfo* a
        ,
          boost.optional_detail.optional_base_ProjectInfo* rhs
        )
        {
            byte initialized = *(byte*)a;
            if (initialized != 0)
            {
                // The source payload is read at rhs+4, past its flag byte, not at rhs itself.
                if (*(byte*)rhs != 0)
                {
                    AssignWideString(((std.wstring*)((byte*)a + 4)), ((std.wstring*)((byte*)rhs + 4)), 0, uint.MaxValue);
                    AssignWideString(((std.wstring*)((byte*)a + 4 + 28)), ((std.wstring*)((byte*)rhs + 4 + 28)), 0, uint.MaxValue);
                }
                else
                {
                    DestroyProjectInfo(
                       ((ProjectInfo*)((byte*)a + 4)));
                    *(byte*)a = 0;
                }
            }
            else
            {
                byte rhsInitialized = *(byte*)rhs;
                if (rhsInitialized != 0)
                {
                    void* target = (void*)((byte*)a + 4);
                    bool constructed = false;
                    try
                    {
                        if (target != null)
                            CopyProjectInfo((ProjectInfo*)target, (ProjectInfo*)((byte*)rhs + 4));
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                            delete(target, target);
                    }
                    *(byte*)a = 1;
                }
            }
        }

        internal static unsafe ProjectInfo* GetOptionalBaseProjectInfoValuePointer(
          boost.optional_detail.optional_base_ProjectInfo* a)
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        internal static unsafe ProjectInfo* GetOptionalBaseProjectInfoObject(
          boost.optional_detail.optional_base_ProjectInfo* a)
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        /// <summary>
        /// Returns p as given. The optional f and the tag are not consulted.
        /// </summary>
        internal static unsafe ProjectInfo* DereferenceOptionalBaseProjectInfo(
          boost.optional_detail.optional_base_ProjectInfo* f
        ,
          ProjectInfo* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.optional_detail.optional_base_DocumentInfo* ConstructOptionalBaseDocumentInfo(
          boost.optional_detail.optional_base_DocumentInfo* a
        ,
          boost.optional_detail.optional_base_DocumentInfo* rhs
        )
        {
            *(byte*)a = 0;
            byte rhsInitialized = *(byte*)rhs;
            if (rhsInitialized == 0)
                return a;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyDocumentInfo((DocumentInfo*)target, (DocumentInfo*)((byte*)rhs + 4));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
            return a;
        }

        internal static unsafe DocumentInfo* GetOptionalBaseDocumentInfoValuePointer(
          boost.optional_detail.optional_base_DocumentInfo* a)
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe DocumentInfo* GetOptionalBaseDocumentInfoObject(
          boost.optional_detail.optional_base_DocumentInfo* a)
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe DocumentInfo* DereferenceOptionalBaseDocumentInfo(
          boost.optional_detail.optional_base_DocumentInfo* f
        ,
          DocumentInfo* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        internal static unsafe SolutionInfo* GetOptionalBaseSolutionInfoValuePointer(
          boost.optional_detail.optional_base_SolutionInfo* a)
        {
            return (((SolutionInfo*)((byte*)a + 4)));
        }

        internal static unsafe WindowInfo* GetOptionalBaseWindowInfoValuePointer(
          boost.optional_detail.optional_base_WindowInfo* a)
        {
            return (((WindowInfo*)((byte*)a + 4)));
        }

        /// <summary>
        /// Destroys a std.vector_FileName list of FileName values. The steps are the same as for
        /// RelativePath: destroy the elements, free the block, then zero begin, end and capacity. A
        /// list whose begin is already zero is only re-zeroed.
        /// </summary>
        internal static unsafe void DestroyFileNameVector(
          std.vector_FileName* a)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                DestroyFileNameRange(*(FileName**)a, *(FileName**)((byte*)a + 4), ((std.allocator_FileName*)((byte*)a + 12)));
                delete(*(void**)a);
            }
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            *(int*)((byte*)a + 8) = 0;
        }

        /// <summary>
        /// Payload accessor for the path-list optional. It is meaningful only while the flag is
        /// set.
        /// </summary>
        internal static unsafe RelativePath* GetOptionalBaseRelativePathValuePointer(
          boost.optional_detail.optional_base_RelativePath* a)
        {
            return (((RelativePath*)((byte*)a + 4)));
        }

        internal static unsafe EnvironmentInfo* GetOptionalBaseEnvironmentInfoValuePointer(
                     boost.optional_detail.optional_base_EnvironmentInfo* a)
        {
            return (((EnvironmentInfo*)((byte*)a + 4)));
        }

        internal static unsafe ProjectInfo* GetOptionalBaseProjectInfoValueConst(
          boost.optional_detail.optional_base_ProjectInfo* a)
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        internal static unsafe ProjectInfo* CastOptionalBaseProjectInfoPointer(
          boost.optional_detail.optional_base_ProjectInfo* f
        ,
          ProjectInfo* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        internal static unsafe DocumentInfo* GetOptionalBaseDocumentInfoValueConst(
          boost.optional_detail.optional_base_DocumentInfo* a)
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe DocumentInfo* CastOptionalBaseDocumentInfoPointer(
          boost.optional_detail.optional_base_DocumentInfo* f
        ,
          DocumentInfo* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        internal static unsafe SolutionInfo* GetOptionalBaseSolutionInfoObject(
          boost.optional_detail.optional_base_SolutionInfo* a)
        {
            return (((SolutionInfo*)((byte*)a + 4)));
        }

        internal static unsafe SolutionInfo* CastOptionalBaseSolutionInfoPointer(
          boost.optional_detail.optional_base_SolutionInfo* f
        ,
          SolutionInfo* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        internal static unsafe WindowInfo* GetOptionalBaseWindowInfoObject(
          boost.optional_detail.optional_base_WindowInfo* a)
        {
            return (((WindowInfo*)((byte*)a + 4)));
        }

        internal static unsafe WindowInfo* CastOptionalBaseWindowInfoPointer(
          boost.optional_detail.optional_base_WindowInfo* f
        ,
          WindowInfo* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        /// <summary>
        /// Identical teardown to DestroyFileNameVector: element destruction, freeing the block, and
        /// zeroing the three pointers.
        /// </summary>
        internal static unsafe void ReleaseFileNameVector(
          std.vector_FileName* a)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                DestroyFileNameRange(*(FileName**)a, *(FileName**)((byte*)a + 4), ((std.allocator_FileName*)((byte*)a + 12)));
                delete(*(void**)a);
            }
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            *(int*)((byte*)a + 8) = 0;
        }

        internal unsafe static void DestroyVectorValue(std._Vector_val_FileName* a)
        {
        }

        internal static unsafe RelativePath* GetOptionalBaseRelativePathObject(
          boost.optional_detail.optional_base_RelativePath* a)
        {
            return (((RelativePath*)((byte*)a + 4)));
        }

        internal static unsafe RelativePath* CastOptionalBaseRelativePathPointer(
          boost.optional_detail.optional_base_RelativePath* f
        ,
          RelativePath* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        internal static unsafe EnvironmentInfo* GetOptionalBaseEnvironmentInfoObject(
          boost.optional_detail.optional_base_EnvironmentInfo* a)
        {
            return (((EnvironmentInfo*)((byte*)a + 4)));
        }

        internal static unsafe EnvironmentInfo* CastOptionalBaseEnvironmentInfoPointer(
          boost.optional_detail.optional_base_EnvironmentInfo* f
        ,
          EnvironmentInfo* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        internal static unsafe ProjectInfo* GetOptionalBaseProjectInfoObjectConst(
          boost.optional_detail.optional_base_ProjectInfo* a)
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        internal static unsafe ProjectInfo* DereferenceOptionalBaseProjectInfoConst(
          boost.optional_detail.optional_base_ProjectInfo* f
        ,
          ProjectInfo* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        internal static unsafe DocumentInfo* GetOptionalBaseDocumentInfoObjectConst(
          boost.optional_detail.optional_base_DocumentInfo* a)
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe DocumentInfo* DereferenceOptionalBaseDocumentInfoConst(
          boost.optional_detail.optional_base_DocumentInfo* f
        ,
          DocumentInfo* p
        ,
          boost.mpl.false_ __unnamed001
        )
        {
            return p;
        }

        /// <summary>
        /// Destroys only the elements in [_First, _Last) with the list's allocator at +12. The
        /// storage block and the list's pointers are left as they are.
        /// </summary>
        internal unsafe static void DestroyVectorRange(
          std.vector_FileName* a
        ,
          FileName* _First
        ,
          FileName* _Last
        )
        {
            DestroyFileNameRange(_First, _Last, ((std.allocator_FileName*)((byte*)a + 12)));
        }

        /// <summary>
        /// Frees a storage block. The element count is ignored because delete needs only the
        /// pointer.
        /// </summary>
        internal unsafe static void DeallocateFileNames(
          std.allocator_FileName* a
        ,
          FileName* _Ptr
        ,
          uint __unnamed001
        )
        {
            delete(_Ptr);
        }

        internal unsafe static void* GetOptionalRelativePathStorageAddress(
          boost.optional_detail.aligned_storage_RelativePath* p
        )
        {
            return (((void*)((byte*)p)));
        }

        internal unsafe static void* GetOptionalProjectInfoStorageAddressConst(
          boost.optional_detail.aligned_storage_ProjectInfo* p
        )
        {
            return (((void*)((byte*)p)));
        }

        internal unsafe static void* GetOptionalDocumentInfoStorageAddressConst(
          boost.optional_detail.aligned_storage_DocumentInfo* p
        )
        {
            return (((void*)((byte*)p)));
        }

        /// <summary>
        /// Destroys each 28-byte FileName element in [_First, _Last) in place. It does not free the
        /// block that holds the elements. The loop stops when _Ptr equals _Last, so an empty range
        /// (_First == _Last) does nothing. The stride must match the FileName size, or the walk
        /// misses the end.
        /// </summary>
        internal static unsafe void DestroyFileNameRange(FileName* _First,
                     FileName* _Last, std.allocator_FileName* _Al)
        {
            for (FileName* _Ptr = _First; _Ptr != _Last; _Ptr = (
                  ((FileName*)((byte*)_Ptr + 28))))
            {
                // The int at offset 20 is the capacity and the int at 16 is the length. A capacity
                // above 7 means the characters live in a separate heap buffer whose pointer sits
                // at offset 0. At 7 or below, the characters sit inline and nothing is freed.
                // The comparison is unsigned, so a corrupted negative capacity counts as large and
                // frees the pointer.
                if ((7 < (uint)(*(int*)((byte*)_Ptr + 20))))
                    delete(*(void**)_Ptr);
                *(int*)((byte*)_Ptr + 20) = 7;
                *(int*)((byte*)_Ptr + 16) = 0;
                *(ushort*)_Ptr = 0;
            }
        }

        /// <summary>
        /// Returns a fresh tag value and does not look at either pointer.
        /// </summary>
        internal unsafe static std._Nonscalar_ptr_iterator_tag GetPointerCategory(
                        FileName* a
        ,
          FileName* b
        )
        {
            std._Nonscalar_ptr_iterator_tag t = new std._Nonscalar_ptr_iterator_tag();
            return t;
        }
    }
