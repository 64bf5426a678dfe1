/*
 * Declares three opaque, fixed-size value types that mirror native C++ classes. Each exposes a
 * copy constructor and a destructor as static methods that take raw pointers and pass them
 * unchanged to Module1 members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

/// <summary>
/// Only a total size of 40 bytes is declared and no fields, so managed code sees no members;
/// copying and teardown go through the methods below.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct CATString
{
    // CATString::CATString(const CATString&);
    [SpecialName]
    public static unsafe void CopyConstruct(CATString* target, CATString* source)
    {
        // There is no null check here, and target is expected to be unconstructed storage.
        Module1.mc(target, source);
    }

    // CATString::~CATString();
    [SpecialName]
    public static unsafe void Destruct(CATString* target)
    {
        // After this runs, target's storage must be constructed again before any further use.
        Module1.mi(target);
    }
}

/// <summary>
/// Same pattern, sized at 4 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct CATUnicodeString
{
    // CATUnicodeString::CATUnicodeString(const CATUnicodeString&);
    [SpecialName]
    public static unsafe void CopyConstruct(CATUnicodeString* target, CATUnicodeString* source)
    {
        Module1.md(target, source);
    }

    // CATUnicodeString::~CATUnicodeString();
    [SpecialName]
    public static unsafe void Destruct(CATUnicodeString* target)
    {
        Module1.mh(target);
    }
}

/// <summary>
/// Same pattern, sized at 12 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct TAFileName
{
    // TAFileName::TAFileName(const TAFileName&);
    [SpecialName]
    public static unsafe void CopyConstruct(TAFileName* target, TAFileName* source)
    {
        Module1.mq(target, source);
    }

    // TAFileName::~TAFileName();
    [SpecialName]
    public static unsafe void Destruct(TAFileName* target)
    {
        Module1.my(target);
    }
}
