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
        internal static unsafe void bxb(ActiveWindow* a)
        {
            // The DTE handle slot comes 4 bytes after the service-provider handle at offset 0 of
            // the same record.
            ActiveWindow* dteHandle = (ActiveWindow*)((byte*)a + 4);
            // The cast to object forces a reference comparison, so the null test does not go
            // through any COM equality.
            if ((object)byb((at*)dteHandle) == null)
                bya(
                    (at*)dteHandle,
                    (DTE2)bxx((ar*)a).GetService(typeof(SDTE))
                );
        }

        /// <summary>
        /// Resets one FileName to the empty inline state: capacity 7, length 0, first 16-bit
        /// character 0. The heap buffer is freed only when the capacity shows one was allocated.
        /// The reset runs after the free so the old pointer is read before offset 0 is zeroed.
        /// </summary>
        internal static unsafe void bxg(FileName* a)
        {
            FileName* s = ((FileName*)((byte*)a + 20));
            // Same rule as the element loop. Capacity 7 or less means inline storage, and deleting
            // it would free memory that was never allocated.
            if ((7 < (uint)(*(int*)s)))
                delete(*(void**)a);
            *(int*)s = 7;
            *(int*)((byte*)a + 16) = 0;
            *(ushort*)a = 0;
        }

        /// <summary>
        /// Default construction of an optional: the flag is 0 and the payload bytes are left
        /// untouched.
        /// </summary>
        internal static unsafe boost.ap* bxl(
          boost.ap* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        /// <summary>
        /// Destroying an empty optional does nothing. The payload at +4 is only valid while the
        /// flag byte is non-zero.
        /// </summary>
        internal static unsafe void bxm(
          boost.ap* a
        )
        {
            if (*(byte*)a != 0)
            {
                bxa(
                   ((ProjectInfo*)((byte*)a + 4))
                );
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Delegates to the ProjectInfo assignment rule in byj, so an already engaged optional
        /// reuses its storage.
        /// </summary>
        internal static unsafe boost.ap* bxn(
                     boost.ap* a, ProjectInfo* val)
        {
            byj(((boost.optional_detail.ax*)a), val);

            return a;
        }

        internal static unsafe boost.aq* bxo(
          boost.aq* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe void bxp(
          boost.aq* a
        )
        {
            if (*(byte*)a != 0)
            {
                bwy(
                   ((DocumentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Delegates to bym, which assigns the string and nested project in place when the optional
        /// is already engaged.
        /// </summary>
        internal static unsafe boost.aq* bxq(
                     boost.aq* a, DocumentInfo* val)
        {
            bym(((boost.optional_detail.ay*)a), val);

            return a;
        }

        internal static unsafe boost.am* bxr(
          boost.am* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        /// <summary>
        /// Construction from a value. The flag is cleared first and set to 1 only after bxd
        /// returns. An exception therefore leaves the optional reading as empty.
        /// </summary>
        internal static unsafe boost.am* bxr(
          boost.am* a, SolutionInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bxd((SolutionInfo*)target, val);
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
        internal static unsafe void bxs(
          boost.am* a
        )
        {
            if (*(byte*)a != 0)
            {
                bxe(
                   ((SolutionInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe boost.al* bxt(
          boost.al* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.al* bxt(
          boost.al* a, WindowInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bwv((WindowInfo*)target, val);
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

        internal static unsafe void bxu(
          boost.al* a
        )
        {
            if (*(byte*)a != 0)
            {
                bww(
                   ((WindowInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Boxes the service provider in a GCHandle and stores the handle's raw value in native
        /// memory. This keeps the managed object reachable from unmanaged layout. bxw must free it
        /// exactly once, or the object is never collected.
        /// </summary>
        internal unsafe static ar* bxv(ar* a, IServiceProvider t)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc((object)t);
            *(int*)a = (int)handle;
            return a;
        }

        /// <summary>
        /// Releases the handle and nulls the slot, so a later read fails on a null handle instead
        /// of touching a freed one.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal unsafe static void bxw(
          ar* a
        )
        {
            IntPtr address = (new IntPtr(*(int*)a));
            GCHandle handle = ((GCHandle)address);
            handle.Free();
            *(int*)a = 0;
        }

        /// <summary>
        /// Reads back the provider through the handle stored by bxv. The slot must still hold a
        /// live handle.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal unsafe static IServiceProvider bxx(
          ar* a)
        {
            IntPtr address = (new IntPtr(*(int*)a));
            GCHandle handle = ((GCHandle)address);
            return (IServiceProvider)handle.Target;
        }

        /// <summary>
        /// Allocates a handle whose target starts as null. bya can then fill it in later without
        /// allocating again, and bxb relies on the null to decide when to query the IDE.
        /// </summary>
        [DebuggerStepThrough]
        [System.Security.SecuritySafeCritical]
        internal unsafe static at* bxy(at* a)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
            *(int*)a = (int)handle;
            return a;
        }

        [DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal unsafe static void bxz(
          at* a
        )
        {
            IntPtr address = (new IntPtr(*(int*)a));
            GCHandle handle = ((GCHandle)address);
            handle.Free();
            *(int*)a = 0;
        }

        /// <summary>
        /// Replaces the target in place. The same handle is kept, so a handle value copied earlier
        /// stays valid.
        /// </summary>
        [System.Security.SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static at* bya(
          at* a,
          DTE2 t
        )
        {
            IntPtr address = (new IntPtr(*(int*)a));
            GCHandle handle = ((GCHandle)address);
            handle.Target = ((object)t);
            return a;
        }

        /// <summary>
        /// Returns null until bya has stored a DTE2.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal unsafe static DTE2 byb(
          at* a)
        {
            IntPtr address = (new IntPtr(*(int*)a));
            GCHandle handle = ((GCHandle)address);
            return ((DTE2)handle.Target);
        }

        [System.Security.SecuritySafeCritical]
        internal unsafe static DTE2 byc(
          at* a)
        {
            IntPtr address = (new IntPtr(*(int*)a));
            GCHandle handle = ((GCHandle)address);
            return ((DTE2)handle.Target);
        }

        /// <summary>
        /// The path-list optional is torn down through bzv, which also clears the flag.
        /// </summary>
        internal static unsafe void byd(
          boost.au* a
        )
        {
            if (*(byte*)a != 0)
            {
                boost.mpl.ag t = new boost.mpl.ag();
                bzv(
                   ((boost.optional_detail.bb*)a), t);
            }
        }

        internal static unsafe boost.an* bye(
          boost.an* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.an* bye(
          boost.an* a, EnvironmentInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bxi((EnvironmentInfo*)target, val);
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

        internal static unsafe void byf(
          boost.an* a
        )
        {
            if (*(byte*)a != 0)
            {
                bxj(
                   ((EnvironmentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Starts the target as an empty string (capacity 7, length 0, terminator at 0) before
        /// copying. ccm may then treat it as a valid, empty, inline string. Copying into
        /// uninitialised memory would read garbage capacity and length values.
        /// </summary>
        internal static unsafe std.ao* byg(std.ao* a, std.ao* _Right, uint _Roff, uint _Count, std.av* _Al)
        {
            *(int*)((byte*)a + 20) = 7;
            *(int*)((byte*)a + 16) = 0;
            *(ushort*)a = 0;
            // Copies up to _Count characters of _Right starting at _Roff. The _Al argument is not
            // used here.
            ccm(a, _Right, _Roff, _Count);
            return a;
        }

        internal static unsafe boost.optional_detail.ax* byh(
                     boost.optional_detail.ax* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe void byi(
                     boost.optional_detail.ax* a
        )
        {
            if (*(byte*)a != 0)
            {
                bxa(
                   ((ProjectInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Assigns a ProjectInfo into an optional. If the optional is empty, the value is
        /// copy-constructed at +4 and the flag is set. If it is already engaged, the two strings at
        /// offsets 0 and 28 are copied over in place, which keeps their buffers.
        /// </summary>
        internal static unsafe void byj(
          boost.optional_detail.ax* a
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
                        bwz((ProjectInfo*)target, p);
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
                ccm(((std.ao*)((byte*)a + 4)), ((std.ao*)p), 0, uint.MaxValue);
                ccm(((std.ao*)((byte*)a + 4 + 28)), ((std.ao*)((byte*)p + 28)), 0, uint.MaxValue);
            }
        }

        internal static unsafe boost.optional_detail.ay* byk(
          boost.optional_detail.ay* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe void byl(
          boost.optional_detail.ay* a
        )
        {
            if (*(byte*)a != 0)
            {
                bwy(
                   ((DocumentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Same pattern for DocumentInfo. An engaged optional copies the string at offset 0, then
        /// assigns the nested optional ProjectInfo at offset 28 through byj. That handles every
        /// combination of engaged and empty in the nested project.
        /// </summary>
        internal static unsafe void bym(
          boost.optional_detail.ay* a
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
                        bwx((DocumentInfo*)target, p);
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
                ccm(((std.ao*)((byte*)a + 4)), ((std.ao*)p), 0, uint.MaxValue);
                byj(
                   (((boost.optional_detail.ax*)((byte*)a + 4 + 28))), (((boost.optional_detail.ax*)((byte*)p + 28)))
                );
            }
        }

        internal static unsafe boost.optional_detail.az* byn(
          boost.optional_detail.az* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.optional_detail.az* byn(
          boost.optional_detail.az* a, SolutionInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bxd((SolutionInfo*)target, val);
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

        internal static unsafe void byo(
          boost.optional_detail.az* a
        )
        {
            if (*(byte*)a != 0)
            {
                bxe(
                   ((SolutionInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe boost.optional_detail.ba* byp(
          boost.optional_detail.ba* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.optional_detail.ba* byp(
          boost.optional_detail.ba* a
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
                    bwv((WindowInfo*)target, val);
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

        internal static unsafe void byq(
          boost.optional_detail.ba* a
        )
        {
            if (*(byte*)a != 0)
            {
                bww(
                   ((WindowInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe void byr(
          boost.optional_detail.bb* a
        )
        {
            if (*(byte*)a != 0)
            {
                boost.mpl.ag t = new boost.mpl.ag();
                bzv(a, t);
            }
        }

        internal static unsafe boost.optional_detail.bc* bys(
          boost.optional_detail.bc* a
        )
        {
            *(byte*)a = 0;
            return a;
        }

        internal static unsafe boost.optional_detail.bc* bys(
          boost.optional_detail.bc* a, EnvironmentInfo* val
        )
        {
            *(byte*)a = 0;
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bxi((EnvironmentInfo*)target, val);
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

        internal static unsafe void byt(
          boost.optional_detail.bc* a
        )
        {
            if (*(byte*)a != 0)
            {
                bxj(
                   ((EnvironmentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }
        /// <summary>
        /// True exactly when the flag byte is non-zero, meaning a ProjectInfo is present at +4.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool byu(boost.optional_detail.ax* a)
        {
            return *(byte*)a != 0;
        }

        /// <summary>
        /// Constructs the payload without checking the flag. The caller must know the optional is
        /// empty, or the old strings' buffers are overwritten without being freed.
        /// </summary>
        internal static unsafe void byv(
          boost.optional_detail.ax* a
        ,
          ProjectInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bwz((ProjectInfo*)target, input);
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
        internal static unsafe void byw(
          boost.optional_detail.ax* p
        ,
          ProjectInfo* cp
        ,
          boost.mpl.ag __unnamed001
        )
        {
            ccm(((std.ao*)((byte*)p + 4)), ((std.ao*)cp), 0, uint.MaxValue);
            ccm(((std.ao*)((byte*)p + 4 + 28)), ((std.ao*)((byte*)cp + 28)), 0, uint.MaxValue);
        }

        internal static unsafe void byx(
          boost.optional_detail.ax* a
        )
        {
            if (*(byte*)a != 0)
            {
                bxa(
                   ((ProjectInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool byy(boost.optional_detail.ay* a)
        {
            return *(byte*)a != 0;
        }

        /// <summary>
        /// Like byv. The optional must be empty before this is called.
        /// </summary>
        internal static unsafe void byz(
          boost.optional_detail.ay* a
        ,
          DocumentInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bwx((DocumentInfo*)target, input);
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
        internal static unsafe void bza(
          boost.optional_detail.ay* p
        ,
          DocumentInfo* cp
        ,
          boost.mpl.ag __unnamed001
        )
        {
            ccm(((std.ao*)((byte*)p + 4)), ((std.ao*)cp), 0, uint.MaxValue);
            byj(
               (((boost.optional_detail.ax*)((byte*)p + 4 + 28))), (((boost.optional_detail.ax*)((byte*)cp + 28)))
            );
        }

        internal static unsafe void bzb(
          boost.optional_detail.ay* a
        )
        {
            if (*(byte*)a != 0)
            {
                bwy(
                   ((DocumentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe void bzc(
          boost.optional_detail.az* a
        ,
          SolutionInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bxd((SolutionInfo*)target, input);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
        }

        internal static unsafe void bzd(
          boost.optional_detail.az* a
        )
        {
            if (*(byte*)a != 0)
            {
                bxe(
                   ((SolutionInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe void bze(
          boost.optional_detail.ba* a
        ,
          WindowInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bwv((WindowInfo*)target, input);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
        }

        internal static unsafe void bzf(
          boost.optional_detail.ba* a
        )
        {
            if (*(byte*)a != 0)
            {
                bww(
                   ((WindowInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        internal static unsafe void bzg(
          boost.optional_detail.bb* a
        )
        {
            if (*(byte*)a != 0)
            {
                boost.mpl.ag t = new boost.mpl.ag();
                bzv(a, t);
            }
        }

        internal static unsafe void bzh(
          boost.optional_detail.bc* a
        ,
          EnvironmentInfo* input
        )
        {
            void* target = (void*)((byte*)a + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    bxi((EnvironmentInfo*)target, input);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete(target, target);
            }
            *(byte*)a = 1;
        }

        internal static unsafe void bzi(
          boost.optional_detail.bc* a
        )
        {
            if (*(byte*)a != 0)
            {
                bxj(
                   ((EnvironmentInfo*)((byte*)a + 4)));
                *(byte*)a = 0;
            }
        }

        /// <summary>
        /// Member-wise ProjectInfo copy of its two strings at offsets 0 and 28. It returns x so
        /// calls can be chained.
        /// </summary>
        internal static unsafe ProjectInfo* bzj(
          ProjectInfo* x
        ,
          ProjectInfo* y
        )
        {
            ccm(((std.ao*)x), ((std.ao*)y), 0, uint.MaxValue);
            ccm(((std.ao*)((byte*)x + 28)), ((std.ao*)((byte*)y + 28)), 0, uint.MaxValue);
            return x;
        }

        /// <summary>
        /// DocumentInfo copy: the string at offset 0, then the optional ProjectInfo at offset 28,
        /// which follows the empty and engaged rules in byj.
        /// </summary>
        internal static unsafe DocumentInfo* bzk(
          DocumentInfo* x
        ,
          DocumentInfo* y
        )
        {
            ccm(((std.ao*)x), ((std.ao*)y), 0, uint.MaxValue);
            byj(
               (((boost.optional_detail.ax*)((byte*)x + 28))), (((boost.optional_detail.ax*)((byte*)y + 28)))
            );
            return x;
        }

        /// <summary>
        /// Copy-constructs an optional ProjectInfo. The result is engaged only when rhs is engaged
        /// and the copy finished.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.ap* bxl(
          boost.ap* a
        ,
          boost.ap* rhs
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
                    bwz((ProjectInfo*)target, (ProjectInfo*)((byte*)rhs + 4));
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

        internal static unsafe boost.ap* bxn(
          boost.ap* a
        ,
          boost.ap* rhs
        )
        {
            byj(((boost.optional_detail.ax*)a), ((boost.optional_detail.ax*)rhs));
            return a;
        }

        /// <summary>
        /// Returns the payload address without checking the flag. The caller must confirm the
        /// optional is engaged before using the value.
        /// </summary>
        internal static unsafe ProjectInfo* bzl(
          boost.optional_detail.ax* a
        )
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        /// <summary>
        /// Destroys the payload without checking the flag. Only call it on an engaged optional.
        /// </summary>
        internal static unsafe void bzm(
          boost.optional_detail.ax* a
        ,
          boost.mpl.ag __unnamed001
        )
        {
            bxa(
               ((ProjectInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* bzn(
          boost.optional_detail.bd* p
        )
        {
            return (((void*)((byte*)p)));
        }

        /// <summary>
        /// Copy-constructs an optional DocumentInfo. An empty rhs gives an empty result.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.aq* bxo(
          boost.aq* a
        ,
          boost.aq* rhs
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
                    bwx((DocumentInfo*)target, (DocumentInfo*)((byte*)rhs + 4));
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

        internal static unsafe DocumentInfo* bzo(
          boost.optional_detail.ay* a
        )
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe void bzp(
                     boost.optional_detail.ay* a, boost.mpl.ag __unnamed001
        )
        {
            bwy(
               ((DocumentInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* bzq(
          boost.optional_detail.be* p
        )
        {
            return (((void*)((byte*)p)));
        }

        internal static unsafe void bzr(
          boost.optional_detail.az* a
        ,
          boost.mpl.ag __unnamed001
        )
        {
            bxe(
               ((SolutionInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* bzs(
          boost.optional_detail.bf* p
        )
        {
            return (((void*)((byte*)p)));
        }

        internal static unsafe void bzt(
          boost.optional_detail.ba* a
        ,
          boost.mpl.ag __unnamed001
        )
        {
            bww(
               ((WindowInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* bzu(
          boost.optional_detail.bg* p
        )
        {
            return (((void*)((byte*)p)));
        }

        /// <summary>
        /// The parameter t is a tag that only selects this overload. Its value is never read.
        /// </summary>
        internal static unsafe void bzv(
          boost.optional_detail.bb* a
        ,
          boost.mpl.ag t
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
                fhg((std._Container_base0*)s);
                cba(*(FileName**)s, *(FileName**)((byte*)s + 4), ((std.bk*)((byte*)s + 12)));
                delete(*(void**)s);
            }
            *(int*)s = 0;
            *(int*)((byte*)s + 4) = 0;
            *(int*)((byte*)s + 8) = 0;
            *(byte*)a = 0;
        }

        internal static unsafe void bzw(
          boost.optional_detail.bc* a
        ,
          boost.mpl.ag __unnamed001
        )
        {
            bxj(
               ((EnvironmentInfo*)((byte*)a + 4)));
            *(byte*)a = 0;
        }

        internal static unsafe void* bzx(
          boost.optional_detail.bh* p
        )
        {
            return (((void*)((byte*)p)));
        }

        /// <summary>
        /// Same teardown as the optional path list, for a bare RelativePath. Afterwards the list is
        /// an empty, unallocated vector that is safe to destroy again.
        /// </summary>
        internal static unsafe void bzy(
          RelativePath* a)
        {
            if (*(int*)a != 0)
            {
                fhg((std._Container_base0*)a);
                cba(*(FileName**)a, *(FileName**)((byte*)a + 4), ((std.bk*)((byte*)a + 12)));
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
        internal static unsafe boost.optional_detail.ax* byh(
          boost.optional_detail.ax* a
        ,
          boost.optional_detail.ax* rhs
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
                    bwz((ProjectInfo*)target, (ProjectInfo*)((byte*)rhs + 4));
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
        internal static unsafe void byj(
          boost.optional_detail.ax* a
        ,
          boost.optional_detail.ax* rhs
        )
        {
            byte initialized = *(byte*)a;
            if (initialized != 0)
            {
                // The source payload is read at rhs+4, past its flag byte, not at rhs itself.
                if (*(byte*)rhs != 0)
                {
                    ccm(((std.ao*)((byte*)a + 4)), ((std.ao*)((byte*)rhs + 4)), 0, uint.MaxValue);
                    ccm(((std.ao*)((byte*)a + 4 + 28)), ((std.ao*)((byte*)rhs + 4 + 28)), 0, uint.MaxValue);
                }
                else
                {
                    bxa(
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
                            bwz((ProjectInfo*)target, (ProjectInfo*)((byte*)rhs + 4));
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

        internal static unsafe ProjectInfo* bzz(
          boost.optional_detail.ax* a)
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        internal static unsafe ProjectInfo* caa(
          boost.optional_detail.ax* a)
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        /// <summary>
        /// Returns p as given. The optional f and the tag are not consulted.
        /// </summary>
        internal static unsafe ProjectInfo* cab(
          boost.optional_detail.ax* f
        ,
          ProjectInfo* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.optional_detail.ay* byk(
          boost.optional_detail.ay* a
        ,
          boost.optional_detail.ay* rhs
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
                    bwx((DocumentInfo*)target, (DocumentInfo*)((byte*)rhs + 4));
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

        internal static unsafe DocumentInfo* cac(
          boost.optional_detail.ay* a)
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe DocumentInfo* cad(
          boost.optional_detail.ay* a)
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe DocumentInfo* cae(
          boost.optional_detail.ay* f
        ,
          DocumentInfo* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        internal static unsafe SolutionInfo* caf(
          boost.optional_detail.az* a)
        {
            return (((SolutionInfo*)((byte*)a + 4)));
        }

        internal static unsafe WindowInfo* cag(
          boost.optional_detail.ba* a)
        {
            return (((WindowInfo*)((byte*)a + 4)));
        }

        /// <summary>
        /// Destroys a std.bi list of FileName values. The steps are the same as for RelativePath:
        /// destroy the elements, free the block, then zero begin, end and capacity. A list whose
        /// begin is already zero is only re-zeroed.
        /// </summary>
        internal static unsafe void cah(
          std.bi* a)
        {
            if (*(int*)a != 0)
            {
                fhg((std._Container_base0*)a);
                cba(*(FileName**)a, *(FileName**)((byte*)a + 4), ((std.bk*)((byte*)a + 12)));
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
        internal static unsafe RelativePath* cai(
          boost.optional_detail.bb* a)
        {
            return (((RelativePath*)((byte*)a + 4)));
        }

        internal static unsafe EnvironmentInfo* caj(
                     boost.optional_detail.bc* a)
        {
            return (((EnvironmentInfo*)((byte*)a + 4)));
        }

        internal static unsafe ProjectInfo* fkk(
          boost.optional_detail.ax* a)
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        internal static unsafe ProjectInfo* cak(
          boost.optional_detail.ax* f
        ,
          ProjectInfo* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        internal static unsafe DocumentInfo* fkm(
          boost.optional_detail.ay* a)
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe DocumentInfo* cal(
          boost.optional_detail.ay* f
        ,
          DocumentInfo* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        internal static unsafe SolutionInfo* cam(
          boost.optional_detail.az* a)
        {
            return (((SolutionInfo*)((byte*)a + 4)));
        }

        internal static unsafe SolutionInfo* can(
          boost.optional_detail.az* f
        ,
          SolutionInfo* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        internal static unsafe WindowInfo* cao(
          boost.optional_detail.ba* a)
        {
            return (((WindowInfo*)((byte*)a + 4)));
        }

        internal static unsafe WindowInfo* cap(
          boost.optional_detail.ba* f
        ,
          WindowInfo* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        /// <summary>
        /// Identical teardown to cah: element destruction, freeing the block, and zeroing the three
        /// pointers.
        /// </summary>
        internal static unsafe void caq(
          std.bi* a)
        {
            if (*(int*)a != 0)
            {
                fhg((std._Container_base0*)a);
                cba(*(FileName**)a, *(FileName**)((byte*)a + 4), ((std.bk*)((byte*)a + 12)));
                delete(*(void**)a);
            }
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = 0;
            *(int*)((byte*)a + 8) = 0;
        }

        internal unsafe static void car(std.bj* a)
        {
        }

        internal static unsafe RelativePath* cas(
          boost.optional_detail.bb* a)
        {
            return (((RelativePath*)((byte*)a + 4)));
        }

        internal static unsafe RelativePath* cat(
          boost.optional_detail.bb* f
        ,
          RelativePath* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        internal static unsafe EnvironmentInfo* cau(
          boost.optional_detail.bc* a)
        {
            return (((EnvironmentInfo*)((byte*)a + 4)));
        }

        internal static unsafe EnvironmentInfo* cav(
          boost.optional_detail.bc* f
        ,
          EnvironmentInfo* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        internal static unsafe ProjectInfo* fkq(
          boost.optional_detail.ax* a)
        {
            return (((ProjectInfo*)((byte*)a + 4)));
        }

        internal static unsafe ProjectInfo* fkr(
          boost.optional_detail.ax* f
        ,
          ProjectInfo* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        internal static unsafe DocumentInfo* fkt(
          boost.optional_detail.ay* a)
        {
            return (((DocumentInfo*)((byte*)a + 4)));
        }

        internal static unsafe DocumentInfo* fku(
          boost.optional_detail.ay* f
        ,
          DocumentInfo* p
        ,
          boost.mpl.ag __unnamed001
        )
        {
            return p;
        }

        /// <summary>
        /// Destroys only the elements in [_First, _Last) with the list's allocator at +12. The
        /// storage block and the list's pointers are left as they are.
        /// </summary>
        internal unsafe static void caw(
          std.bi* a
        ,
          FileName* _First
        ,
          FileName* _Last
        )
        {
            cba(_First, _Last, ((std.bk*)((byte*)a + 12)));
        }

        /// <summary>
        /// Frees a storage block. The element count is ignored because delete needs only the
        /// pointer.
        /// </summary>
        internal unsafe static void cax(
          std.bk* a
        ,
          FileName* _Ptr
        ,
          uint __unnamed001
        )
        {
            delete((void*)_Ptr);
        }

        internal unsafe static void* cay(
          boost.optional_detail.bm* p
        )
        {
            return (((void*)((byte*)p)));
        }

        internal unsafe static void* fkl(
          boost.optional_detail.bd* p
        )
        {
            return (((void*)((byte*)p)));
        }

        internal unsafe static void* fkn(
          boost.optional_detail.be* p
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
        internal static unsafe void cba(FileName* _First,
                     FileName* _Last, std.bk* _Al)
        {
            for (FileName* _Ptr = _First; _Ptr != _Last; _Ptr = (
                  ((FileName*)((byte*)_Ptr + 28))))
            {
                // The int at offset 20 is the capacity and the int at 16 is the length. A capacity
                // above 7 means the characters live in a separate heap buffer whose pointer sits
                // at offset 0. At 7 or below, the characters sit inline and nothing is freed.
                FileName* s = ((FileName*)((byte*)_Ptr + 20));
                // The comparison is unsigned, so a corrupted negative capacity counts as large and
                // frees the pointer.
                if ((7 < (uint)(*(int*)s)))
                    delete(*(void**)_Ptr);
                *(int*)s = 7;
                *(int*)((byte*)_Ptr + 16) = 0;
                *(ushort*)_Ptr = 0;
            }
        }

        /// <summary>
        /// Returns a fresh tag value and does not look at either pointer.
        /// </summary>
        internal unsafe static std._Nonscalar_ptr_iterator_tag cbc(
                        FileName* a
        ,
          FileName* b
        )
        {
            std._Nonscalar_ptr_iterator_tag t = new std._Nonscalar_ptr_iterator_tag();
            return t;
        }
    }
