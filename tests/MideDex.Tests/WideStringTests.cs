using Xunit;

// The wstring assignment (AssignWideString) that every info copy rests on, through the
// ConstructWideString constructors.
public unsafe class WideStringTests
{
    private static string Text(std.wstring* s)
    {
        return Module1.ToManagedString(s);
    }

    [Theory]
    [InlineData("")]
    [InlineData("short")]
    [InlineData("seven77")]
    [InlineData("eight888")]
    [InlineData("a path long enough to need a heap buffer")]
    public void ConstructsFromCharPointer(string value)
    {
        std.wstring s;
        fixed (char* chars = value + "\0")
            Module1.ConstructWideString(&s, chars);
        Assert.Equal(value, Text(&s));
        Assert.Equal((uint)value.Length, Module1.StringSize(&s));
        Module1.DestroyWideString(&s);
    }

    [Theory]
    [InlineData("inline", 1u, 3u, "nli")]
    [InlineData("inline", 2u, uint.MaxValue, "line")]
    [InlineData("C:\\Projects\\Solution\\Solution.sln", 3u, 8u, "Projects")]
    [InlineData("C:\\Projects\\Solution\\Solution.sln", 12u, uint.MaxValue, "Solution\\Solution.sln")]
    [InlineData("tail", 4u, 2u, "")]
    public void ConstructsFromOffsetAndCount(string value, uint offset, uint count, string expected)
    {
        std.wstring source, copy;
        Module1.ConstructString(&source, value);
        Module1.ConstructWideString(&copy, &source, offset, count, null);
        Assert.Equal(expected, Text(&copy));
        Assert.Equal(value, Text(&source));
        Module1.DestroyWideString(&copy);
        Module1.DestroyWideString(&source);
    }

    [Fact]
    public void AssignsOverHeldText()
    {
        std.wstring s, shorter, longer;
        Module1.ConstructString(&s, "a text that lives on the heap");
        Module1.ConstructString(&shorter, "tiny");
        Module1.ConstructString(&longer, "another text, longer than the first one was");
        Module1.AssignWideString(&s, &shorter, 0, uint.MaxValue);
        Assert.Equal("tiny", Text(&s));
        Module1.AssignWideString(&s, &longer, 8, uint.MaxValue);
        Assert.Equal("text, longer than the first one was", Text(&s));
        Module1.AssignWideString(&s, &s, 6, 6);
        Assert.Equal("longer", Text(&s));
        Module1.DestroyWideString(&s);
        Module1.DestroyWideString(&shorter);
        Module1.DestroyWideString(&longer);
    }

    [Fact]
    public void RejectsOffsetPastTheEnd()
    {
        std.wstring source, copy;
        Module1.ConstructString(&source, "abc");
        try
        {
            Module1.ConstructWideString(&copy, &source, 4u, 1u, null);
            Assert.Fail("no exception");
        }
        catch (System.ArgumentOutOfRangeException)
        {
        }
        Module1.DestroyWideString(&source);
    }
}
