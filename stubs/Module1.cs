// Stand-in for the native library behind these types: its values own nothing, so copies are bytewise.
internal static unsafe class Module1
{
    internal static void mc(CATString* target, CATString* source)
    {
        *target = *source;
    }

    internal static void mi(CATString* target)
    {
        *target = default(CATString);
    }

    internal static void md(CATUnicodeString* target, CATUnicodeString* source)
    {
        *target = *source;
    }

    internal static void mh(CATUnicodeString* target)
    {
        *target = default(CATUnicodeString);
    }

    internal static void mq(TAFileName* target, TAFileName* source)
    {
        *target = *source;
    }

    internal static void my(TAFileName* target)
    {
        *target = default(TAFileName);
    }
}
