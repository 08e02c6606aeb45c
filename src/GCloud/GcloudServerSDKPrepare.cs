/*
 * Declares callback signatures that identify a target by a 64-bit object id and, except for the
 * void-method form, name the function as a string marshalled as a null-terminated ANSI string; raw
 * payloads are passed as a pointer plus an int byte count.
 */
using System;
using System.Runtime.InteropServices;

namespace GCloud
{
    internal delegate void ApolloSendVoidMethodDelegate(UInt64 objectId, int methodId);
    internal delegate void ApolloSendStructDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr param);
    internal delegate void ApolloSendMessageDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, [MarshalAs(UnmanagedType.LPStr)] string param);

    internal delegate void ApolloSendBufferDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr buffer, int size);

    internal delegate void ApolloSendResultDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, int result);
    internal delegate void ApolloSendResultBufferDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, int result, IntPtr buffer, int size);
    internal delegate void ApolloSendResultStructDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr resultBuffer, int size);
    /// <summary>
    /// Carries two independent pointer and size pairs: a result block and a separate data buffer.
    /// </summary>
    internal delegate void ApolloSendResultStructBufferDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr resultBuffer, int resultSize, IntPtr buffer, int size);
}
