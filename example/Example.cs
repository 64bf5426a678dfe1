/*
 * Parses each argument as an integer, writes it into the first four bytes of three value types,
 * copies each with CopyConstruct, releases the copies with Destruct, and prints those bytes before
 * and after release.
 */
using System;

internal static unsafe class Example
{
    /// Puts each number into a value of each type, copies it and releases the copy.
    private static void Main(string[] args)
    {
        foreach (string arg in args)
        {
            CATString text, textCopy;
            CATUnicodeString unicode, unicodeCopy;
            TAFileName fileName, fileNameCopy;
            *(int*)&text = *(int*)&unicode = *(int*)&fileName = int.Parse(arg);
            CATString.CopyConstruct(&textCopy, &text);
            CATUnicodeString.CopyConstruct(&unicodeCopy, &unicode);
            TAFileName.CopyConstruct(&fileNameCopy, &fileName);
            Console.WriteLine("copies: {0} {1} {2}", *(int*)&textCopy, *(int*)&unicodeCopy, *(int*)&fileNameCopy);
            CATString.Destruct(&textCopy);
            CATUnicodeString.Destruct(&unicodeCopy);
            TAFileName.Destruct(&fileNameCopy);
            // Reads the copies again after Destruct, showing what release left in their first four
            // bytes.
            Console.WriteLine("released: {0} {1} {2}", *(int*)&textCopy, *(int*)&unicodeCopy, *(int*)&fileNameCopy);
        }
    }
}
