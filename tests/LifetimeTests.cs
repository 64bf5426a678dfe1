/*
 * Checks, for three value types, that CopyConstruct carries a source's first four bytes into an
 * unset copy and that Destruct leaves those bytes zero. Each test writes 42 through an int
 * pointer, so no field names are needed.
 */
using Xunit;

public unsafe class LifetimeTests
{
    [Fact]
    public void CATStringCopiesAndReleases()
    {
        CATString source, copy;
        *(int*)&source = 42;
        CATString.CopyConstruct(&copy, &source);
        Assert.Equal(42, *(int*)&copy);
        CATString.Destruct(&copy);
        Assert.Equal(0, *(int*)&copy);
    }

    [Fact]
    public void CATUnicodeStringCopiesAndReleases()
    {
        CATUnicodeString source, copy;
        *(int*)&source = 42;
        CATUnicodeString.CopyConstruct(&copy, &source);
        Assert.Equal(42, *(int*)&copy);
        CATUnicodeString.Destruct(&copy);
        Assert.Equal(0, *(int*)&copy);
    }

    [Fact]
    public void TAFileNameCopiesAndReleases()
    {
        TAFileName source, copy;
        *(int*)&source = 42;
        TAFileName.CopyConstruct(&copy, &source);
        Assert.Equal(42, *(int*)&copy);
        TAFileName.Destruct(&copy);
        Assert.Equal(0, *(int*)&copy);
    }
}
